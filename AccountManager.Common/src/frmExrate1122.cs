/*
 * Runs a borderless dialog where the user enters an exchange rate, a foreign-currency amount and a
 * local amount, keeps the three consistent as any one is edited, and shows a profit or loss
 * against a bank rate. The data constructor loads an Exrate_Info into the boxes. For a currency
 * output dated after the date in Common.VarCURRENCY_YMD, it prefills the rate with the average
 * cost of the currency held, which autoFillExchangeRate and calculateOpenningCurrencyInfo build
 * from four ledger queries. Every box edit goes through SetAmount, which writes into the shared
 * _exrate object and into the other boxes, sometimes re-entering itself through TextChanged. OK
 * and Continue set a flag and close the form; OnClosed then raises the matching event with
 * _exrate, so closing any other way reports nothing.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using System.Threading;

namespace AccountManager
{
    // Delegate function


    public partial class frmExrate1122 : DevExpress.XtraEditors.XtraForm
    {
        // Use to transfer value 
        private Exrate_Info _exrate = new Exrate_Info();

        // Use to identify submitted button of form
        private bool _isSubmit = false;
        /// <summary>
        /// Set by btnContinue_Click; OnClosed raises Exrate_GetData_Continue rather than
        /// Exrate_GetData when this is true.
        /// </summary>
        private bool _isContinue = false;

        // Use to identify this form must be opened at currency output form.
        private bool isCurrencyOutput = false;
        /// <summary>
        /// Account code used, together with _FCType, to filter every ledger query in
        /// autoFillExchangeRate.
        /// </summary>
        private string AccCD = string.Empty;
        /// <summary>
        /// Currency code taken from the passed data; the constructor falls back to USD when it is
        /// blank.
        /// </summary>
        private string _FCType = string.Empty;
        /// <summary>
        /// True when the passed rate is zero; while it is set, every change of the rate box is
        /// copied into the bank rate box by SetAmount.
        /// </summary>
        private bool _isNew = false;
        /// <summary>
        /// Net quantity of the currency held for this account, set by autoFillExchangeRate when the
        /// ledger has a row; SetAmount warns when an output amount exceeds it. It stays 0 if no
        /// fill has run.
        /// </summary>
        private double _quantity = 0;
        /// <summary>
        /// Raised around the programmatic write to txtFC in SetAmount, so the txtFC branch does not
        /// recompute the local amount from a rounded foreign amount.
        /// </summary>
        private bool _isSettingFC = false;

        // Use to load data for base form
        // @delegate
        public event GetExchangeRateInfo Exrate_GetData;
        /// <summary>
        /// Passes _exrate to the subscribers of Exrate_GetData, if there are any; it is called only
        /// from OnClosed after OK.
        /// </summary>
        private void OnExrate()
        {
            if (Exrate_GetData != null) Exrate_GetData(_exrate);
        }

        public event GetExchangeRateInfo Exrate_GetData_Continue;
        /// <summary>
        /// Same as OnExrate but for Exrate_GetData_Continue, raised after Continue.
        /// </summary>
        private void OnExrate_Continue()
        {
            if (Exrate_GetData_Continue != null) Exrate_GetData_Continue(_exrate);
        }


        /// <summary>
        /// Supplies the painter used for the form's border in place of the skin default.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, LookAndFeel);
        }

        #region " Component Designer generated code "

        /// <summary>
        /// Opens the form with an empty Exrate_Info and no currency-output behaviour; no ledger
        /// lookup runs.
        /// </summary>
        public frmExrate1122()
            : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            RegistEvents();
            Initialization();
        }

        public frmExrate1122(Exrate_Info data, string accCD, bool isOutput)
            : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // Handlers are wired before any box text is set, so each assignment below already runs
            // SetAmount and updates _exrate and the linked boxes.
            RegistEvents();
            isCurrencyOutput = isOutput;
            AccCD = accCD;
            Initialization();

            // _exrate is replaced only after Initialization, so the text assignments that follow
            // feed SetAmount with this data rather than with the empty default.
            _exrate = data;
            txtExrate.Text = data.Exrate.ToString();
            txtBankExRate.Text = data.BankExRate.ToString();
            dtpTransactionDate.Value = data.FCDateTime;
            _FCType = data.FCType;

            if (string.IsNullOrEmpty(_FCType) || _FCType == "")
                _FCType = "USD";
            labelUSD.Text = _FCType;

            // _isNew is decided after the rate box has been filled. The copy into the bank rate
            // box in SetAmount therefore skips that first assignment but applies to the prefill by
            // autoFillExchangeRate below.
            if (string.IsNullOrEmpty(_exrate.Exrate.ToString()) || _exrate.Exrate.ToString() == "0")
            {
                _isNew = true;
            }
            // Init.

            int year; int month; int day;
            DateTime date;

            if (isCurrencyOutput)
            {
                // VarCURRENCY_YMD is read as a four-digit year, two-digit month and two-digit day,
                // so it needs at least eight characters.
                year = StringEx.ToInt32(Common.VarCURRENCY_YMD.Substring(0, 4).ToString());
                month = StringEx.ToInt32(Common.VarCURRENCY_YMD.Substring(4, 2).ToString());
                day = StringEx.ToInt32(Common.VarCURRENCY_YMD.Substring(6, 2).ToString());
                date = new DateTime(year, month, day);

                #region " Get currency_ledger base on currencyType "
                // Only a transaction strictly later than that date is prefilled; same-day or
                // earlier entries keep the passed rate.
                if (data.FCDateTime.Date > date.Date)
                {
                    autoFillExchangeRate(_FCType, AccCD, data.FCDateTime);
                }
                #endregion
            }
            // The foreign amount is set last, which runs SetAmount for txtFC and recomputes the
            // local amount from the rate now in the box. The sum box is then set directly from the
            // passed amounts.
            txtFC.Text = data.FCAmount.ToString();
            txtSumFC.Text = (data.FCAmount + data.FcSumAmount).ToString();
        }
        #endregion

        #region " Method "
        /// <summary>
        /// Initialization all environment for form.
        /// </summary>
        private void Initialization()
        {
            // Only these three masks follow the current thread culture; the bank rate, sum and
            // profit/loss boxes keep the mask culture they were designed with.
            txtExrate.Properties.Mask.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            txtFC.Properties.Mask.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            txtVND.Properties.Mask.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;

            // Changing the font for each control of form.
            Common.SetFont(this);

            // For any company code other than these two, the rate masks get Common.NUMBER_DIGIT
            // decimals; for those two, the rate masks stay as the designer left them, with no
            // EditMask set.
            if (global::Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1569"
                && global::Utils.BaseSingleton<Config>.Instance.configData.companyCD != "2026")
            {
                txtExrate.Properties.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
                txtBankExRate.Properties.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
            }

            // Runs last so the language texts overwrite the designer captions.
            UpdateUI();
        }

        /// <summary>
        /// Registions all event of form.
        /// </summary>
        private void RegistEvents()
        {
            // Base events
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            btnContinue.Click += new EventHandler(btnContinue_Click);

            txtExrate.KeyDown += new KeyEventHandler(txt_KeyDown);

            // TextChanged
            txtExrate.TextChanged += new EventHandler(txt_TextChanged);
            txtFC.TextChanged += new EventHandler(txt_TextChanged);
            txtVND.TextChanged += new EventHandler(txt_TextChanged);
            // The bank rate box has its own TextChanged handler, but that handler also just
            // forwards to SetAmount.
            txtBankExRate.TextChanged += new EventHandler(txtBankExRate_TextChanged);

            // KeyDown
            txtFC.KeyDown += new KeyEventHandler(txt_KeyDown);
            // Only the rate, foreign and local boxes react to Enter; the bank rate box does not.
            txtVND.KeyDown += new KeyEventHandler(txt_KeyDown);
            

            // Close Form Event
            pboxClose.Click += new EventHandler(pboxClose_Click);
            pboxClose.MouseHover += new EventHandler(pboxClose_MouseHover);
            pboxClose.MouseLeave += new EventHandler(pboxClose_MouseLeave);
            // The title label acts as the drag handle because the form has no border of its own.
            lblTitle.MouseDown += new MouseEventHandler(lblTitle_MouseDown);

            // KeyPreview is on, so this handler sees shortcut keys before the focused editor does.
            this.KeyDown += new KeyEventHandler(frmExrate1122_KeyDown);
        }

        private void frmExrate1122_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Ctrl+K matches the (K) suffix added to the OK caption in UpdateUI; Ctrl+T
                // triggers Continue.
                case (Keys.K | Keys.Control):
                    btnSubmit.PerformClick();
                    break;
                case (Keys.T | Keys.Control):
                    btnContinue.PerformClick();
                    break;
            }
        }

        #region " Fill ExchangeRate for currency output "
        /// <summary>
        /// Doubles each single quote so a code containing one stays inside its quoted literal.
        /// DataTable.Select expressions escape quotes the same way, so the result is reused in the
        /// Select below. Null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void autoFillExchangeRate(string currencyCD, string accCD, DateTime fcDateTime)
        {
            string safeCurrencyCD = EscapeSql(currencyCD);
            string safeAccCD = EscapeSql(accCD);
            // Base queries sum every undeleted input or output row in state '0' for this currency
            // and account, with no date limit.
            string qBaseInCurrency = string.Format(@"SELECT CV.CURRENCY_CD ,CV.ACC_CD, SUM(QUANTITY) AS QUANTITY, SUM(AMOUNT_CC) AS AMOUNT FROM currency_input AS CV
							WHERE (CV.ISDEL IS NULL OR CV.ISDEL !='1') AND CV.STATE = '0' AND CV.CURRENCY_CD = '{0}' AND CV.ACC_CD = '{1}' 
							GROUP BY CV.CURRENCY_CD, CV.ACC_CD", safeCurrencyCD, safeAccCD);
            string qBaseOutCurrency = string.Format(@"SELECT CV.CURRENCY_CD ,CV.ACC_CD, SUM(QUANTITY) AS QUANTITY, SUM(AMOUNT_CC) AS AMOUNT FROM currency_output AS CV
							WHERE (CV.ISDEL IS NULL OR CV.ISDEL !='1') AND CV.STATE = '0' AND CV.CURRENCY_CD = '{0}' AND CV.ACC_CD = '{1}' 
							GROUP BY CV.CURRENCY_CD, CV.ACC_CD", safeCurrencyCD, safeAccCD);
            // Chit queries take undeleted rows in state '1' whose linked chit detail is timed
            // before the given moment and whose chit date is after the company's CURRENCY_YMD. A
            // NULL CURRENCY_YMD is compared as '0'.
            string qInChitCurrency = string.Format(@"SELECT CV.CURRENCY_CD,CV.ACC_CD,SUM(QUANTITY) AS QUANTITY, SUM(AMOUNT_CC) AS AMOUNT 
							FROM currency_input AS CV 
							LEFT JOIN CHITDETAILINFO AS CHITDT ON CV.STATE_CD = CHITDT.CHITDETAIL_CD AND (CHITDT.ISDEL IS NULL OR CHITDT.ISDEL != '1') ,company_info as CPN
							WHERE (CV.ISDEL IS NULL OR CV.ISDEL !='1') AND CV.CURRENCY_CD = '{0}' AND CV.ACC_CD = '{1}' AND CHITDT.FC_DATETIME < '{2}' AND CV.STATE = '1' AND CHITDT.CHIT_YMD > ifnull(CPN.CURRENCY_YMD,'0')
							GROUP BY CV.CURRENCY_CD, CV.ACC_CD", safeCurrencyCD, safeAccCD, fcDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
            string qOutChitCurrency = string.Format(@"SELECT CV.CURRENCY_CD,CV.ACC_CD,SUM(QUANTITY) AS QUANTITY, SUM(AMOUNT_CC) AS AMOUNT
							FROM currency_output AS CV 
							LEFT JOIN CHITDETAILINFO AS CHITDT ON CV.STATE_CD = CHITDT.CHITDETAIL_CD AND (CHITDT.ISDEL IS NULL OR CHITDT.ISDEL != '1') ,company_info as CPN
							WHERE (CV.ISDEL IS NULL OR CV.ISDEL !='1') AND CV.CURRENCY_CD = '{0}' AND CV.ACC_CD = '{1}' AND CHITDT.FC_DATETIME < '{2}' AND CV.STATE = '1' AND CHITDT.CHIT_YMD > ifnull(CPN.CURRENCY_YMD,'0')
							GROUP BY CV.CURRENCY_CD, CV.ACC_CD", safeCurrencyCD, safeAccCD, fcDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
            // Each query groups by currency and account, and both filters fix a single pair, so
            // each table has at most one row.
            DataTable dtBaseIn = global::Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(qBaseInCurrency, Net_DB.Net_DB_Company);
            DataTable dtBaseOut = global::Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(qBaseOutCurrency, Net_DB.Net_DB_Company);
            DataTable dtChitIn = global::Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(qInChitCurrency, Net_DB.Net_DB_Company);
            DataTable dtChitOut = global::Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(qOutChitCurrency, Net_DB.Net_DB_Company);

            // Net holdings are inputs minus outputs over both sources. The result is null when all
            // four tables are empty, and the rate box is then left unchanged.
            DataTable dtCurrencyLedger = calculateOpenningCurrencyInfo(dtBaseIn, dtBaseOut, dtChitIn, dtChitOut);

            if (dtCurrencyLedger != null && dtCurrencyLedger.Rows.Count > 0)
            {
                DataRow[] rows = dtCurrencyLedger.Select(string.Format("CURRENCY_CD='{0}' AND ACC_CD = '{1}'", safeCurrencyCD, safeAccCD));
                double sumQuantity = 0;
                if (rows != null && rows.Length > 0)
                {
                    DataRow row = rows[0];

                    // Average cost per unit, rounded to 2 decimals. For example, base in 100 units
                    // for 2,300, chit in 50 for 1,200 and base out 30 for 690 give 120 units and
                    // 2,810, so 23.42. A net QUANTITY of zero gives a non-finite value, since
                    // double division does not throw.
                    sumQuantity = Math.Round(StringEx.ToDouble(row["AMOUNT"].ToString()) / StringEx.ToDouble(row["QUANTITY"].ToString()), 2);
                    _quantity = StringEx.ToDouble(row["QUANTITY"].ToString());
                }
                // Only a zero stored rate is overwritten; if no row matched, sumQuantity is still
                // 0 and the box gets 0.
                if (string.IsNullOrEmpty(_exrate.Exrate.ToString()) || _exrate.Exrate.ToString() == "0")
                {
                    txtExrate.Text = sumQuantity.ToString();
                }
            }
        }

        /// <summary>
        /// Merges the four summed tables into one ledger row per pair, keyed as CURRENCY_CD-ACC_CD.
        /// Slots 0–3 of each entry's array hold the quantities of base in, chit in, base out and
        /// chit out, and slots 4–7 hold the matching amounts. A pair missing from a table keeps 0
        /// in its slots.
        /// </summary>
        private DataTable calculateOpenningCurrencyInfo(DataTable dtBaseIn, DataTable dtBaseOut, DataTable dtChitIn, DataTable dtChitOut)
        {
            if (dtBaseIn.Rows.Count == 0 && dtBaseOut.Rows.Count == 0 && dtChitIn.Rows.Count == 0 && dtChitOut.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                DataTable dtCurrencyLedger = new DataTable();
                dtCurrencyLedger.Columns.Add("CURRENCY_CD");
                dtCurrencyLedger.Columns.Add("ACC_CD");
                dtCurrencyLedger.Columns.Add("QUANTITY");
                dtCurrencyLedger.Columns.Add("AMOUNT");
                dtCurrencyLedger.Columns["CURRENCY_CD"].DataType = Type.GetType("System.String");
                dtCurrencyLedger.Columns["ACC_CD"].DataType = Type.GetType("System.String");
                dtCurrencyLedger.Columns["QUANTITY"].DataType = Type.GetType("System.Double");
                dtCurrencyLedger.Columns["AMOUNT"].DataType = Type.GetType("System.Double");

                // Base inputs are added without a ContainsKey check because they are read first,
                // while the table is still empty; a repeated key within dtBaseIn would make
                // Hashtable.Add throw.
                Hashtable ht = new Hashtable();
                foreach (DataRow aRow in dtBaseIn.Rows)
                {
                    string key = string.Format("{0}-{1}", aRow["CURRENCY_CD"].ToString(), aRow["ACC_CD"].ToString());
                    Currency_Ledger currencyLedger = new Currency_Ledger();
                    currencyLedger.currencyCD = aRow["CURRENCY_CD"].ToString();
                    currencyLedger.accCD = aRow["ACC_CD"].ToString();
                    double[] dArray;
                    dArray = new double[8];
                    dArray[0] = StringEx.ToDouble(aRow["QUANTITY"].ToString());
                    dArray[4] = StringEx.ToDouble(aRow["AMOUNT"].ToString());
                    currencyLedger.dArray = dArray;
                    ht.Add(key, currencyLedger);
                }
                // The later tables either fill their slots on an existing entry or start a new
                // one, so a pair that appears only in outputs still gets a row.
                foreach (DataRow aRow in dtChitIn.Rows)
                {
                    string key = string.Format("{0}-{1}", aRow["CURRENCY_CD"].ToString(), aRow["ACC_CD"].ToString());
                    if (ht.ContainsKey(key))
                    {
                        Currency_Ledger obj = (Currency_Ledger)ht[key];
                        obj.dArray[1] = StringEx.ToDouble(aRow["QUANTITY"].ToString());
                        obj.dArray[5] = StringEx.ToDouble(aRow["AMOUNT"].ToString());
                        ht[key] = obj;
                    }
                    else
                    {
                        Currency_Ledger currencyLedger = new Currency_Ledger();
                        currencyLedger.currencyCD = aRow["CURRENCY_CD"].ToString();
                        currencyLedger.accCD = aRow["ACC_CD"].ToString();
                        double[] dArray;
                        dArray = new double[8];
                        dArray[1] = StringEx.ToDouble(aRow["QUANTITY"].ToString());
                        dArray[5] = StringEx.ToDouble(aRow["AMOUNT"].ToString());
                        currencyLedger.dArray = dArray;
                        ht.Add(key, currencyLedger);
                    }
                }
                foreach (DataRow aRow in dtBaseOut.Rows)
                {
                    string key = string.Format("{0}-{1}", aRow["CURRENCY_CD"].ToString(), aRow["ACC_CD"].ToString());
                    if (ht.ContainsKey(key))
                    {
                        Currency_Ledger obj = (Currency_Ledger)ht[key];
                        obj.dArray[2] = StringEx.ToDouble(aRow["QUANTITY"].ToString());
                        obj.dArray[6] = StringEx.ToDouble(aRow["AMOUNT"].ToString());
                        ht[key] = obj;
                    }
                    else
                    {
                        Currency_Ledger currencyLedger = new Currency_Ledger();
                        currencyLedger.currencyCD = aRow["CURRENCY_CD"].ToString();
                        currencyLedger.accCD = aRow["ACC_CD"].ToString();
                        double[] dArray;
                        dArray = new double[8];
                        dArray[2] = StringEx.ToDouble(aRow["QUANTITY"].ToString());
                        dArray[6] = StringEx.ToDouble(aRow["AMOUNT"].ToString());
                        currencyLedger.dArray = dArray;
                        ht.Add(key, currencyLedger);
                    }
                }

                foreach (DataRow aRow in dtChitOut.Rows)
                {
                    string key = string.Format("{0}-{1}", aRow["CURRENCY_CD"].ToString(), aRow["ACC_CD"].ToString());
                    if (ht.ContainsKey(key))
                    {
                        Currency_Ledger obj = (Currency_Ledger)ht[key];
                        obj.dArray[3] = StringEx.ToDouble(aRow["QUANTITY"].ToString());
                        obj.dArray[7] = StringEx.ToDouble(aRow["AMOUNT"].ToString());
                        ht[key] = obj;
                    }
                    else
                    {
                        Currency_Ledger currencyLedger = new Currency_Ledger();
                        currencyLedger.currencyCD = aRow["CURRENCY_CD"].ToString();
                        currencyLedger.accCD = aRow["ACC_CD"].ToString();
                        double[] dArray;
                        dArray = new double[8];
                        dArray[3] = StringEx.ToDouble(aRow["QUANTITY"].ToString());
                        dArray[7] = StringEx.ToDouble(aRow["AMOUNT"].ToString());
                        currencyLedger.dArray = dArray;
                        ht.Add(key, currencyLedger);
                    }
                }

                foreach (DictionaryEntry de in ht)
                {
                    Currency_Ledger sobj = (Currency_Ledger)de.Value;
                    DataRow dr = dtCurrencyLedger.NewRow();
                    dr["CURRENCY_CD"] = sobj.currencyCD;
                    dr["ACC_CD"] = sobj.accCD;
                    double[] d = sobj.dArray;

                    // QUANTITY is (base in + chit in) − (base out + chit out), e.g. 100 + 50 − (30
                    // + 0) = 120; AMOUNT is netted the same way.
                    dr["QUANTITY"] = d[0] + d[1] - (d[2] + d[3]);
                    dr["AMOUNT"] = d[4] + d[5] - (d[6] + d[7]);

                    dtCurrencyLedger.Rows.Add(dr);
                }
                return dtCurrencyLedger;
            }
        }
        #endregion
        #region " Multi-Language "
        /// <summary>
        /// Update multi-language of titles
        /// </summary>
        private void UpdateUI()
        {
            // Each caption comes from the language manager by key; the designer texts show only
            // until this runs.
            lblTitle.Text = global::Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("InternationalCurrencyConversions", true);
            lblExrate.Text = global::Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("EX_RATE_INOUT", true);
            btnSubmit.Text = global::Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblOK", true) + " (K)";
            lblTransactionDate.Text = global::Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DATE", true);
            lblBankExRate.Text = global::Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblTransRate", true);
            lblLoss.Text = global::Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbLoss", true);
            lblProfit.Text = global::Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbProfit", true);
            btnContinue.Text = global::Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnContiue", true);
            lblSumFC.Text = global::Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblSumFC", true);
        }

        #endregion
        #region " Cancel / Submit / Edit "

        /// <summary>
        /// Recalculate amounts after a text box has changed
        /// </summary>
        private void SetAmount(object sender)
        {
            // Does nothing while the rate box is blank. After parsing it also stops when the rate
            // is zero, which keeps the division in the txtVND branch off zero.
            if (global::Utils.StringUtil.IsNullOrWhiteSpace(txtExrate.Text.Trim())) return;

            TextEdit txt = (TextEdit)sender;
            _exrate.Exrate = StringEx.ToDouble(txtExrate.Text.Trim());

            if (_exrate.Exrate == 0) return;
            double tempVnd;
            // The branch is chosen by the sender's control name, so renaming a box in the designer
            // stops its case from matching.
            switch (txt.Name)
            {
                case "txtExrate":
                    if (!global::Utils.StringUtil.IsNullOrWhiteSpace(txtFC.Text.Trim()))
                    {
                        _exrate.FCAmount = StringEx.ToDouble(txtFC.Text.Trim());
                        // Local amount is rate × foreign amount, rounded to a whole number away
                        // from zero: 23,450.5 × 10.25 = 240,367.625 gives 240,368. Writing txtVND
                        // re-enters SetAmount in the txtVND branch, which derives the foreign
                        // amount back and refreshes profit and loss.
                        _exrate.Amount = Math.Round(_exrate.Exrate * _exrate.FCAmount, MidpointRounding.AwayFromZero);

                        txtVND.Text = _exrate.Amount.ToString();
                    }
                    // For a new entry the bank rate follows the rate, and writing it re-enters
                    // SetAmount through the bank rate branch.
                    if (_isNew)
                    {
                        txtBankExRate.Text = txtExrate.Text;
                    }
                    break;
                case "txtFC":
                    if (isCurrencyOutput)
                    {
                        // For an output, asking for more than the held quantity (to 2 decimals)
                        // only shows a message; the value is kept and the calculation goes on.
                        if (StringEx.ToDouble(txtFC.Text.Trim()) > Math.Round(_quantity,2))
                        {
                            global::Utils.BaseSingleton<global::Utils.Ne_MessageBox>.Instance.show(global::Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgQuantityFailLessZero", true), "Note",
                                                                                     global::Utils.MessageBoxExButton.OK);
                        }
                    }
                    // Skipped while the txtVND branch is writing this box, so a typed local amount
                    // is not replaced by one recomputed from the rounded foreign amount.
                    if (!_isSettingFC && !global::Utils.StringUtil.IsNullOrWhiteSpace(txtExrate.Text.Trim()) && !global::Utils.StringUtil.IsNullOrWhiteSpace(txtFC.Text.Trim()))
                    {
                        _exrate.FCAmount = StringEx.ToDouble(txtFC.Text.Trim());
                        _exrate.Amount = Math.Round(_exrate.Exrate * _exrate.FCAmount, MidpointRounding.AwayFromZero);

                        txtVND.Text = _exrate.Amount.ToString();
                    }
                    // Clearing the foreign amount clears the local amount; otherwise the sum box
                    // shows this amount plus FcSumAmount from the passed data.
                    if (global::Utils.StringUtil.IsNullOrWhiteSpace(txtFC.Text.Trim()))
                        txtVND.Text = string.Empty;
                    else
                        txtSumFC.Text = (StringEx.ToDouble(txtFC.Text.Trim()) + _exrate.FcSumAmount).ToString();
                    break;
                case "txtVND":
                    if (!global::Utils.StringUtil.IsNullOrWhiteSpace(txtVND.Text.Trim()))
                    {
                        _exrate.Amount = StringEx.ToDouble(txtVND.Text.Trim());
                        // Foreign amount is local amount ÷ rate to 2 decimals, so 240,368 ÷
                        // 23,450.5 gives 10.25.
                        _exrate.FCAmount = Math.Round(_exrate.Amount / _exrate.Exrate, 2);

                        // Setting txtFC here raises its TextChanged; while the flag is set that
                        // handler leaves the typed local amount as it is.
                        _isSettingFC = true;
                        txtFC.Text = _exrate.FCAmount.ToString();
                        _isSettingFC = false;
                        // The bank value uses the bank rate: with bank rate 23,500 and 10.25 units
                        // it is 240,875, which leaves 507 against 240,368. For an input that
                        // difference shows as loss and for an output as profit. When the bank
                        // value is lower the roles swap, and equal values clear both boxes.
                        tempVnd = Math.Round(_exrate.BankExRate * _exrate.FCAmount, MidpointRounding.AwayFromZero);
                        if (tempVnd > _exrate.Amount)
                        {
                            txtLoss.Text = isCurrencyOutput ? string.Empty : (tempVnd - _exrate.Amount).ToString();
                            txtProfit.Text = isCurrencyOutput ? (tempVnd - _exrate.Amount).ToString() : string.Empty;
                        }
                        else if (tempVnd < _exrate.Amount)
                        {
                            txtLoss.Text = isCurrencyOutput ? (_exrate.Amount - tempVnd).ToString() : string.Empty;
                            txtProfit.Text = isCurrencyOutput ? string.Empty : (_exrate.Amount - tempVnd).ToString();
                        }
                        else
                        {
                            txtLoss.Text = string.Empty;
                            txtProfit.Text = string.Empty;
                        }
                    }
                    break;
                // Recomputes only profit and loss from the stored amounts; the local and foreign
                // amounts are not touched.
                case "txtBankExRate":
                    if (!global::Utils.StringUtil.IsNullOrWhiteSpace(txtBankExRate.Text.Trim()))
                    {
                        _exrate.BankExRate = StringEx.ToDouble(txtBankExRate.Text.Trim());
                        tempVnd = Math.Round(_exrate.BankExRate * _exrate.FCAmount, MidpointRounding.AwayFromZero);
                        if (tempVnd > _exrate.Amount)
                        {
                            txtLoss.Text = isCurrencyOutput ? string.Empty : (tempVnd - _exrate.Amount).ToString();
                            txtProfit.Text = isCurrencyOutput ? (tempVnd - _exrate.Amount).ToString() : string.Empty;
                        }
                        else if (tempVnd < _exrate.Amount)
                        {
                            txtLoss.Text = isCurrencyOutput ? (_exrate.Amount - tempVnd).ToString() : string.Empty;
                            txtProfit.Text = isCurrencyOutput ? string.Empty : (_exrate.Amount - tempVnd).ToString();
                        }
                        else
                        {
                            txtLoss.Text = string.Empty;
                            txtProfit.Text = string.Empty;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void NextTextBoxFocus(object sender)
        {
            TextEdit txt = (TextEdit)sender;
            // Enter in the rate box moves focus to txtFC; Enter in txtFC or txtVND matches no case
            // and does nothing.
            switch (txt.Name)
            {
                case "txtExrate":
                    txtFC.Focus();
                    break;
                case "txtStart":
                    txtVND.Focus();
                    break;
                case "txtEnd":
                    btnSubmit.PerformClick();
                    break;
                default:
                    break;
            }
        }

        #endregion
        #endregion

        #region " Window Event "

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Use to pass data to base form before closing
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // Events are raised only after OK or Continue; closing with Escape or the close icon
            // raises neither.
            if (_isSubmit) OnExrate();
            if (_isContinue) OnExrate_Continue();
            base.OnClosed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Escape:
                    // Escape closes the form through the same path as the close icon, so no event
                    // is raised.
                    this.Close();
                    break;
                default:
                    break;
            }
            base.OnKeyDown(e);
        }

        #region " Button Click Event "

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            _isSubmit = true;

            // When both rates are set and the rate exceeds the bank rate, the reported local
            // amount becomes bank rate × foreign amount: rate 23,600, bank rate 23,500 and 10
            // units give 235,000. Math.Round without a mode rounds a .5 to the even neighbour,
            // unlike the away-from-zero rounding in SetAmount.
            if (_exrate.Exrate > 0 && _exrate.BankExRate > 0)
            {
                if (_exrate.Exrate > _exrate.BankExRate) _exrate.Amount = Math.Round(_exrate.BankExRate * _exrate.FCAmount, 0);
            }
            // The picker value is copied only here, so a date change is returned only through OK
            // or Continue.
            _exrate.FCDateTime = dtpTransactionDate.Value;
            this.Close();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            _isContinue = true;

            // Same adjustment as btnSubmit_Click; only the flag, and so the event raised, differs.
            if (_exrate.Exrate > 0 && _exrate.BankExRate > 0)
            {
                if (_exrate.Exrate > _exrate.BankExRate) _exrate.Amount = Math.Round(_exrate.BankExRate * _exrate.FCAmount, 0);
            }
            _exrate.FCDateTime = dtpTransactionDate.Value;
            this.Close();
        }

        #endregion

        #region " TextBox KeyDown "
        /// <summary>
        /// Only Return with no modifiers moves on; KeyData includes modifier bits, so Shift+Return
        /// does not match.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) NextTextBoxFocus(sender);
        }
        #endregion

        #region " TextBox TextChanged "
        /// <summary>
        /// Shared by the rate, foreign and local boxes; SetAmount tells them apart by name.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            SetAmount(sender);
        }

        private void txtBankExRate_TextChanged(object sender, EventArgs e)
        {
            SetAmount(sender);
        }
        #endregion

        #region " Close form event "
        private void pboxClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void pboxClose_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
        private void pboxClose_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        #endregion

        #region " Move form event "
        /// <summary>
        /// Releasing the mouse capture and sending a non-client left-button-down on the caption
        /// lets Windows move the borderless form as if its title bar were dragged.
        /// </summary>
        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Common.ReleaseCapture();
                Common.SendMessage(this.Handle, Common.WM_NCLBUTTONDOWN, Common.HTCAPTION, 0);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Pressing Enter in the date picker repeats the constructor's prefill for the newly chosen
        /// date, under a wait form.
        /// </summary>
        private void dtpTransactionDate_KeyDown(object sender, KeyEventArgs e)
        {
            int year; int month; int day;
            DateTime date;
            switch (e.KeyData)
            {
                case Keys.Return:
                    if (isCurrencyOutput)
                    {
                        Common.ShowWaitForm(this);
                        year = StringEx.ToInt32(Common.VarCURRENCY_YMD.Substring(0, 4).ToString());
                        month = StringEx.ToInt32(Common.VarCURRENCY_YMD.Substring(4, 2).ToString());
                        day = StringEx.ToInt32(Common.VarCURRENCY_YMD.Substring(6, 2).ToString());
                        date = new DateTime(year, month, day);

                        #region " Get currency_ledger base on currencyType "
                        // As in the constructor, only dates after the CURRENCY_YMD date trigger
                        // the lookup. The rate box is overwritten only while the stored rate is
                        // zero, though _quantity is refreshed either way when a ledger row exists.
                        if (dtpTransactionDate.Value.Date > date.Date)
                        {
                            autoFillExchangeRate(_FCType, AccCD, dtpTransactionDate.Value);
                        }
                        #endregion
                        Common.CloseWaitForm();
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
