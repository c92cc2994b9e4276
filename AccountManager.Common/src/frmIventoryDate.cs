/*
 * Lets the user pick a year-end inventory month and then rebuilds opening inventory rows from it.
 * The constructor fills two combo boxes (current and previous year, month 12 only) and localizes
 * the captions. Apply joins the two choices into a yyyyMM string, refuses months before the
 * carry-forward month, and otherwise runs convertToFIFO between the shared wait form calls.
 * convertToFIFO deletes old status rows, checks the last closed month, nets IN and OUT totals per
 * product and store through calculateOpenningInventoryInfo, and writes each net row through a
 * stored procedure. A store-less variant and an average-price routine follow the same pattern:
 * query, net the totals in DataTables, then write back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using System.Data.SqlClient;
using Utils;

namespace AccountManager
{
    public partial class frmIventoryDate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Order matters here: the controls must exist before UpdateUI replaces their designer
        /// captions, and both combo lists are filled before the selections at the end are made.
        /// </summary>
        public frmIventoryDate()
        {
            InitializeComponent();
            // Replaces the fixed English captions set by the designer with localized text, so it
            // must run after InitializeComponent.
            UpdateUI();

            dateTimePickerInven.Format = DateTimePickerFormat.Custom;
            dateTimePickerInven.CustomFormat = "MM/yyyy";
            // Moves the picker to December of the current year: AddMonths(12 - Month) adds 9
            // months in March and 0 in December. The day is never clamped because December has 31
            // days. The picker is then hidden, and Apply reads only the combo boxes.
            DateTime dtInven = DateTime.Now;
            dtInven = dtInven.AddMonths(12 - dtInven.Month);
            dateTimePickerInven.Value = dtInven;
            dateTimePickerInven.Visible = false;

            // Both positions are captured before any swap so the two boxes can exchange places.
            Point pYearPo = cb_Year.Location;
            Point pMonthPo = cb_Month.Location;

            // For KOR, CHINA and JAPAN the designer order stays, with year at x=114 and month at
            // x=211. For every other language setting the boxes swap places, so the month shows
            // first.
            if ("KOR" != Utils.BaseSingleton<Config>.Instance.configData.languages
                && "CHINA" != BaseSingleton<Config>.Instance.configData.languages
                && "JAPAN" != BaseSingleton<Config>.Instance.configData.languages)
            {
                cb_Year.Location = pMonthPo;
                cb_Month.Location = pYearPo;
            }

            // Years come from Common.VarToday, not from the clock used for the picker above. Only
            // the current and previous year are offered, and the month list holds only "12", so
            // every selectable period is a December.
            int year = Common.VarToday.Year;
            
            cb_Year.Properties.Items.Add(year.ToString());
            cb_Year.Properties.Items.Add((year - 1).ToString());
            cb_Month.Properties.Items.Add("12");

            // Index 0 is the only month item, "12". The year defaults to the current-year string,
            // which was added first.
            cb_Month.SelectedIndex = 0;
            cb_Year.SelectedItem = year.ToString();
        }

        private void UpdateUI()
        {
            // Each caption comes from LanguageManager by key; the window title uses the rbFIFO
            // key.
            this.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("rbFIFO", true); ;
            lbl_date.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("DATE", true); ;
            btn_Apply.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblOK", true); ;
            btn_Cancel.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("btncancel2", true); ;
        }


        private void btn_Apply_Click(object sender, EventArgs e)
        {
            // Builds the period by concatenation, so year "2023" and month "12" give "202312". The
            // later parsing in convertToFIFO expects exactly four year digits followed by two
            // month digits.
            string sInventoryDate = cb_Year.SelectedItem.ToString() + cb_Month.SelectedItem.ToString();

            // ParseExact throws FormatException if the carry-forward value is not an eight-digit
            // yyyyMMdd date, so a malformed setting stops Apply here before any database work.
            DateTime dt = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            // Compares yyyyMM numbers. Carry-forward 20240115 gives 202401, which is greater than
            // 202312, so that December is refused. The message shows the carry-forward date and
            // DialogResult becomes Cancel.
            if (Common.VarCARRYFORWARD_YMD.Substring(0, 6).ToInt32() > sInventoryDate.ToInt32())
            {
                DateTime currYMD = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string message = string.Format(Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL", true), currYMD.ToShortDateString());
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(message, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                // The wait form wraps the whole conversion. convertToFIFO sets DialogResult
                // itself: OK on completion, or Cancel on a close-month mismatch.
                Common.ShowWaitForm(this);
                convertToFIFO(sInventoryDate);
                Common.CloseWaitForm();
            }

            // Close runs on both branches, so the caller learns the outcome only from
            // DialogResult.
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // This button sets Cancel and closes without touching the database.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region FIFO convert
        /// <summary>
        /// Takes a yyyyMM period. The cut-off is the last day of that month: "202402" gives
        /// DaysInMonth(2024,2)=29 and so "20240229". DaysInMonth is always 28 or more, so the
        /// concatenation always has eight digits.
        /// </summary>
        private void convertToFIFO(string sInventoryDate)
        {
            DateTime dDateTime = DateTime.ParseExact(sInventoryDate + DateTime.DaysInMonth(int.Parse(sInventoryDate.Substring(0, 4)), int.Parse(sInventoryDate.Substring(4, 2))), "yyyyMMdd", null);
            // Removes every status row dated on or before midnight of the cut-off. This delete
            // runs before the close-month check below, and the check's early return does not undo
            // it.
            string sSql = "Delete from inventory_status_info WHERE STOCK_YMD <= '" + dDateTime.ToString("yyyy-MM-dd") + " 00:00:00'";
            BaseSingleton<Net_Procedur>.Instance.execute(sSql);

            DataTable dtResult = null;
            // Runs query 14 of getEtcData_info, localized by the configured language; only the
            // close_ymd of its last row is used.
            string sQuery = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", 14, BaseSingleton<Config>.Instance.configData.languages, string.Empty, string.Empty, string.Empty);
            dtResult = BaseSingleton<Net_Procedur>.Instance.executeTable(sQuery);

            // With a null or empty result there is no close-month check, and the conversion goes
            // on.
            if (dtResult != null && dtResult.Rows.Count > 0)
            {
                // close_ymd and the period are compared as integers. Equal values, such as 202312
                // and 202312, let the conversion continue. A later closed month shows
                // msg_FIFO_OpenMonth and an earlier one shows msg_FIFO_CloseMonth; both set Cancel
                // and return.
                if (int.Parse(dtResult.Rows[dtResult.Rows.Count - 1]["close_ymd"].ToString()) > int.Parse(sInventoryDate))
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msg_FIFO_OpenMonth", true), "Error", MessageBoxExButton.OK);
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                else if (int.Parse(dtResult.Rows[dtResult.Rows.Count - 1]["close_ymd"].ToString()) == int.Parse(sInventoryDate))
                {
                }
                else
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msg_FIFO_CloseMonth", true), "Error", MessageBoxExButton.OK);
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }

            // Sums quantity and AMOUNT_CC from the inout view up to and including the cut-off
            // date, one row per INPUT_TYPE, product and store. DATE_FORMAT turns the stored date
            // into yyyy-MM-dd text, so it compares in the same form as the parameter.
            string queryInventoryInfo = string.Format(@"SELECT IV.INPUT_TYPE,IV.PRODUCT_CD ,IV.STORE_CD, SUM(QUANTITY) AS QUANTITY, SUM(AMOUNT_CC) AS AMOUNT FROM inventory_inout_vw AS IV
							WHERE DATE_FORMAT(IV.INVENTORY_YMD,'%Y-%m-%d') <= '{0}' 
							GROUP BY IV.INPUT_TYPE,IV.PRODUCT_CD, IV.STORE_CD;", dDateTime.ToString("yyyy-MM-dd"));

            DataTable dtInventoryInfo;
            dtInventoryInfo = BaseSingleton<Net_Procedur>.Instance.executeTable(queryInventoryInfo);

            DataTable dtCalculateOpenningInventoryInfo;
            // Nets IN minus OUT per product and store; the result is null when the view returned
            // no rows.
            dtCalculateOpenningInventoryInfo = calculateOpenningInventoryInfo(dtInventoryInfo);

            if (dtCalculateOpenningInventoryInfo != null && dtCalculateOpenningInventoryInfo.Rows.Count > 0)
            {
                foreach (DataRow row in dtCalculateOpenningInventoryInfo.Rows)
                {
                    string query = string.Empty;
                    string sProductCD = row["PRODUCT_CD"].ToString();
                    string sStoreCD = row["STORE_CD"].ToString();
                    // Values are rounded to Common.NUMBER_DIGIT places before being written.
                    double dQuantity = Math.Round(row["QUANTITY"].ToString().ToDouble(), Common.NUMBER_DIGIT);
                    double dAmount = Math.Round(row["AMOUNT"].ToString().ToDouble(), Common.NUMBER_DIGIT);

                    // InvariantCulture makes the doubles print with a dot as decimal separator
                    // whatever the UI culture is. The codes go through escapeSqlString because
                    // they sit inside quoted literals. The stock date is the cut-off at 00:00:00,
                    // and each row is tagged OPEN.
                    query = string.Format(System.Globalization.CultureInfo.InvariantCulture, @" call setInventory_Status_Info('{0}','{1}','{2}','{3}','{4}',{5},'{6}',{7},{8},{9},'{10}','{11}');", "1", escapeSqlString(sProductCD), escapeSqlString(sStoreCD), string.Empty, dDateTime.ToString("yyyy-MM-dd HH:mm:ss"), "1", "*", dQuantity, dAmount, "0", "OPEN", string.Empty);
                    BaseSingleton<Net_Procedur>.Instance.execute(query);
                }
                // Stamps FIFO_CHANGE_DATE with the cut-off, e.g. 20231231, on the Net_DB_Manager
                // connection. This happens only when at least one opening row was produced.
                string sqlCompanyInfo = "UPDATE company_info set FIFO_CHANGE_DATE = '" + dDateTime.ToString("yyyyMMdd") + "' where COMPANY_CD = " + BaseSingleton<Config>.Instance.configData.companyCD;
                BaseSingleton<Net_Procedur>.Instance.execute(sqlCompanyInfo, Net_DB.Net_DB_Manager);
            }

            // OK is set whenever the close-month check passed, even when no opening rows were
            // produced.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Turns the grouped IN and OUT rows into one net row per product and store. Example: IN
        /// P1/S1 with quantity 10 and amount 100, less OUT P1/S1 with 4 and 40, gives 6 and 60. An
        /// OUT of 3 and 30 for P2/S2 with no IN row gives -3 and -30. Rows of any other INPUT_TYPE
        /// are ignored.
        /// </summary>
        private DataTable calculateOpenningInventoryInfo(DataTable dtBase)
        {
            // An empty input returns null, which convertToFIFO treats as nothing to write.
            if (dtBase.Rows.Count == 0) return null;

            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("PRODUCT_CD");
            dtResult.Columns.Add("STORE_CD");
            dtResult.Columns.Add("QUANTITY");
            dtResult.Columns.Add("AMOUNT");

            // The typed double columns let the subtractions below store numbers rather than
            // strings.
            dtResult.Columns["PRODUCT_CD"].DataType = System.Type.GetType("System.String");
            dtResult.Columns["STORE_CD"].DataType = System.Type.GetType("System.String");
            dtResult.Columns["QUANTITY"].DataType = System.Type.GetType("System.Double");
            dtResult.Columns["AMOUNT"].DataType = System.Type.GetType("System.Double");

            // IN rows are added first so that OUT rows can find them. The source query groups by
            // type, product and store, so each pair has at most one IN row, and the first match is
            // the only one.
            DataRow[] drInputs = dtBase.Select("INPUT_TYPE = 'IN'");
            DataRow[] drOutputs = dtBase.Select("INPUT_TYPE = 'OUT'");

            foreach (DataRow row in drInputs)
            {
                DataRow drNew = dtResult.NewRow();
                drNew["PRODUCT_CD"] = row["PRODUCT_CD"].ToString();
                drNew["STORE_CD"] = row["STORE_CD"].ToString();
                drNew["QUANTITY"] = row["QUANTITY"].ToString().ToDouble();
                drNew["AMOUNT"] = row["AMOUNT"].ToString().ToDouble();
                dtResult.Rows.Add(drNew);
            }

            foreach (DataRow row in drOutputs)
            {
                // The codes are placed into a DataTable filter expression in which both product
                // and store must match.
                DataRow[] drInventory = dtResult.Select(string.Format("PRODUCT_CD = '{0}' AND STORE_CD = '{1}'", row["PRODUCT_CD"].ToString(), row["STORE_CD"].ToString()));

                if (drInventory.Length > 0)
                {
                    drInventory[0]["PRODUCT_CD"] = row["PRODUCT_CD"].ToString();
                    drInventory[0]["STORE_CD"] = row["STORE_CD"].ToString();
                    drInventory[0]["QUANTITY"] = drInventory[0]["QUANTITY"].ToString().ToDouble() - row["QUANTITY"].ToString().ToDouble();
                    drInventory[0]["AMOUNT"] = drInventory[0]["AMOUNT"].ToString().ToDouble() - row["AMOUNT"].ToString().ToDouble();
                }
                else
                {
                    DataRow drNew = dtResult.NewRow();
                    drNew["PRODUCT_CD"] = row["PRODUCT_CD"].ToString();
                    drNew["STORE_CD"] = row["STORE_CD"].ToString();
                    drNew["QUANTITY"] = 0 - row["QUANTITY"].ToString().ToDouble();
                    drNew["AMOUNT"] =  0 -  row["AMOUNT"].ToString().ToDouble();
                    dtResult.Rows.Add(drNew);
                }
            }

            return dtResult;
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each backslash and each
        /// single quote, so O'Neil becomes O''Neil and a\b becomes a\\b. Null yields an empty
        /// string.
        /// </summary>
        private static string escapeSqlString(string value)
        {
            if (value == null) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion

        #region FIFO convert not by stock
        /// <summary>
        /// Follows the same flow as convertToFIFO, but totals are grouped per INPUT_TYPE and
        /// product only. Opening rows are written with an empty store code, so one row per product
        /// covers all stores.
        /// </summary>
        private void convertToFIFO_NotByStock(string sInventoryDate)
        {
            DateTime dDateTime = DateTime.ParseExact(sInventoryDate + DateTime.DaysInMonth(int.Parse(sInventoryDate.Substring(0, 4)), int.Parse(sInventoryDate.Substring(4, 2))), "yyyyMMdd", null);
            string sSql = "Delete from inventory_status_info WHERE STOCK_YMD <= '" + dDateTime.ToString("yyyy-MM-dd") + " 00:00:00'";

            BaseSingleton<Net_Procedur>.Instance.execute(sSql);

            DataTable dtResult = null;
            string sQuery = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", 14, BaseSingleton<Config>.Instance.configData.languages, string.Empty, string.Empty, string.Empty);
            dtResult = BaseSingleton<Net_Procedur>.Instance.executeTable(sQuery);

            // Same close_ymd rule as convertToFIFO: only a last closed month equal to the period
            // lets the conversion go on.
            if (dtResult.Rows.Count > 0)
            {
                if (int.Parse(dtResult.Rows[dtResult.Rows.Count - 1]["close_ymd"].ToString()) > int.Parse(sInventoryDate))
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msg_FIFO_OpenMonth", true), "Error", MessageBoxExButton.OK);
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                else if (int.Parse(dtResult.Rows[dtResult.Rows.Count - 1]["close_ymd"].ToString()) == int.Parse(sInventoryDate))
                {
                }
                else
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msg_FIFO_CloseMonth", true), "Error", MessageBoxExButton.OK);
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }

            // The GROUP BY leaves out STORE_CD, so quantities and amounts for one product are
            // summed across stores.
            string queryInventoryInfo = string.Format(@"SELECT IV.INPUT_TYPE,IV.PRODUCT_CD ,IV.STORE_CD, SUM(QUANTITY) AS QUANTITY, SUM(AMOUNT_CC) AS AMOUNT FROM inventory_inout_vw AS IV
							WHERE DATE_FORMAT(IV.INVENTORY_YMD,'%Y-%m-%d') <= '{0}' 
							GROUP BY IV.INPUT_TYPE,IV.PRODUCT_CD;", dDateTime.ToString("yyyy-MM-dd"));

            DataTable dtInventoryInfo;
            dtInventoryInfo = BaseSingleton<Net_Procedur>.Instance.executeTable(queryInventoryInfo);

            DataTable dtCalculateOpenningInventoryInfo;
            dtCalculateOpenningInventoryInfo = calculateOpenningInventoryInfo_NotByStock(dtInventoryInfo);

            if (dtCalculateOpenningInventoryInfo != null && dtCalculateOpenningInventoryInfo.Rows.Count > 0)
            {
                foreach (DataRow row in dtCalculateOpenningInventoryInfo.Rows)
                {
                    string query = string.Empty;
                    string sProductCD = row["PRODUCT_CD"].ToString();
                    double dQuantity = Math.Round(row["QUANTITY"].ToString().ToDouble(), Common.NUMBER_DIGIT);
                    double dAmount = Math.Round(row["AMOUNT"].ToString().ToDouble(), Common.NUMBER_DIGIT);

                    // The third argument is an empty store code for every row.
                    query = string.Format(System.Globalization.CultureInfo.InvariantCulture, @" call setInventory_Status_Info('{0}','{1}','{2}','{3}','{4}',{5},'{6}',{7},{8},{9},'{10}','{11}');", "1", escapeSqlString(sProductCD), "", string.Empty, dDateTime.ToString("yyyy-MM-dd HH:mm:ss"), "1", "*", dQuantity, dAmount, "0", "OPEN", string.Empty);

                    BaseSingleton<Net_Procedur>.Instance.execute(query);
                }

                string sqlCompanyInfo = "UPDATE company_info set FIFO_CHANGE_DATE = '" + dDateTime.ToString("yyyyMMdd") + "' where COMPANY_CD = " + BaseSingleton<Config>.Instance.configData.companyCD;
                BaseSingleton<Net_Procedur>.Instance.execute(sqlCompanyInfo, Net_DB.Net_DB_Manager);
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Nets IN minus OUT keyed by product alone. STORE_CD is always set to an empty string, so
        /// the columns match the by-store version.
        /// </summary>
        private DataTable calculateOpenningInventoryInfo_NotByStock(DataTable dtBase)
        {
            if (dtBase.Rows.Count == 0) return null;

            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("PRODUCT_CD");
            dtResult.Columns.Add("STORE_CD");
            dtResult.Columns.Add("QUANTITY");
            dtResult.Columns.Add("AMOUNT");

            dtResult.Columns["PRODUCT_CD"].DataType = System.Type.GetType("System.String");
            dtResult.Columns["STORE_CD"].DataType = System.Type.GetType("System.String");
            dtResult.Columns["QUANTITY"].DataType = System.Type.GetType("System.Double");
            dtResult.Columns["AMOUNT"].DataType = System.Type.GetType("System.Double");

            DataRow[] drInputs = dtBase.Select("INPUT_TYPE = 'IN'");
            DataRow[] drOutputs = dtBase.Select("INPUT_TYPE = 'OUT'");

            foreach (DataRow row in drInputs)
            {
                DataRow drNew = dtResult.NewRow();
                drNew["PRODUCT_CD"] = row["PRODUCT_CD"].ToString();
                drNew["STORE_CD"] = "";
                drNew["QUANTITY"] = row["QUANTITY"].ToString().ToDouble();
                drNew["AMOUNT"] = row["AMOUNT"].ToString().ToDouble();
                dtResult.Rows.Add(drNew);
            }

            foreach (DataRow row in drOutputs)
            {
                DataRow[] drInventory = dtResult.Select(string.Format("PRODUCT_CD = '{0}'", row["PRODUCT_CD"].ToString()));

                if (drInventory.Length > 0)
                {
                    drInventory[0]["PRODUCT_CD"] = row["PRODUCT_CD"].ToString();
                    drInventory[0]["STORE_CD"] = "";
                    drInventory[0]["QUANTITY"] = drInventory[0]["QUANTITY"].ToString().ToDouble() - row["QUANTITY"].ToString().ToDouble();
                    drInventory[0]["AMOUNT"] = drInventory[0]["AMOUNT"].ToString().ToDouble() - row["AMOUNT"].ToString().ToDouble();
                }
                else
                {
                    DataRow drNew = dtResult.NewRow();
                    drNew["PRODUCT_CD"] = row["PRODUCT_CD"].ToString();
                    drNew["STORE_CD"] = "";
                    drNew["QUANTITY"] = 0 - row["QUANTITY"].ToString().ToDouble();
                    drNew["AMOUNT"] = 0 - row["AMOUNT"].ToString().ToDouble();
                    dtResult.Rows.Add(drNew);
                }
            }

            return dtResult;
        }
        #endregion

        #region Average price calculate
        /// <summary>
        /// Reprices outward stock for a yyyyMM month at the moving average of opening plus incoming
        /// stock. It loads five getInventoryStock result sets for the month's first to last day and
        /// merges them in SetBaseInventoryCalculate. It then derives a price per product and store
        /// and writes that price to each qualifying output row.
        /// </summary>
        private void calculate(string sDateCalc)
        {
            List<string> listProCDSelected = getListProductCDSelected();
            // With no active products there is nothing to price, and all the queries below are
            // skipped.
            if (listProCDSelected.Count == 0)
            {
                return;
            }

            // For "202402" the range is "20240201" to "20240229".
            string startDate = sDateCalc + "01";
            string endDateMonth = sDateCalc + DateTime.DaysInMonth(int.Parse(sDateCalc.Substring(0, 4)), int.Parse(sDateCalc.Substring(4, 2)));

            // Mode '1' yields the table that SetBaseInventoryCalculate accumulates into; modes '2'
            // to '5' feed its four passes in that order.
            string sql = "call getInventoryStock('1',  '" + startDate + "', '" + endDateMonth + "', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "');";
            System.Data.DataSet dsInput = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql);

            sql = "call getInventoryStock('2','" + startDate + "', '" + endDateMonth + "', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "');";
            System.Data.DataSet dsOutput = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql);

            sql = "call getInventoryStock('3', '" + startDate + "', '" + endDateMonth + "', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "');";
            System.Data.DataSet dsInputNotStock = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql);

            sql = "call getInventoryStock('4', '" + startDate + "', '" + endDateMonth + "', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "');";
            System.Data.DataSet dsOutputNotStock = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql);

            sql = "call getInventoryStock('5','" + startDate + "', '" + endDateMonth + "', '" + Utils.BaseSingleton<Config>.Instance.configData.languages + "');";
            System.Data.DataSet dsStock = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql);

            Common.CloseWaitForm();

            // The returned DataSet is dsInput itself, updated in place, so both DataSet arguments
            // of the next call refer to the same object.
            DataSet dsBaseInfoCal = SetBaseInventoryCalculate(dsInput, dsOutput, dsInputNotStock, dsOutputNotStock, dsStock);

            List<KeyValuePair<string[], double>> listProPrices = getListProductAveragePrices(dsBaseInfoCal, dsInput, listProCDSelected);

            Common.CloseWaitForm();

            string strQuery = string.Empty;
            // Builds an IN list such as AND PRODUCT_CD IN ('A','B') with each code escaped. The
            // list is never empty here because of the early return above.
            if (listProCDSelected != null && listProCDSelected.Count > 0)
            {
                strQuery = "AND PRODUCT_CD IN ('";
                for (int i = 0; i < listProCDSelected.Count; i++)
                {
                    string pCD = listProCDSelected[i];
                    if (i == listProCDSelected.Count - 1) strQuery += escapeSqlString(pCD); else strQuery += escapeSqlString(pCD) + "','";
                }
                strQuery += "')";
            }
            // Only non-deleted output rows with STATE '1' are repriced. Their linked chit must
            // fall within the month, and its credit account must not start with 511 or 3387.
            string queryOutputInfo = @"SELECT IV.OUTPUT_CD, IV.PRODUCT_CD, IV.CUSTOMER_CD, IV.STORE_CD, IV.DEPARTMENT_CD, IV.SELLBUY_CD, 
            IV.QUANTITY, IV.UNIT_PRICE_CC, IV.AMOUNT_CC, IV.SUMMARY, IV.STATE, IV.STATE_CD
			FROM inventory_output AS IV
		    LEFT JOIN chitdetailinfo as CHITDETAIL ON CHITDETAIL.CHITDETAIL_CD = IV.STATE_CD AND (CHITDETAIL.ISDEL IS NULL OR CHITDETAIL.ISDEL != '1')			
  		    LEFT JOIN chitinfo as CHIT ON CHIT.CHIT_CD = CHITDETAIL.CHIT_CD AND (CHIT.ISDEL IS NULL OR CHIT.ISDEL != '1')		   			
			WHERE (CHITDETAIL.CREDIT NOT LIKE '511%' AND CHITDETAIL.CREDIT NOT LIKE '3387%') AND CHIT.CHIT_YMD BETWEEN  '" + startDate + "' AND  '" + endDateMonth + "' AND IV.STATE = '1' AND (IV.ISDEL IS NULL OR IV.ISDEL != '1')" + strQuery;

            DataTable dtOutputInfo = BaseSingleton<Net_Procedur>.Instance.executeTable(queryOutputInfo);

            if (dtOutputInfo != null && dtOutputInfo.Rows.Count > 0)
            {
                foreach (DataRow row in dtOutputInfo.Rows)
                {
                    string sOutputCD = row["OUTPUT_CD"].ToString();
                    string sProductCD = row["PRODUCT_CD"].ToString();
                    string sStoreCD = row["STORE_CD"].ToString();

                    // A price of 0 means no matching key, or an average of zero, and leaves the
                    // output row untouched.
                    double dPrice = getPriceOfProductCD(listProPrices, sProductCD, sStoreCD);
                    if (dPrice > 0)
                    {
                        // ToString uses the current culture, so a comma decimal separator is
                        // turned into a dot for the SQL text: 12,5 becomes 12.5.
                        string query = "call updatePriceOfOutwardStock('" + escapeSqlString(sOutputCD) + "', " + dPrice.ToString().Replace(',', '.') + ");";
                        BaseSingleton<Net_Procedur>.Instance.execute(query);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the codes of all products that are in use and not deleted, in query order. The
        /// list is empty when the query yields a null table.
        /// </summary>
        private List<string> getListProductCDSelected()
        {
            List<string> listProCD = new List<string>();
            string sql = "SELECT PRODUCT_CD, PRODUCT_NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL != '1') AND ISUSE = '1';";
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(sql);

            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string sProductCD = dt.Rows[i]["PRODUCT_CD"].ToString();
                    listProCD.Add(sProductCD);
                }
            }
            return listProCD;
        }

        /// <summary>
        /// Merges four result sets, in place, into the first table of baseInfo, keyed by division,
        /// product and store. As called from calculate, InputInfo (mode 2) adds to the OPEN columns
        /// and OutputInfo (mode 3) subtracts from them. NInputInfo (mode 4) adds to the INPUT
        /// columns and NOutputInfo (mode 5) adds to the OUTPUT columns. A key with no row gets a
        /// new zeroed one from addInfoForRow. A last pass fills the STOCK columns of every row and
        /// accepts the changes.
        /// </summary>
        private DataSet SetBaseInventoryCalculate(DataSet baseInfo, DataSet InputInfo, DataSet OutputInfo, DataSet NInputInfo, DataSet NOutputInfo)
        {
            DataTable dtInputInfo = InputInfo.Tables[0];
            DataTable dtOutputInfo = OutputInfo.Tables[0];
            DataTable dtnInputInfo = NInputInfo.Tables[0];
            DataTable dtnOutputInfo = NOutputInfo.Tables[0];

            double dInputQty = 0;
            double dInputAmt = 0;
            double dOutputQty = 0;
            double dOutputAmt = 0;
            double dTotalQty = 0;
            double dTotalAmt = 0;
            // Every pass uses this filter. Rows added in an earlier pass live in the same table,
            // so later passes find and update them.
            string queryWhere = @"DIVISION_CD = '{0}' AND PRODUCT_CD = '{1}' AND STORE_CD = '{2}'";

            if (InputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow rowInput in dtInputInfo.Rows)
                {
                    DataRow[] rows = baseInfo.Tables[0].Select(string.Format(queryWhere, rowInput["DIVISION_CD"].ToString(), rowInput["PRODUCT_CD"].ToString(), rowInput["STORE_CD"].ToString()));

                    if (rows != null && rows.Length > 0)
                    {
                        // Only the first matching row is updated; the break below ends the loop
                        // after it.
                        foreach (DataRow rowResult in rows)
                        {
                            rowResult.BeginEdit();

                            dInputQty = StringEx.ToDouble(rowResult["OPEN_QUANTITY"].ToString());
                            dInputAmt = StringEx.ToDouble(rowResult["OPEN_AMOUNT"].ToString());

                            double dAddQty = StringEx.ToDouble(rowInput["INPUT_QUANTITY"].ToString());
                            double dAddAmt = StringEx.ToDouble(rowInput["INPUT_AMOUNT"].ToString());

                            dTotalQty = dInputQty + dAddQty;
                            rowResult["OPEN_QUANTITY"] = dTotalQty;

                            // The amount is kept only when the new quantity's string form is not
                            // "0". A position whose quantity nets to exactly zero therefore also
                            // carries a zero amount, whatever the amounts were. Only this pass
                            // rounds the amount to three places.
                            if (rowResult["OPEN_QUANTITY"].ToString() != "0")
                            {
                                dTotalAmt = 0;
                                dTotalAmt = dInputAmt + dAddAmt;
                                rowResult["OPEN_AMOUNT"] = Math.Round(dTotalAmt, 3);
                            }
                            else
                            {
                                rowResult["OPEN_AMOUNT"] = 0;
                            }

                            rowResult.EndEdit();
                            break;
                        }
                    }
                    else
                    {
                        DataRow newRow = baseInfo.Tables[0].NewRow();
                        addInfoForRow(newRow, rowInput);

                        newRow.BeginEdit();
                        newRow["OPEN_QUANTITY"] = StringEx.ToDouble(rowInput["INPUT_QUANTITY"].ToString());

                        if (newRow["OPEN_QUANTITY"].ToString() != "0")
                        {
                            newRow["OPEN_AMOUNT"] = StringEx.ToDouble(rowInput["INPUT_AMOUNT"].ToString());
                        }
                        else
                        {
                            newRow["OPEN_AMOUNT"] = 0;
                        }
                        newRow.EndEdit();

                        baseInfo.Tables[0].Rows.Add(newRow);
                    }

                }
            }

            if (OutputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow rowOuput in dtOutputInfo.Rows)
                {
                    DataRow[] rows = baseInfo.Tables[0].Select(string.Format(queryWhere, rowOuput["DIVISION_CD"].ToString(), rowOuput["PRODUCT_CD"].ToString(), rowOuput["STORE_CD"].ToString()));

                    if (rows != null && rows.Length > 0)
                    {
                        foreach (DataRow rowResult in rows)
                        {
                            // The product test always holds for rows found by the filter, so the
                            // first match is the one updated.
                            if (rowResult["PRODUCT_CD"].ToString() == rowOuput["PRODUCT_CD"].ToString())
                            {
                                dInputQty = StringEx.ToDouble(rowResult["OPEN_QUANTITY"].ToString());
                                dInputAmt = StringEx.ToDouble(rowResult["OPEN_AMOUNT"].ToString());

                                dOutputQty = StringEx.ToDouble(rowOuput["OUTPUT_QUANTITY"].ToString());
                                dOutputAmt = StringEx.ToDouble(rowOuput["OUTPUT_AMOUNT"].ToString());

                                // Outputs reduce the opening position: opening 10/1000 less output
                                // 4/400 gives 6/600. It is not rounded here; the final pass rounds
                                // OPEN_AMOUNT to three places.
                                dTotalQty = dInputQty - dOutputQty;
                                rowResult["OPEN_QUANTITY"] = dTotalQty;

                                if (rowResult["OPEN_QUANTITY"].ToString() != "0")
                                {
                                    dTotalAmt = 0;
                                    dTotalAmt = dInputAmt - dOutputAmt;
                                    rowResult["OPEN_AMOUNT"] = dTotalAmt;
                                }
                                else
                                {
                                    rowResult["OPEN_AMOUNT"] = 0;
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        DataRow newRow = baseInfo.Tables[0].NewRow();
                        addInfoForRow(newRow, rowOuput);
                        newRow.BeginEdit();
                        // An output with no matching row opens a negative position: output 3/300
                        // becomes -3/-300.
                        newRow["OPEN_QUANTITY"] = 0 - StringEx.ToDouble(rowOuput["OUTPUT_QUANTITY"].ToString());

                        if (newRow["OPEN_QUANTITY"].ToString() != "0")
                        {
                            newRow["OPEN_AMOUNT"] = 0 - StringEx.ToDouble(rowOuput["OUTPUT_AMOUNT"].ToString());
                        }
                        else
                        {
                            newRow["OPEN_AMOUNT"] = 0;
                        }
                        newRow.EndEdit();

                        baseInfo.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            if (NInputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow rowInput in dtnInputInfo.Rows)
                {
                    DataRow[] rows = baseInfo.Tables[0].Select(string.Format(queryWhere, rowInput["DIVISION_CD"].ToString(), rowInput["PRODUCT_CD"].ToString(), rowInput["STORE_CD"].ToString()));

                    if (rows != null && rows.Length > 0)
                    {
                        foreach (DataRow rowResult in rows)
                        {
                            if (rowResult["PRODUCT_CD"].ToString() == rowInput["PRODUCT_CD"].ToString())
                            {
                                double dAddQty = StringEx.ToDouble(rowInput["INPUT_QUANTITY"].ToString());
                                double dAddAmt = StringEx.ToDouble(rowInput["INPUT_AMOUNT"].ToString());

                                // Mode 4 rows accumulate in the INPUT columns and leave the OPEN
                                // columns as they are.
                                rowResult["INPUT_QUANTITY"] = StringEx.ToDouble(rowResult["INPUT_QUANTITY"].ToString()) + dAddQty;
                                rowResult["INPUT_AMOUNT"] = StringEx.ToDouble(rowResult["INPUT_AMOUNT"].ToString()) + dAddAmt;

                                break;
                            }
                        }
                    }
                    else
                    {
                        DataRow newRow = baseInfo.Tables[0].NewRow();
                        addInfoForRow(newRow, rowInput);

                        newRow.BeginEdit();
                        newRow["INPUT_QUANTITY"] = StringEx.ToDouble(rowInput["INPUT_QUANTITY"].ToString());
                        newRow["INPUT_AMOUNT"] = StringEx.ToDouble(rowInput["INPUT_AMOUNT"].ToString());
                        newRow.EndEdit();

                        baseInfo.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            if (NOutputInfo.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow rowOuput in dtnOutputInfo.Rows)
                {
                    DataRow[] rows = baseInfo.Tables[0].Select(string.Format(queryWhere, rowOuput["DIVISION_CD"].ToString(), rowOuput["PRODUCT_CD"].ToString(), rowOuput["STORE_CD"].ToString()));

                    if (rows != null && rows.Length > 0)
                    {
                        foreach (DataRow rowResult in rows)
                        {
                            if (rowResult["PRODUCT_CD"].ToString() == rowOuput["PRODUCT_CD"].ToString())
                            {
                                double dAddQty = StringEx.ToDouble(rowOuput["OUTPUT_QUANTITY"].ToString());
                                double dAddAmt = StringEx.ToDouble(rowOuput["OUTPUT_AMOUNT"].ToString());

                                // Mode 5 rows accumulate in the OUTPUT columns.
                                rowResult["OUTPUT_QUANTITY"] = StringEx.ToDouble(rowResult["OUTPUT_QUANTITY"].ToString()) + dAddQty;
                                rowResult["OUTPUT_AMOUNT"] = StringEx.ToDouble(rowResult["OUTPUT_AMOUNT"].ToString()) + dAddAmt;
                                break;
                            }
                        }
                    }
                    else
                    {
                        DataRow newRow = baseInfo.Tables[0].NewRow();
                        addInfoForRow(newRow, rowOuput);
                        newRow.BeginEdit();
                        newRow["OUTPUT_QUANTITY"] = StringEx.ToDouble(rowOuput["OUTPUT_QUANTITY"].ToString());
                        newRow["OUTPUT_AMOUNT"] = StringEx.ToDouble(rowOuput["OUTPUT_AMOUNT"].ToString());
                        newRow.EndEdit();
                        baseInfo.Tables[0].Rows.Add(newRow);
                    }
                }
            }

            // Final pass over every row: stock = open + input − output. Example: open 10/1000,
            // input 5/600 and output 3/330 give 12 and 1270. If the quantity's string form is "0",
            // the amount is forced to 0.
            foreach (DataRow rowResult in baseInfo.Tables[0].Rows)
            {
                rowResult.BeginEdit();
                dInputQty = StringEx.ToDouble(rowResult["OPEN_QUANTITY"].ToString());
                dInputAmt = Math.Round(StringEx.ToDouble(rowResult["OPEN_AMOUNT"].ToString()), 3);
                rowResult["OPEN_AMOUNT"] = dInputAmt;
                dOutputQty = StringEx.ToDouble(rowResult["INPUT_QUANTITY"].ToString());
                dOutputAmt = StringEx.ToDouble(rowResult["INPUT_AMOUNT"].ToString());

                double dAddQty = StringEx.ToDouble(rowResult["OUTPUT_QUANTITY"].ToString());
                double dAddAmt = StringEx.ToDouble(rowResult["OUTPUT_AMOUNT"].ToString());

                dTotalQty = dInputQty + dOutputQty;
                dTotalQty = dTotalQty - dAddQty;
                string convertQty = System.Convert.ToString(dTotalQty);
                rowResult["STOCK_QUANTITY"] = StringEx.ToDouble(convertQty);


                if (rowResult["STOCK_QUANTITY"].ToString() != "0")
                {
                    dTotalAmt = 0;
                    dTotalAmt = dInputAmt + dOutputAmt;
                    dTotalAmt = dTotalAmt - dAddAmt;
                    string convertAmt = System.Convert.ToString(dTotalAmt);
                    rowResult["STOCK_AMOUNT"] = StringEx.ToDouble(convertAmt);
                }
                else
                {
                    rowResult["STOCK_AMOUNT"] = 0;
                }

                rowResult.EndEdit();
            }

            // AcceptChanges marks every row as unchanged, so the table carries no pending edits
            // into the price step.
            baseInfo.Tables[0].AcceptChanges();

            return baseInfo;

        }

        /// <summary>
        /// Copies the descriptive columns of infoRow into a new base row and zeroes all eight
        /// quantity and amount columns, so each caller pass only has to set the columns it owns.
        /// The DIVISION_NM_* values go into the ACCTITLE_NM_* columns. Both rows must contain every
        /// column named here, or the DataRow indexer throws.
        /// </summary>
        private void addInfoForRow(DataRow baseRow, DataRow infoRow)
        {
            baseRow.BeginEdit();
            baseRow["DIVISION_CD"] = infoRow["DIVISION_CD"].ToString();
            baseRow["ACCTITLE_NM_KOR"] = infoRow["DIVISION_NM_KOR"].ToString();
            baseRow["ACCTITLE_NM_ENG"] = infoRow["DIVISION_NM_ENG"].ToString();
            baseRow["ACCTITLE_NM_VIET"] = infoRow["DIVISION_NM_VIET"].ToString();

            baseRow["ACCTITLE_NM_JAPAN"] = infoRow["DIVISION_NM_JAPAN"].ToString();
            baseRow["ACCTITLE_NM_CHINA"] = infoRow["DIVISION_NM_CHINA"].ToString();

            baseRow["DEP_NAME_KOR"] = infoRow["DEP_NAME_KOR"].ToString();
            baseRow["DEP_NAME_ENG"] = infoRow["DEP_NAME_ENG"].ToString();
            baseRow["DEP_NAME_VIET"] = infoRow["DEP_NAME_VIET"].ToString();

            baseRow["DEP_NAME_JAPAN"] = infoRow["DEP_NAME_JAPAN"].ToString();
            baseRow["DEP_NAME_CHINA"] = infoRow["DEP_NAME_CHINA"].ToString();

            baseRow["PRODUCTKIND_CD"] = infoRow["PRODUCTKIND_CD"].ToString();
            baseRow["PRODUCTKIND_NM"] = infoRow["PRODUCTKIND_NM"].ToString();

            baseRow["PRODUCT_CD"] = infoRow["PRODUCT_CD"].ToString();
            baseRow["PRODUCT_NM"] = infoRow["PRODUCT_NM"].ToString();
            baseRow["UNIT_NM"] = infoRow["UNIT_NM"].ToString();
            baseRow["STORE_CD"] = infoRow["STORE_CD"].ToString();

            baseRow["STORE_NM"] = infoRow["STORE_NM"].ToString();

            baseRow["OPEN_QUANTITY"] = 0;
            baseRow["OPEN_AMOUNT"] = 0;
            baseRow["INPUT_QUANTITY"] = 0;
            baseRow["INPUT_AMOUNT"] = 0;
            baseRow["OUTPUT_QUANTITY"] = 0;
            baseRow["OUTPUT_AMOUNT"] = 0;
            baseRow["STOCK_QUANTITY"] = 0;
            baseRow["STOCK_AMOUNT"] = 0;
            baseRow["DEPARTMENT_CD"] = infoRow["DEPARTMENT_CD"].ToString();

            baseRow["STORE_KIND_CD"] = infoRow["STORE_KIND_CD"].ToString();
            baseRow["STORE_KIND_NM"] = infoRow["STORE_KIND_NM"].ToString();
            baseRow.BeginEdit();
        }

        /// <summary>
        /// Builds a list of (product, store) keys, each with a moving average unit price: (opening
        /// amount + input amount) / (opening quantity + input quantity). Example: open 10/1000 and
        /// input 5/600 give 1600/15 ≈ 106.67. Open 0/0 with input 4/200 gives 50.
        /// </summary>
        private List<KeyValuePair<string[], double>> getListProductAveragePrices(DataSet CalcDataSet, DataSet dsBaseInfo, List<string> listProCDSelected)
        {
            string filterQuery = string.Empty;
            if (listProCDSelected != null && listProCDSelected.Count > 0)
            {
                // The filter is a DataTable expression such as PRODUCT_CD IN ('A','B'); the codes
                // are joined as they stand.
                filterQuery = "PRODUCT_CD IN ('";
                for (int i = 0; i < listProCDSelected.Count; i++)
                {
                    string pCD = listProCDSelected[i];
                    if (i == listProCDSelected.Count - 1) filterQuery += pCD; else filterQuery += pCD + "','";
                }
                filterQuery += "')";
            }

            DataRow[] drCalc = null;
            if (CalcDataSet != null && CalcDataSet.Tables.Count > 0)
            {
                if (filterQuery != string.Empty)
                {
                    DataRow[] drSelected = CalcDataSet.Tables[0].Select(filterQuery);
                    // CopyToDataTable throws on an empty sequence, so it runs only after a
                    // non-empty Select. The rows are then selected again from the copy.
                    if (drSelected.Length != 0)
                    {
                        var downloadContent = CalcDataSet.Tables[0].Select(filterQuery).CopyToDataTable<DataRow>();

                        if (downloadContent != null && downloadContent.Rows.Count > 0)
                        {
                            drCalc = downloadContent.Select(filterQuery);
                        }
                    }
                    else
                    {
                        // When no row matches the filter, every row of dsBaseInfo is used instead,
                        // without filtering.
                        if (dsBaseInfo.Tables[0].Rows.Count > 0)
                        {
                            drCalc = new DataRow[dsBaseInfo.Tables[0].Rows.Count];
                            dsBaseInfo.Tables[0].Rows.CopyTo(drCalc, 0);
                        }
                    }
                }
                else
                {
                    if (CalcDataSet.Tables[0].Rows.Count > 0)
                    {
                        drCalc = new DataRow[CalcDataSet.Tables[0].Rows.Count];
                        CalcDataSet.Tables[0].Rows.CopyTo(drCalc, 0);
                    }
                }
            }
            // This is a second fallback: when a filter is set and there are still no rows, all
            // dsBaseInfo rows are taken.
            if (filterQuery != "")
            {
                if (drCalc == null || drCalc.Length == 0)
                {
                    if (dsBaseInfo.Tables[0].Rows.Count > 0)
                    {
                        drCalc = new DataRow[dsBaseInfo.Tables[0].Rows.Count];
                        dsBaseInfo.Tables[0].Rows.CopyTo(drCalc, 0);
                    }
                }
            }

            List<KeyValuePair<string[], double>> listProAvePrices = new List<KeyValuePair<string[], double>>();
            if (drCalc != null && drCalc.Length > 0)
            {

                foreach (DataRow rowResult in drCalc)
                {
                    double openingQuantity = StringEx.ToDouble(rowResult["OPEN_QUANTITY"].ToString());
                    double openingAmount = StringEx.ToDouble(rowResult["OPEN_AMOUNT"].ToString());

                    // An opening amount without an opening quantity is dropped, so it cannot tilt
                    // the average.
                    if (openingQuantity == 0) openingAmount = 0;

                    double inputQuantity = StringEx.ToDouble(rowResult["INPUT_QUANTITY"].ToString());
                    double inputAmount = StringEx.ToDouble(rowResult["INPUT_AMOUNT"].ToString());

                    double totalQuantity = openingQuantity + inputQuantity;
                    double totalAmount = openingAmount + inputAmount;

                    // && binds before ||. A row qualifies with a positive opening quantity and
                    // amount, or with no opening at all and a positive input quantity and amount.
                    // Negative or mixed openings are skipped and get no price.
                    if (openingQuantity > 0 && openingAmount > 0 || openingQuantity == 0 && openingAmount == 0 && inputQuantity > 0 && inputAmount > 0)
                    {
                        // The key is a two-element array of product and store. Lookups compare its
                        // elements, not the array reference.
                        string[] aKey = new string[] { "", "" };
                        aKey[0] = rowResult["PRODUCT_CD"].ToString();
                        aKey[1] = rowResult["STORE_CD"].ToString();
                        double value = 0.0;
                        // Guards the division against a zero total quantity; in that case the
                        // price stays 0.
                        if (totalQuantity != 0.0)
                        {
                            value = (openingAmount + inputAmount) / (openingQuantity + inputQuantity);
                        }
                        KeyValuePair<string[], double> aPair = new KeyValuePair<string[], double>(aKey, value);
                        listProAvePrices.Add(aPair);

                    }
                }
            }

            return listProAvePrices;
        }

        /// <summary>
        /// Scans the list in order and returns the price of the first key whose product matches and
        /// whose store matches. When storeCD is empty, the first key for that product matches.
        /// Returns 0 for a null or empty list or no match, which calculate reads as no price.
        /// </summary>
        private double getPriceOfProductCD(List<KeyValuePair<string[], double>> listProAvePrices, string productCD, string storeCD)
        {
            double resultPrice = 0.0;
            if (listProAvePrices == null || listProAvePrices.Count == 0) return resultPrice;
            foreach (KeyValuePair<string[], double> aPrice in listProAvePrices)
            {
                string[] aKey = aPrice.Key;
                if (aKey[0] == productCD && (aKey[1] == storeCD || storeCD == string.Empty))
                {
                    resultPrice = aPrice.Value;
                    break;
                }
            }
            return resultPrice;
        }
        #endregion


    }
}
