/*
 * Edits the VAT details attached to one chit line in a dialog and hands the edited
 * chitDetail_Insert back through the WorkFinished event. The constructor stores the chit type,
 * input state, detail object and amounts, then init wires the handlers, fills the year/month
 * combos and runs initControl. initControl calls getVatType, which fills the VAT-type list and
 * also sets the Type field to "SELL" or "BUY" or leaves it empty, before any code that branches on
 * Type. Serial symbols come from the chit_bill_release table through getINVOICE_SYMBOL, and
 * autoGetVATNumber proposes the next seven-digit VAT number for new sales entries. Save copies the
 * controls back into the same detail object and Delete blanks its VAT fields; both then raise
 * WorkFinished and close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static AccountManager.AM_Enums;
using Utils;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;


namespace AccountManager
{
    public partial class frmNewVAT : DevExpress.XtraEditors.XtraForm
    {
        AM_Enums.전표종류 chitType;
        AM_Enums.입력상태 inputState;
        chitDetail_Insert chitDetailInsert;
        /// <summary>
        /// Taxable base passed by the caller. It is shown when the detail has no stored base, and
        /// it is the input for the 10 % default on new sales entries.
        /// </summary>
        string vatTaxableAmount = string.Empty;
        /// <summary>
        /// VAT amount passed by the caller. When non-empty it is used instead of the computed
        /// default in a new entry.
        /// </summary>
        string vatAmount = string.Empty;
        bool isNewVAT = false;
        /// <summary>
        /// Chit numbers the caller already holds. autoGetVATNumber takes the largest of these and
        /// the last stored number before incrementing.
        /// </summary>
        List<string> listVATNumber = new List<string>();
        /// <summary>
        /// Set as a side effect of autoGetVATNumber. It holds the serial symbol whose range
        /// produced the number, or the first release row's symbol when the last stored serial is
        /// empty, and stays empty otherwise.
        /// </summary>
        string autoVatSerial = string.Empty;

        public double AMOUNT = 0;
        public double TAX = 0;
        /// <summary>
        /// "SELL" or "BUY" once getVatType has run. It stays empty for chit types or method
        /// settings that add no rows, and then none of the Type-dependent branches apply.
        /// </summary>
        string Type = string.Empty;
        string Note = string.Empty;
        /// <summary>
        /// Debit account of the chit as passed in. The "13883" test for the next-VAT options and
        /// the "133" test for the required VAT amount read this field, not chitDetailInsert.DEBIT.
        /// </summary>
        string debit = string.Empty;
        string credit = string.Empty;
        /// <summary>
        /// Chit date. Its year and the following year fill cb_Year, and its year and month are the
        /// combos' starting values.
        /// </summary>
        DateTime dateTimeChit;
        /// <summary>
        /// Filled by getINVOICE_SYMBOL in the same order as the serial lookup's rows, so the
        /// lookup's ItemIndex also indexes this list.
        /// </summary>
        List<string> listFormSymbol = new List<string>();
        /// <summary>
        /// True only for company code "2100" when Type is "BUY". The serial is then typed in
        /// txtINVOICE_SYMBOL and kept on save.
        /// </summary>
        bool isWhere2100 = false;
        public delegate void ChitVAT(chitDetail_Insert chitDetailInsert);
        /// <summary>
        /// Raised by save and delete with the same detail object the constructor received, after
        /// its fields have been written. The form closes right after.
        /// </summary>
        public event ChitVAT WorkFinished;

        /// <summary>
        /// Every argument is stored before init runs, because init and the methods it calls read
        /// these fields (chitDetailInsert, debit, Note and the amounts).
        /// </summary>
        public frmNewVAT(AM_Enums.전표종류 _chitType, AM_Enums.입력상태 _inputState, chitDetail_Insert _chitDetailInsert, List<string> listVATNum, bool isNewVAT, string _vatTaxableAmount, DateTime _dateTimeChit, string _vatAmount, string _Note, string _debit, string _credit)
        {
            this.InitializeComponent();
            this.chitType = _chitType;
            this.inputState = _inputState;
            this.chitDetailInsert = _chitDetailInsert;
            this.listVATNumber = listVATNum;
            this.isNewVAT = isNewVAT;
            this.vatTaxableAmount = _vatTaxableAmount;
            this.vatAmount = _vatAmount;
            this.Note = _Note;
            this.debit = _debit;
            this.credit = _credit;
            this.dateTimeChit = _dateTimeChit;
            this.init();
        }

        /// <summary>
        /// Proposes the next VAT chit number as seven zero-padded digits, with "0000001" as the
        /// default. It reads the most recent VAT-bearing detail that passes the account filter,
        /// plus all active bill-release ranges. If either query returns no rows, the default is
        /// returned and autoVatSerial is not touched.
        /// </summary>
        string autoGetVATNumber()
        {
            string vatNumber = "0000001";
            string query = @"SELECT CHIT_CD, CHIT_YMD, VAT_SERIAL_NO, VAT_CHIT_NO FROM chitdetailinfo 
                                    WHERE VAT_YMD <> '' AND (ISDEL IS NULL OR ISDEL <> '1') 
                                    AND ((DEBIT LIKE '3331%' OR CREDIT LIKE '3331%' OR CREDIT LIKE '511%' OR CREDIT LIKE '512%' OR CREDIT LIKE '711%') AND DEBIT NOT IN('33312') AND CREDIT NOT IN('33312')) 
                                    ORDER BY CHIT_YMD DESC LIMIT 1";
            string queryBillRelease = @"SELECT * FROM chit_bill_release WHERE (ISDEL IS NULL OR ISDEL <> '1') ORDER BY FROM_NUM, RELEASE_YMD";
            DataTable dt = Net_Procedur.Instance.executeTable(query);
            DataTable dt_BillRelease = Net_Procedur.Instance.executeTable(queryBillRelease);

            #region Check if Result is Valid
            if(dt == null || dt.Rows.Count == 0)
                return vatNumber;

            if (dt_BillRelease == null || dt_BillRelease.Rows.Count == 0)
                return vatNumber;
            #endregion

            #region Get Vat Information

            string vatSeialNO = dt.Rows[0]["VAT_SERIAL_NO"].ToString();
            int vatChitNO = StringEx.ToInt32(dt.Rows[0]["VAT_CHIT_NO"].ToString());
            // When the last stored detail has a serial, the base number is the larger of its
            // VAT_CHIT_NO and every entry in listVATNumber.
            if (!string.IsNullOrEmpty(vatSeialNO))
            {
                if (listVATNumber.Any())
                {
                    foreach (var item in listVATNumber)
                    {
                        if (StringEx.ToInt32(item) > vatChitNO)
                        {
                            vatChitNO = StringEx.ToInt32(item);
                        }
                    }
                }
                // Only release rows with this serial's BILL_SYMBOL and STATE "1" count. The number
                // is incremented when it lies in the half-open range from FROM_NUM up to TO_NUM: a
                // stored 41, a listed "45" and a range 1 to 100 give 46, returned as "0000046".
                // Each matching row is tested in turn against the current number. If none contains
                // it, "0000001" is returned and autoVatSerial keeps its value.
                var drs = dt_BillRelease.Select(string.Format("BILL_SYMBOL ='{0}'", vatSeialNO));
                if (drs != null && drs.Length > 0)
                {
                    foreach (DataRow item in drs)
                    {
                        if (item["STATE"].ToString() == "1")
                        {
                            int fromNO = StringEx.ToInt32(item["FROM_NUM"].ToString());
                            int toNO = StringEx.ToInt32(item["TO_NUM"].ToString());

                            if (vatChitNO >= fromNO && vatChitNO < toNO)
                            {
                                vatChitNO++;
                                vatNumber = vatChitNO.ToString().PadLeft(7, '0');
                                autoVatSerial = vatSeialNO;
                            }
                        }
                    }
                }
            }
            else
            {
                // With no stored serial the number stays "0000001", and the symbol comes from the
                // first release row in FROM_NUM, RELEASE_YMD order.
                var dr = dt_BillRelease.Rows[0];
                autoVatSerial = dr["BILL_SYMBOL"].ToString();
            }

            #endregion

            return vatNumber;
        }

        /// <summary>
        /// registEvent runs before any control is filled, so the Text assignments in initControl
        /// already fire the TextChanged handlers. showVATPercent is still called last, to refresh
        /// the rate label after everything is loaded.
        /// </summary>
        void init()
        {
            Common.SetFont(this);
            this.registEvent();


            //Year
            for (int i = dateTimeChit.Year; i <= dateTimeChit.Year + 1; i++)
            {
                // Offers only the chit's year and the one after it.
                cb_Year.Properties.Items.Add(i.ToString());
            }

            for (int i = 1; i <= 12; i++)
            {
                // Month items are "01" to "12", while EditValue below is set to the integer month.
                // buttonSave_Click pads the month back to two digits.
                cb_Month.Properties.Items.Add(i.ToString().PadLeft(2, '0'));
            }

            cb_Year.EditValue = dateTimeChit.Year;
            cb_Month.EditValue = dateTimeChit.Month;

            this.initControl();
            this.setLanguageforControls();
            this.showVATPercent();
        }

        // LookUpEdit에 들어갈 값을 추가한다
        void initControl()
        {
            this.lookUpEditVATType.DataBindings.Clear();
            // This must run before any Type check below, since getVatType is what assigns Type.
            this.lookUpEditVATType.Properties.DataSource = this.getVatType(this.chitType);
            this.lookUpEditVATType.Properties.ForceInitialize();
            this.lookUpEditVATType.Properties.PopulateColumns();
            this.lookUpEditVATType.Properties.DisplayMember = "NAME";
            this.lookUpEditVATType.Properties.ValueMember = "VALUE";
            this.lookUpEditVATType.Properties.ShowHeader = false;
            this.lookUpEditVATType.Properties.NullText = string.Empty;

            // Hides every column except NAME, so the drop-down shows only the display text.
            for (int idx = 0; idx < this.lookUpEditVATType.Properties.Columns.Count; idx++)
            {
                var colInfo = this.lookUpEditVATType.Properties.Columns[idx];
                var strTemp = colInfo.FieldName;
                switch (strTemp)
                {
                    case "NAME":
                        break;
                    default:
                        colInfo.Visible = false;
                        break;
                }
            }

            // The stored VAT_INFO_TYPE is a VALUE, but it is applied as a row index. Sales lists
            // have VALUE i at row i, so 0 to 3 map directly and anything above 3 becomes -1 (no
            // selection). Purchase lists hold "0", "2" and "3" at rows 0, 1 and 2, so 2 and 3
            // shift down by one, while 1 or anything above 3 becomes -1; a stored "3" selects row
            // 2. With Type empty the number is used unchanged.
            if (string.Empty != this.chitDetailInsert.VAT_INFO_TYPE)
            {
                int iVatInfoTypeIndex = StringEx.ToInt32(chitDetailInsert.VAT_INFO_TYPE);

                if (Type == "SELL" && iVatInfoTypeIndex > 3)
                    iVatInfoTypeIndex = -1;
                else if (Type == "BUY" && (iVatInfoTypeIndex == 2 || iVatInfoTypeIndex == 3))
                {
                    iVatInfoTypeIndex--;
                }
                else if (Type == "BUY" && (iVatInfoTypeIndex == 1 || iVatInfoTypeIndex > 3))
                    iVatInfoTypeIndex = -1;

                this.lookUpEditVATType.ItemIndex = iVatInfoTypeIndex;
            }
            else
            {

                // With no stored type, the first row is selected.
                this.lookUpEditVATType.ItemIndex = 0;
            }

            this.lookUpEditINVOICE_SYMBOL.DataBindings.Clear();
            // Filling this lookup also fills listFormSymbol, which the "2026" invoice-name code
            // below indexes.
            this.lookUpEditINVOICE_SYMBOL.Properties.DataSource = this.getINVOICE_SYMBOL();
            this.lookUpEditINVOICE_SYMBOL.Properties.ForceInitialize();
            this.lookUpEditINVOICE_SYMBOL.Properties.PopulateColumns();
            this.lookUpEditINVOICE_SYMBOL.Properties.DisplayMember = "NAME";
            this.lookUpEditINVOICE_SYMBOL.Properties.ValueMember = "VALUE";
            this.lookUpEditINVOICE_SYMBOL.Properties.ShowHeader = false;
            this.lookUpEditINVOICE_SYMBOL.Properties.NullText = string.Empty;

            for (int idx = 0; idx < this.lookUpEditINVOICE_SYMBOL.Properties.Columns.Count; idx++)
            {
                var colInfo = this.lookUpEditINVOICE_SYMBOL.Properties.Columns[idx];
                var strTemp = colInfo.FieldName;
                switch (strTemp)
                {
                    case "NAME":
                        break;
                    default:
                        colInfo.Visible = false;
                        break;
                }
            }

            // For company "2026" the invoice-name box is shown. For "2026" or isWhere2100, a
            // purchase uses the free-text serial box and a sale keeps the lookup. Other
            // combinations keep the designer settings until the visibility pass at the end of
            // init.
            isWhere2100 = Config.Instance.configData.companyCD == "2100" && Type == "BUY";
            if (Config.Instance.configData.companyCD == "2026")
            {
                this.lblVatInvoiceNM.Visible = this.txtVatInvoiceNM.Visible = true;

                bool isPurchase = Type == "BUY";
                this.txtINVOICE_SYMBOL.Visible = isPurchase;
                this.lookUpEditINVOICE_SYMBOL.Visible = !isPurchase;
            }
            else if (isWhere2100)
            {
                bool isPurchase = Type == "BUY";
                this.txtINVOICE_SYMBOL.Visible = isPurchase;
                this.lookUpEditINVOICE_SYMBOL.Visible = !isPurchase;
            }

            // An existing serial goes into whichever serial control this company and Type use.
            // With no serial, only a new detail (CHIT_CD empty) gets a default: autoGetVATNumber
            // is called just for its autoVatSerial side effect, and the lookup falls back to row 0
            // if that stays empty.
            if ((chitDetailInsert.VAT_SERIAL_NO ?? "") != "")
                if (Config.Instance.configData.companyCD == "2026" && Type == "BUY" || isWhere2100)
                    this.txtINVOICE_SYMBOL.Text = chitDetailInsert.VAT_SERIAL_NO;
                else
                    this.lookUpEditINVOICE_SYMBOL.Text = chitDetailInsert.VAT_SERIAL_NO;
            else
            {
                if (chitDetailInsert.CHIT_CD == "")
                {
                    autoGetVATNumber();
                    if (autoVatSerial != "")
                        this.lookUpEditINVOICE_SYMBOL.Text = autoVatSerial;
                    else
                        this.lookUpEditINVOICE_SYMBOL.ItemIndex = 0;
                }
            }

            // The next-VAT and undefine options apply only when the debit starts with "13883".
            // Otherwise all four related controls are hidden, and buttonSave_Click clears both
            // values.
            if (debit.StartsWith("13883"))
            {
                ck_IsNextVat.Visible = true;
                ck_Undefine.Visible = true;
            }
            else
            {
                ck_IsNextVat.Visible = false;
                cb_Month.Visible = false;
                cb_Year.Visible = false;
                ck_Undefine.Visible = false;
            }

            // 부가세 금액, 과세대상금액에 대해 천단위 마스크 사용
            this.textBoxTaxable.Properties.Mask.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            this.TxtBoxVATAmount.Properties.Mask.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;

            // 과세대상금액
            if (chitDetailInsert.VAT_AMOUNT == 0)
            {
                // In this form the detail's VAT_AMOUNT field holds the taxable base, and save
                // writes the base back into it. A zero there means nothing is stored yet, so the
                // caller's amount is shown instead.
                textBoxTaxable.Text = this.vatTaxableAmount;
            }
            else
            {
                textBoxTaxable.Text = chitDetailInsert.VAT_AMOUNT.ToString();
            }
            // Checked only when IS_NEXTVAT has the eight characters that save writes (the year, a
            // two-digit month and "01").
            ck_IsNextVat.Checked = !string.IsNullOrEmpty(chitDetailInsert.IS_NEXTVAT) && chitDetailInsert.IS_NEXTVAT.Length == 8 ? true : false;
            ck_Undefine.Checked = (chitDetailInsert.UNDEFINE ?? "") == "1";
            // Any non-empty IS_NEXTVAT replaces the year and month taken from the chit date.
            if (!string.IsNullOrEmpty(chitDetailInsert.IS_NEXTVAT))
            {
                DateTime chitDate = Common.StringToDateTime(chitDetailInsert.IS_NEXTVAT);
                cb_Year.EditValue = chitDate.Year;
                cb_Month.EditValue = chitDate.Month;
            }

            // Only a new entry (입력상태.입력) with no stored type gets defaults, and a sale selects row
            // 3, whose VALUE is "3". The caller's VAT amount is used if given. Otherwise a sale
            // gets 10 % of the base: 1,234,567 gives 123,456.7, which rounds away from zero to
            // 123,457.
            if (this.inputState == AM_Enums.입력상태.입력 && string.Empty == chitDetailInsert.VAT_INFO_TYPE)
            {
                if (Type == "SELL") lookUpEditVATType.ItemIndex = 3;
                if (vatAmount != "")
                    TxtBoxVATAmount.Text = vatAmount;
                else if (vatTaxableAmount != "" && Type == "SELL")
                {
                    // The "0,0" format groups thousands and prints zero as "00", which the next
                    // line maps back to "0". Any "." in the formatted text is turned into ",".
                    string Value = string.Format("{0:0,0}", Math.Round(Double.Parse(vatTaxableAmount) * 10 / 100, MidpointRounding.AwayFromZero)).Replace(".", ",");
                    TxtBoxVATAmount.Text = Value == "00" ? "0" : Value;
                }
            }
            else
            {
                // VAT_TAXABLE_AMOUNT holds the VAT amount in this form, the counterpart of the
                // base mapping above. A zero leaves the box empty (null).
                TxtBoxVATAmount.EditValue = chitDetailInsert.VAT_TAXABLE_AMOUNT.ToString() != "0" ? (chitDetailInsert.VAT_TAXABLE_AMOUNT.ToString()) : null;
            }
            textBoxChitNo.Text = chitDetailInsert.VAT_CHIT_NO;


            // For company "2026", a new entry takes the invoice name from the form symbol of the
            // selected serial row. Otherwise the stored VAT_INVOICE_NM is shown.
            if (Config.Instance.configData.companyCD == "2026")
                if (AM_Enums.입력상태.입력 == inputState && lookUpEditINVOICE_SYMBOL.ItemIndex >= 0)
                    txtVatInvoiceNM.Text = listFormSymbol[lookUpEditINVOICE_SYMBOL.ItemIndex];
                else
                    txtVatInvoiceNM.Text = chitDetailInsert.VAT_INVOICE_NM;

            string chit_date = chitDetailInsert.VAT_YMD;
            // An empty VAT_YMD lets AM_CommonAPI set up the picker. Otherwise three layouts are
            // read. Eight digits are split into year, month and day at positions 0, 4 and 6. A
            // slash form is read as day at 0, month at 3 and a two-digit year at 6, prefixed with
            // "20". Any dashed string is passed to Convert.ToDateTime.
            if (string.Empty == chit_date)
            {
                AM_CommonAPI.SetDataTimePickerForCountry(false, this.dateTimePickerVAT);
            }
            else
            {
                if (chit_date.IndexOf('-') == -1)
                {
                    if (chit_date.IndexOf('/') == -1)
                    {
                        dateTimePickerVAT.Value = Convert.ToDateTime(string.Format("{0}-{1}-{2}", chit_date.Substring(0, 4), chit_date.Substring(4, 2), chit_date.Substring(6, 2)));
                    }
                    else
                    {
                        dateTimePickerVAT.Value = Convert.ToDateTime(string.Format("20{0}-{1}-{2}", chit_date.Substring(6, 2), chit_date.Substring(3, 2), chit_date.Substring(0, 2)));
                    }
                }
                else
                {
                    dateTimePickerVAT.Value = Convert.ToDateTime(chit_date);
                }
            }

            // VAT_ISFREE "1" is the only value that ticks checkBox1; save writes "1" or empty.
            this.checkBox1.Checked = "1" == chitDetailInsert.VAT_ISFREE;
            this.txt_TAXCode.Text = this.chitDetailInsert.VAT_TAXCD_COMP;
            this.textEdit_CustomerNM.Text = this.chitDetailInsert.VAT_COMPANY_ISSUE;
            this.rtxt_ETC.Text = this.chitDetailInsert.VAT_ETC;

            // A non-empty Note from the caller replaces the stored VAT_ETC.
            if (string.Empty != Note)
            {
                rtxt_ETC.Text = Note;
            }

            // In 삭제 state every control in the group box except Cancel is disabled, including Save
            // and Delete. In any other state they are all enabled, including the two lookups the
            // designer leaves disabled.
            foreach (Control c in this.groupBox1.Controls)
            {
                if (c.Name != this.buttonCancel.Name)
                {
                    c.Enabled = !(AM_Enums.입력상태.삭제 == this.inputState);
                }
            }

            // A new sales VAT always gets the auto number, replacing the VAT_CHIT_NO set above.
            // This second call may set autoVatSerial again, but the serial lookup is not updated
            // here.
            if (isNewVAT && Type == "SELL")
            {
                textBoxChitNo.Text = autoGetVATNumber();
            }

            // Final visibility pass. "2026" always shows the invoice-name row. A purchase outside
            // isWhere2100 hides the serial label and lookup, and save then stores an empty
            // VAT_SERIAL_NO.
            if (Config.Instance.configData.companyCD == "2026")
                this.lblVatInvoiceNM.Visible = this.txtVatInvoiceNM.Visible = true;
            else if(!isWhere2100 && Type == "BUY")
            {
                this.label3.Visible = false;
                this.lookUpEditINVOICE_SYMBOL.Visible = false;
            }
        }

        /// <summary>
        /// Called once from init, so each handler is attached once per form instance.
        /// </summary>
        void registEvent()
        {
            this.LocationChanged += new EventHandler(this.frmProdutInput_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(this.frmVAT_FormClosed);
            this.KeyDown += new KeyEventHandler(this.frmVAT_KeyDown);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.textBoxTaxable.TextChanged += new EventHandler(this.textBoxTaxable_TextChanged);
            this.TxtBoxVATAmount.TextChanged += new EventHandler(this.TxtBoxVATAmount_TextChanged);
            this.txt_TAXCode.KeyDown += new KeyEventHandler(this.txt_TAXCode_KeyDown);
            this.txt_TAXCode.GotFocus += new EventHandler(this.txt_TAXCode_GotFocus);
            this.txt_TAXCode.LostFocus += new EventHandler(this.txt_TAXCode_LostFocus);
            this.rtxt_ETC.TextChanged += new EventHandler(this.rtxt_ETC_TextChanged);
            this.lookUpEditVATType.EditValueChanged += new EventHandler(this.lookUpEditVATType_EditValueChanged);
            this.ck_IsNextVat.CheckedChanged += new EventHandler(ck_IsNextVat_CheckedChanged);
            this.ck_Undefine.CheckedChanged += new EventHandler(ck_Undefine_CheckedChanged);
            this.lookUpEditINVOICE_SYMBOL.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(lookUpEditINVOICE_SYMBOL_Closed);
            
        }

        /// <summary>
        /// After the serial drop-down closes, company "2026" copies the chosen row's form symbol
        /// into the invoice-name box. The checks cover an empty list and no selection.
        /// </summary>
        private void lookUpEditINVOICE_SYMBOL_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            if (Config.Instance.configData.companyCD == "2026" && listFormSymbol.Count > 0 && lookUpEditINVOICE_SYMBOL.ItemIndex >= 0)
                txtVatInvoiceNM.Text = listFormSymbol[lookUpEditINVOICE_SYMBOL.ItemIndex];
        }

        /// <summary>
        /// Next-VAT and undefine exclude each other, because checking one unchecks the other. The
        /// year and month combos are visible only while next-VAT is checked.
        /// </summary>
        void ck_IsNextVat_CheckedChanged(object sender, EventArgs e)
        {
            if(ck_IsNextVat.Checked)
            {
                this.cb_Year.Visible = true;
                this.cb_Month.Visible = true;
            }
            else
            {
                this.cb_Year.Visible = false;
                this.cb_Month.Visible = false;
            }

            if (ck_IsNextVat.Checked) ck_Undefine.Checked = false;
        }

        void ck_Undefine_CheckedChanged(object sender, EventArgs e)
        {
            if(ck_Undefine.Checked)  ck_IsNextVat.Checked = false;
        }

        /// <summary>
        /// Recalculates the VAT amount when the type changes. With sVATMethodType "2", the selected
        /// VALUE is used as a percentage: a base of 250,000 with VALUE "10" gives 25,000. Otherwise
        /// VALUE "0" or "1" sets the amount to "0", and on sales "2" applies 5 % and "3" applies 10
        /// %; a base of 123,457 at 5 % is 6,172.85, rounded to 6,173. Purchase types "2" and "3"
        /// leave the typed amount alone.
        /// </summary>
        void lookUpEditVATType_EditValueChanged(object sender, EventArgs e)
        {
            string Value;

            if(Common.sVATMethodType == "2")
            {
                Value = string.Format("{0:0,0}", Math.Round(StringEx.ToDouble(textBoxTaxable.Text.Trim()) * StringEx.ToInt32(lookUpEditVATType.EditValue.ToString()) * 1 / 100, MidpointRounding.AwayFromZero)).Replace(".", ",");
                TxtBoxVATAmount.Text = Value == "00" ? "0" : Value;
            }
            else
            {
                if (lookUpEditVATType.EditValue.ToString() == "0" || lookUpEditVATType.EditValue.ToString() == "1") TxtBoxVATAmount.Text = "0";
                if (Type == "SELL")
                {
                    if (lookUpEditVATType.EditValue.ToString() == "2")
                    {
                        Value = string.Format("{0:0,0}", Math.Round(StringEx.ToDouble(textBoxTaxable.Text.Trim()) * 5 / 100, MidpointRounding.AwayFromZero)).Replace(".", ",");
                        TxtBoxVATAmount.Text = Value == "00" ? "0" : Value;
                    }
                    else if (lookUpEditVATType.EditValue.ToString() == "3")
                    {
                        Value = string.Format("{0:0,0}", Math.Round(StringEx.ToDouble(textBoxTaxable.Text.Trim()) * 10 / 100, MidpointRounding.AwayFromZero)).Replace(".", ",");
                        TxtBoxVATAmount.Text = Value == "00" ? "0" : Value;
                    }
                }
            }
        }

        /// <summary>
        /// Captions come from LanguageManager keys. showVATPercent overwrites label10 whenever the
        /// base is non-zero.
        /// </summary>
        void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("VAT_INFO", true);
            this.ck_IsNextVat.Text = LanguageManager.Instance.getLanguage("IS_NEXTVAT", true);
            this.ck_Undefine.Text = LanguageManager.Instance.getLanguage("UNDEFINE", true);
            this.label1.Text = LanguageManager.Instance.getLanguage("lblYMD", true);
            this.label2.Text = LanguageManager.Instance.getLanguage("lblVAT_NO", true);
            this.label3.Text = LanguageManager.Instance.getLanguage("SERIAL_NO", true);
            this.lblVatInvoiceNM.Text = LanguageManager.Instance.getLanguage("lbl_formofinvoice", true);
            this.label6.Text = LanguageManager.Instance.getLanguage("ETC", true);
            this.label8.Text = LanguageManager.Instance.getLanguage("VAT_TAXABLE_AMOUNT", true);
            this.label9.Text = LanguageManager.Instance.getLanguage("VAT_AMOUNT", true);
            this.label10.Text = LanguageManager.Instance.getLanguage("VAT RATE", true);
            this.label11.Text = LanguageManager.Instance.getLanguage("ETC", true);
            this.btnDelete.Text = LanguageManager.Instance.getLanguage("btndelete", true);
            this.buttonSave.Text = LanguageManager.Instance.getLanguage("btnOK", true) + " (S)";
            this.buttonCancel.Text = LanguageManager.Instance.getLanguage("btnclose", true);
            string s = string.Empty;
            
            // For 입금전표 and 출금전표, the caption choice repeats the account-prefix tests of
            // getVatType, apart from its company "1408" case and its sVATMethodType check.
            switch (this.chitType)
            {            
                case AM_Enums.전표종류.매출전표:
                    s = LanguageManager.Instance.getLanguage("VAT_NOT_VAT_RECEIPT", true);
                    this.label4.Text = LanguageManager.Instance.getLanguage("Tax Code Receive Company", true);
                    this.label5.Text = LanguageManager.Instance.getLanguage("Company Invoice Receive", true);
                    break;
                case AM_Enums.전표종류.매입전표:
                    this.label4.Text = LanguageManager.Instance.getLanguage("Tax Code Company", true);
                    this.label5.Text = LanguageManager.Instance.getLanguage("Company Invoice", true);
                    s = LanguageManager.Instance.getLanguage("VAT_NOT_VAT_DEFRAYMENT", true);
                    break;
                case AM_Enums.전표종류.입금전표:
                case AM_Enums.전표종류.출금전표:
                    // IndexOf(code) == 0 means the account starts with that code. The negated
                    // chain is true when the debit or credit starts with any single listed code,
                    // or when both halves of a bracketed pair match, such as a debit starting with
                    // _s138 together with a credit starting with _s338.
                    if (!
                    (chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s133) != 0 &&
                    chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s621) != 0 &&
                    chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s623) != 0 &&
                    chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s642) != 0 &&
                    chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s641) != 0 &&
                    chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s627) != 0 &&
                    chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s111) != 0 &&
                    chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s112) != 0 &&
                    chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s113) != 0 &&
                    chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s141) != 0 &&
                    chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s311) != 0 &&
                    chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s331) != 0 &&
                    chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s341) != 0 &&
                    chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s335) != 0 &&
                    chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s13883) != 0 &&
                    (chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s138) != 0 || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s338) != 0) && chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s331) != 0 && (chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s156) != 0 || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s711) != 0) && (chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s511) != 0 || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s131) != 0)
                    ))
                    {
                        // A debit starting with one of the five listed prefixes, paired with a
                        // credit starting with _s3331, _s511 or _s512, gets the receiving-side
                        // captions. Every other match gets the issuing-side ones.
                        if (
                            (chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s621) == 0 ||
                            chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s623) == 0 ||
                            chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s642) == 0 ||
                            chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s641) == 0 ||
                            chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s627) == 0)
                            && (chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s3331) == 0 ||
                            chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s511) == 0 ||
                            chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s512) == 0))
                        {
                            this.label4.Text = LanguageManager.Instance.getLanguage("Tax Code Receive Company", true);
                            this.label5.Text = LanguageManager.Instance.getLanguage("Company Invoice Receive", true);
                            s = LanguageManager.Instance.getLanguage("VAT_NOT_VAT_RECEIPT", true);
                        }
                        else
                        {
                            this.label4.Text = LanguageManager.Instance.getLanguage("Tax Code Company", true);
                            this.label5.Text = LanguageManager.Instance.getLanguage("Company Invoice", true);
                            s = LanguageManager.Instance.getLanguage("VAT_NOT_VAT_DEFRAYMENT", true);
                        }
                    }
                    else if (
                            chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s3331) == 0
                            || chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s3331) == 0
                            || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s511) == 0
                            || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s512) == 0
                            || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s711) == 0
                            || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s3387) == 0
                            )
                    {
                        // Otherwise, a debit or credit starting with _s3331, or a credit with one
                        // of the other listed prefixes, gets the receiving-side captions.
                        this.label4.Text = LanguageManager.Instance.getLanguage("Tax Code Receive Company", true);
                        this.label5.Text = LanguageManager.Instance.getLanguage("Company Invoice Receive", true);
                        s = LanguageManager.Instance.getLanguage("VAT_NOT_VAT_RECEIPT", true);
                    }
                    else if ((chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s152) == 0 || chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s156) == 0) && chitDetailInsert.CREDIT.IndexOf("336") == 0 && Config.Instance.configData.companyCD == "1868")
                    {
                        this.label4.Text = LanguageManager.Instance.getLanguage("Tax Code Company", true);
                        this.label5.Text = LanguageManager.Instance.getLanguage("Company Invoice", true);
                        s = LanguageManager.Instance.getLanguage("VAT_NOT_VAT_DEFRAYMENT", true);
                    }
                    else
                    {
                        // In this remaining case only checkBox1's caption is chosen, and label4
                        // and label5 keep their previous text.
                        s = LanguageManager.Instance.getLanguage("VAT_NOT_VAT_RECEIPT", true);
                    }
                    break;
                default:
                    s = LanguageManager.Instance.getLanguage("VAT_NOT_VAT_RECEIPT", true);
                    this.label4.Text = LanguageManager.Instance.getLanguage("Tax Code Receive Company", true);
                    this.label5.Text = LanguageManager.Instance.getLanguage("Company Invoice Receive", true);
                    break;
            }

            this.checkBox1.Text = s;
        }

        /// <summary>
        /// Captions are refreshed only while the form is shown; a hidden form keeps its old
        /// captions.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                this.setLanguageforControls();
            }
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Supplies MyFormPainter, bound to this form's LookAndFeel, as the border painter.
            return new MyFormPainter(this, this.LookAndFeel);
        }

        private void frmProdutInput_LocationChanged(object sender, EventArgs e)
        {
            // Moving or closing the form dismisses the shared tooltip, which txt_TAXCode_GotFocus
            // opens at a fixed screen point.
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmVAT_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form from any focused control. Ctrl+S
        /// moves focus to Save and then calls its handler with null arguments, which the handler
        /// never reads. Ctrl+Q closes without saving.
        /// </summary>
        private void frmVAT_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {                
                case Keys.S | Keys.Control:
                    this.buttonSave.Focus();
                    this.buttonSave_Click(null, null);
                    break;
                case Keys.Q | Keys.Control:
                    this.Close();
                    break;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // After confirmation, the VAT fields of the shared detail are blanked or zeroed, the
            // detail is passed to WorkFinished, and the form closes. IS_NEXTVAT and UNDEFINE are
            // not changed here. Answering No leaves everything as it was.
            if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_DELETE_CHOICE", true), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
            {
                chitDetailInsert.VAT_INFO_TYPE = string.Empty;
                chitDetailInsert.VAT_AMOUNT = 0;
                chitDetailInsert.VAT_TAXABLE_AMOUNT = 0;
                chitDetailInsert.VAT_CHIT_NO = string.Empty;
                chitDetailInsert.VAT_SERIAL_NO = string.Empty;
                chitDetailInsert.VAT_YMD = string.Empty;
                chitDetailInsert.VAT_ISFREE = string.Empty;
                chitDetailInsert.VAT_TAXCD_COMP = string.Empty;
                chitDetailInsert.VAT_COMPANY_ISSUE = string.Empty;
                chitDetailInsert.VAT_PRODUCT_NM = string.Empty;
                chitDetailInsert.VAT_INVOICE_CD = string.Empty;
                chitDetailInsert.VAT_INVOICE_NM = string.Empty;
                chitDetailInsert.VAT_ETC = string.Empty;

                if (this.WorkFinished != null)
                {
                    this.WorkFinished(chitDetailInsert);
                }
                this.Close();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // 부가세 정보, 과세대상금액, 부가새액, 부가세번호 중 하나라도 입력 안했을 방우
            if (!this.checkVATValue())
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_VAT_Not_Input", true), "Information", MessageBoxExButton.OK);
            }
            else
            {
                // Writes the controls back into the detail object the caller passed in. The base
                // box goes to VAT_AMOUNT and the VAT box to VAT_TAXABLE_AMOUNT, the same pairing
                // init reads. An empty VAT box leaves the previous VAT_TAXABLE_AMOUNT in place.
                chitDetailInsert.VAT_INFO_TYPE = this.lookUpEditVATType.EditValue + "";
                chitDetailInsert.VAT_AMOUNT = StringEx.ToDouble(textBoxTaxable.Text);
  
                if (!string.IsNullOrEmpty(TxtBoxVATAmount.Text))
                {
                    chitDetailInsert.VAT_TAXABLE_AMOUNT = StringEx.ToDouble(TxtBoxVATAmount.Text);
                }

                chitDetailInsert.VAT_CHIT_NO = textBoxChitNo.Text;
                // Stored as eight digits, the first of the layouts init reads back.
                chitDetailInsert.VAT_YMD = dateTimePickerVAT.Value.ToString("yyyyMMdd");
                chitDetailInsert.VAT_ISFREE = this.checkBox1.Checked ? "1" : string.Empty;
                chitDetailInsert.VAT_TAXCD_COMP = this.txt_TAXCode.Text;
                chitDetailInsert.VAT_COMPANY_ISSUE = this.textEdit_CustomerNM.Text;
                chitDetailInsert.VAT_INVOICE_CD = string.Empty;
                chitDetailInsert.VAT_INVOICE_NM = string.Empty;
                // The serial comes from whichever serial control is visible. "2026" also stores
                // the trimmed invoice name, and a purchase outside isWhere2100 stores no serial at
                // all.
                chitDetailInsert.VAT_SERIAL_NO = txtINVOICE_SYMBOL.Visible ? txtINVOICE_SYMBOL.Text : lookUpEditINVOICE_SYMBOL.EditValue + "";
                if (Config.Instance.configData.companyCD == "2026")
                {
                    chitDetailInsert.VAT_INVOICE_NM = txtVatInvoiceNM.Text.Trim();
                }
                else if (!isWhere2100 && Type == "BUY") { chitDetailInsert.VAT_SERIAL_NO = string.Empty; }
                chitDetailInsert.VAT_PRODUCT_NM = string.Empty;
                chitDetailInsert.VAT_ETC = rtxt_ETC.Text;
                // Pads a one-character month, so EditValue 3 becomes "03". IS_NEXTVAT is then the
                // year followed by "0301", the eight characters init checks for.
                string bM = ((cb_Month.EditValue + "").Length > 1 ? cb_Month.EditValue + "" : "0" + cb_Month.EditValue + "");
                chitDetailInsert.IS_NEXTVAT = ck_IsNextVat.Checked ? string.Format("{0}{1}01", cb_Year.EditValue + "", bM) : string.Empty;
                chitDetailInsert.UNDEFINE = ck_Undefine.Checked ? "1" : "0";
                // For debits that do not start with "13883", both values are reset whatever the
                // checkboxes show.
                if (!debit.StartsWith("13883"))
                {
                    chitDetailInsert.IS_NEXTVAT = string.Empty;
                    chitDetailInsert.UNDEFINE = "0";
                } 

                if (this.WorkFinished != null)
                {
                    this.WorkFinished(chitDetailInsert);
                }
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBoxTaxable_TextChanged(object sender, EventArgs e)
        {
            // A change in either amount refreshes the rate label. Typing in the base does not
            // recompute the VAT amount; only a type change does that.
            showVATPercent();
        }

        private void TxtBoxVATAmount_TextChanged(object sender, EventArgs e)
        {
            showVATPercent();
        }

        private void txt_TAXCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Outside 삭제 state, F1 opens the customer picker as a modal dialog. A selection fills
            // the tax code and customer name through customerInfo_SelectCustomer.
            if (!this.inputState.Equals(입력상태.삭제) && e.KeyData == Keys.F1)
            {
                Ne_ToolTip.Instance.closeCurToolTip();
                frmCustomerInfo customerInfo = new frmCustomerInfo(string.Empty);
                customerInfo.WindowState = FormWindowState.Normal;
                customerInfo.ShowInTaskbar = true;
                customerInfo.SelectCustomer += new frmCustomerInfo.CustomerInfoEventHandler(this.customerInfo_SelectCustomer);
                customerInfo.ShowDialog();
            }
        }

        public void txt_TAXCode_GotFocus(object sender, EventArgs e)
        {
            // The tooltip point is the text box's Location converted with the form's
            // PointToScreen. No tooltip is shown in 삭제 state.
            TextEdit textedit = (TextEdit)sender;
            Point point = new Point(textedit.Location.X, textedit.Location.Y);
            point = this.PointToScreen(point);

            if (!this.inputState.Equals(입력상태.삭제))
            {
                Ne_ToolTip.Instance.tooltip.show(LanguageManager.Instance.getLanguage("MGS_HELP_CUSTOMER", true), LanguageManager.Instance.getLanguage("TSHelper", true), point);
            }
        }

        public void txt_TAXCode_LostFocus(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        private void rtxt_ETC_TextChanged(object sender, EventArgs e)
        {
            // The note is limited to 100 bytes in Encoding.Default, not 100 characters. On
            // overflow a message is shown and characters are dropped from the end until the byte
            // count fits; 60 characters of two bytes each (120 bytes) are cut to 50. Setting Text
            // raises this handler again, and the shortened text then passes.
            int len = System.Text.Encoding.Default.GetByteCount(rtxt_ETC.Text);

            if (len > 100)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("CHK_INPUT_LENGTH", true), MessageBoxExButton.OK);
                string text = rtxt_ETC.Text;
                while (text.Length > 0 && System.Text.Encoding.Default.GetByteCount(text) > 100)
                    text = text.Substring(0, text.Length - 1);
                rtxt_ETC.Text = text;
            }
        }

        public void customerInfo_SelectCustomer(Customer_Info info)
        {
            // Callback for frmCustomerInfo.SelectCustomer; it copies the chosen customer's tax
            // code and name.
            this.txt_TAXCode.Text = info.TaxCD;
            this.textEdit_CustomerNM.Text = info.CustomerNM;
        }

        public DataView getINVOICE_SYMBOL()
        {
            // Only digits, '-' and '/' are kept, a dashed date is rewritten as yyyyMMdd, and the
            // result is concatenated into the SQL unquoted. The query returns the two most recent
            // ranges released on or before the VAT date, or overall when the VAT date is empty.
            string vatYmd = new string((this.chitDetailInsert.VAT_YMD ?? "").Where(ch => char.IsDigit(ch) || ch == '-' || ch == '/').ToArray());
            if (vatYmd.IndexOf('-') != -1) vatYmd = Convert.ToDateTime(vatYmd).ToString("yyyyMMdd");
            string query = "SELECT FORM_SYMBOL,BILL_SYMBOL AS NAME, BILL_SYMBOL AS VALUE FROM chit_bill_release WHERE ifnull(ISDEL,'0') <> '1'  " + (vatYmd == "" ? "" : "  AND RELEASE_YMD <= " + vatYmd) + " ORDER BY RELEASE_YMD DESC LIMIT 2 ";
            DataTable dt = Net_Procedur.Instance.executeTable(query);

            // When an existing detail (CHIT_CD set) has a serial that is not among the returned
            // rows, a row for it is appended so the lookup can still show the stored value. The
            // stored invoice name becomes that row's form symbol.
            if ((chitDetailInsert.CHIT_CD ?? "") != "" && (chitDetailInsert.VAT_SERIAL_NO ?? "") != "")
                if (dt.Select("VALUE='" + chitDetailInsert.VAT_SERIAL_NO + "'").Length == 0)
                {
                    DataRow dr = dt.NewRow();
                    dr["NAME"] = chitDetailInsert.VAT_SERIAL_NO;
                    dr["VALUE"] = chitDetailInsert.VAT_SERIAL_NO;
                    dr["FORM_SYMBOL"] = chitDetailInsert.VAT_INVOICE_NM;
                    dt.Rows.Add(dr);
                }
            // Form symbols are appended in row order and the list is never cleared. listFormSymbol
            // therefore lines up with the lookup only while this runs once per form, which is how
            // initControl calls it.
            foreach(DataRow dr in dt.Rows) listFormSymbol.Add(dr["FORM_SYMBOL"].ToString());

            return dt.DefaultView;
        }

        /// <summary>
        /// Builds the NAME/VALUE list for the VAT-type lookup and, as a side effect, sets Type.
        /// Sales lists have four rows with VALUE "0" to "3", captioned VAT_FORM_1_SELL to
        /// VAT_FORM_4_SELL. Purchase lists have three rows with VALUE "0", "2" and "3". 매입전표 always
        /// gets the purchase list; the other handled types add rows only when sVATMethodType is
        /// "1", and unhandled types get an empty table with Type unchanged.
        /// </summary>
        public DataView getVatType(AM_Enums.전표종류 chitType)
        {
            DataTable table = new DataTable();
            table.Columns.Add("NAME");
            table.Columns.Add("VALUE");

            string formNo1 = LanguageManager.Instance.getLanguage("VAT_FORM_1_NO119", true);
            string formNo2 = LanguageManager.Instance.getLanguage("VAT_FORM_2_NO119", true);
            string formNo3 = LanguageManager.Instance.getLanguage("VAT_FORM_3_NO119", true);

            switch (chitType)
            {
                case AM_Enums.전표종류.외화자동결재금액:
                    if (Common.sVATMethodType == "1")
                    {
                        table.Rows.Add(formNo1, "0");
                        table.Rows.Add(formNo2, "2");
                        table.Rows.Add(formNo3, "3");
                        Type = "BUY";
                    }
                    break;
                case AM_Enums.전표종류.매출전표:
                    if (Common.sVATMethodType == "1")
                    {
                        Type = "SELL";
                        for (int i = 0; i < 4; i++)
                        {
                            string VAT_FORM_SELL = "VAT_FORM_" + (i + 1) + "_SELL";
                            table.Rows.Add(LanguageManager.Instance.getLanguage(VAT_FORM_SELL, true), i.ToString());
                        }
                    }
                    break;
                case AM_Enums.전표종류.매입전표:
                    table.Rows.Add(formNo1, "0");
                    table.Rows.Add(formNo2, "2");
                    table.Rows.Add(formNo3, "3");
                    Type = "BUY";
                    break;
                case AM_Enums.전표종류.입금전표:
                case AM_Enums.전표종류.출금전표:
                    if (Common.sVATMethodType == "1")
                    {
                        // The same negated prefix chain as in setLanguageforControls. It is true
                        // when any single listed prefix matches, or when a bracketed pair matches
                        // on both accounts.
                        if (!
                        (chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s133) != 0 &&
                        chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s621) != 0 &&
                        chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s623) != 0 &&
                        chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s642) != 0 &&
                        chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s641) != 0 &&
                        chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s627) != 0 &&
                        chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s111) != 0 &&
                        chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s112) != 0 &&
                        chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s113) != 0 &&
                        chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s141) != 0 &&
                        chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s311) != 0 &&
                        chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s331) != 0 &&
                        chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s341) != 0 &&
                        chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s335) != 0 &&
                        chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s13883) != 0 &&
                        (chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s138) != 0 || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s338) != 0) && chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s331) != 0 && (chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s156) != 0 || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s711) != 0) && (chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s511) != 0 || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s131) != 0)
                        ))
                        {
                            // Company "1408" with a debit starting with _s511 and a credit
                            // starting with _s131 is treated as a sale. The caption logic has no
                            // such case.
                            if (Config.Instance.configData.companyCD == "1408" && chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s511) == 0 && chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s131) == 0)
                            {
                                Type = "SELL";
                                for (int i = 0; i < 4; i++)
                                {
                                    string VAT_FORM_SELL = "VAT_FORM_" + (i + 1) + "_SELL";
                                    table.Rows.Add(LanguageManager.Instance.getLanguage(VAT_FORM_SELL, true), i.ToString());
                                }
                            }
                            else if (
                                (chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s621) == 0 ||
                                chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s623) == 0 ||
                                chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s642) == 0 ||
                                chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s641) == 0 ||
                                chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s627) == 0)
                                && (chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s3331) == 0 ||
                                chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s511) == 0 ||
                                chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s512) == 0))
                            {
                                Type = "SELL";
                                for (int i = 0; i < 4; i++)
                                {
                                    string VAT_FORM_SELL = "VAT_FORM_" + (i + 1) + "_SELL";
                                    table.Rows.Add(LanguageManager.Instance.getLanguage(VAT_FORM_SELL, true), i.ToString());
                                }
                            }
                            else
                            {
                                Type = "BUY";
                                table.Rows.Add(formNo1, "0");
                                table.Rows.Add(formNo2, "2");
                                table.Rows.Add(formNo3, "3");
                            }
                        }
                        else if (chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s3331) == 0
                        || chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s3331) == 0
                        || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s511) == 0
                        || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s512) == 0
                        || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s711) == 0
                        || chitDetailInsert.CREDIT.IndexOf(Account_C200_Manager._s3387) == 0
                        )
                        {
                            Type = "SELL";
                            for (int i = 0; i < 4; i++)
                            {
                                string VAT_FORM_SELL = "VAT_FORM_" + (i + 1) + "_SELL";
                                table.Rows.Add(LanguageManager.Instance.getLanguage(VAT_FORM_SELL, true), i.ToString());
                            }
                        }
                        else if ((chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s152) == 0 || chitDetailInsert.DEBIT.IndexOf(Account_C200_Manager._s156) == 0) && chitDetailInsert.CREDIT.IndexOf("336") == 0 && Config.Instance.configData.companyCD == "1868")
                        {
                            // Company "1868" with a _s152 or _s156 debit and a credit starting
                            // with "336" is a purchase. If no branch matches, the table stays
                            // empty and Type keeps its earlier value.
                            Type = "BUY";
                            table.Rows.Add(formNo1, "0");
                            table.Rows.Add(formNo2, "2");
                            table.Rows.Add(formNo3, "3");
                        }
                    }
                    break;
            }
            return new DataView(table);

        }

        /// <summary>
        /// Returns false and focuses the first missing entry, checking the chit number first and
        /// then the taxable base. An empty VAT amount blocks saving only when the debit starts with
        /// "133", and the box then turns red. The type check is reached only when a VAT amount is
        /// present, and it fails when neither an index nor a value is selected.
        /// </summary>
        private bool checkVATValue()
        {
            // 부가세 정보, 과세대상금액, 부가세액, 부가세번호 중 하나라도 입력 안했을 방우
            if (this.textBoxChitNo.Text == string.Empty)
            {
                this.textBoxChitNo.Focus();
                return false;
            }
            else if (this.textBoxTaxable.Text == string.Empty)
            {
                this.textBoxTaxable.Focus();
                return false;
            }
            else
            {
                if (this.TxtBoxVATAmount.Text == string.Empty)
                {
                    if (debit.StartsWith("133"))
                    {
                        this.TxtBoxVATAmount.Focus();
                        this.TxtBoxVATAmount.BackColor = System.Drawing.Color.Red;
                        return false;
                    }
                }
                else if (lookUpEditVATType.ItemIndex == -1 && this.lookUpEditVATType.EditValue == null)
                {
                    this.TxtBoxVATAmount.Focus();
                    return false;                   
                }
            }

            return true;

        }

        private void showVATPercent()
        {
            // Shows VAT divided by the base as a whole percentage. A base of 1,000,000 with VAT
            // 100,000 gives "VAT [ 10% ]", and VAT 33,000 gives 3.3, rounded to "VAT [ 3% ]". A
            // zero base skips the division and leaves the label as it was.
            double X = StringEx.ToDouble(textBoxTaxable.Text);
            double Y = StringEx.ToDouble(TxtBoxVATAmount.Text);

            if (X != 0)
            {
                int t = (int)Math.Round(((Y / X) * 100),0);
                label10.Text = "VAT [ " + t + "% ]";
            }
        }
    }
}
