/*
 * Lets the user pick a customer's receivable voucher details and enter amounts to collect against
 * them, then hands the chosen rows back to the caller in tbChitCollect with DialogResult OK. The
 * constructor fixes the date range and fills the customer lookup; Load then runs the same search
 * as the Search button. That search loads any existing collect lines for COLLECT_CHIT_CD, loads
 * candidate vouchers, and pre-ticks rows already collected. The tick column, the select-all box
 * and the amount cells each keep the choice flag and the CollectAmount/CollectAmount_FC pair in
 * step. COLLECT_CHIT_CD is shared by init and getData, and getData turns an empty value into "-1".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Utils;


namespace AccountManager
{
    public partial class frmCustomerVoucherCollect : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container the designer's Dispose checks; it stays null unless components are added to
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public result table: getData first fills it with the existing collect lines, and the OK
        /// handler replaces it with the chosen rows for the caller to read after the dialog closes.
        /// </summary>
        public DataTable tbChitCollect = null;
        /// <summary>
        /// Empty means a new collection; getData rewrites an empty or blank value to "-1", so every
        /// later read sees "-1".
        /// </summary>
        string COLLECT_CHIT_CD = "";

        /// <summary>
        /// InitializeComponent must run before init, because init writes to the designer-created
        /// controls.
        /// </summary>
        public frmCustomerVoucherCollect(string _CUSTOMER_CD, string _COLLECT_CHIT_CD, DateTime CHIT_YMD)
        {
            InitializeComponent();
            COLLECT_CHIT_CD = _COLLECT_CHIT_CD;
            init(_CUSTOMER_CD, CHIT_YMD);
        }

        private void init(string _CUSTOMER_CD, DateTime CHIT_YMD)
        {
            // Start date is fixed, and the designer disables this picker so the user cannot change
            // it; one company code gets an earlier fixed start.
            dateTimePicker1.Value = new DateTime(2017, 1, 1);

            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1573")
                dateTimePicker1.Value = new DateTime(2016, 1, 1);
            // A chit date before the start date is raised to it, so the end date computed below is
            // never earlier than the start.
            if ( CHIT_YMD.Date < dateTimePicker1.Value.Date)
            {
                CHIT_YMD = dateTimePicker1.Value.Date;
            }

            // End date is the last day of the chit's month. For example, a chit on the 10th of a
            // 30-day month gives the 30th of that month.
            dateTimePicker2.Value = new DateTime(CHIT_YMD.Year, CHIT_YMD.Month, DateTime.DaysInMonth(CHIT_YMD.Year, CHIT_YMD.Month));

            // ucFCType1 is initialised before setLanguageforControl calls its changeLanguage, and
            // before getData reads its display-currency result.
            ucFCType1.init();
            setLanguageforControl();
            // The Load handler is attached here, inside the constructor, so it is in place before
            // the form is shown.
            registEvent();

            DataTable tbCustomer = CommonFunc.getCustomer.Table;

            this.lookUpEdit1_Customer.Properties.DataSource = tbCustomer;
            // PopulateColumns builds the popup columns from the table, which the loop below then
            // hides or captions.
            this.lookUpEdit1_Customer.Properties.View.PopulateColumns(tbCustomer);
            this.lookUpEdit1_Customer.Properties.View.OptionsFind.AlwaysVisible = true;

            // A null or empty customer code leaves the designer's initial EditValue in place.
            if ((_CUSTOMER_CD ?? "") != "")
            {
                this.lookUpEdit1_Customer.EditValue = _CUSTOMER_CD;
                // When an existing collect chit is reopened, the customer is locked and Search
                // disabled; the grid is still filled once by the Load handler.
                if ((COLLECT_CHIT_CD ?? "") != "")
                {
                    this.lookUpEdit1_Customer.Properties.ReadOnly = true;
                    this.simpleButton_Search.Enabled = false;
                }
            }

            // Hides the code column, halves the width of CUSTOMER_USER_CD and translates every
            // other caption.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.lookUpEdit1_Customer.Properties.View.Columns)
            {
                if (col.FieldName == "CUSTOMER_CD")
                    col.Visible = false;
                else
                {
                    if (col.FieldName == "CUSTOMER_USER_CD")
                        col.Width = col.Width / 2;
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
                }
            }
        }


        /// <summary>
        /// Attaches all handlers; it is called once from init, and a second call would fire each
        /// handler twice.
        /// </summary>
        private void registEvent()
        {
            this.ckSelectedAll.CheckedChanged += new System.EventHandler(this.ckCheckChitNoAll_CheckedChanged);
            this.simpleButton_COLLECT.Click += new System.EventHandler(this.simpleButton_COLLECT_Click);
            this.simpleButton_btncancel2.Click += new System.EventHandler(this.simpleButton_btncancel2_Click);
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
         
            this.Load += new System.EventHandler(this.frmCustomerVoucherCollect_Load);
            this.grdView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdView_CellValueChanged);
        }

        /// <summary>
        /// Reuses the Search handler; the null arguments are not read there.
        /// </summary>
        private void frmCustomerVoucherCollect_Load(object sender, EventArgs e)
        {
            simpleButton_Search_Click(null, null);
        }

        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            getData(gridControl);
        }

        private void simpleButton_btncancel2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in order. If any ticked row asks for more than its remaining amount, a
        /// message is shown and the form stays open. For example, RemainAmount 500 with
        /// CollectAmount 600 blocks the OK. Otherwise only ticked rows with a positive amount are
        /// returned. Ticked rows whose amounts are both zero are dropped, and if none are left the
        /// "plzsel" message is shown.
        /// </summary>
        private void simpleButton_COLLECT_Click(object sender, EventArgs e)
        {
            DataTable viewtable = this.gridControl.DataSource as DataTable;

            if (viewtable.Select("choice=true AND (CollectAmount > RemainAmount OR CollectAmount_FC > RemainAmount_FC)").Length > 0)
            {
                MessageBox.Show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_collectAmount"), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CollectAmount"));
            }
            else if (viewtable.Select("choice=true AND (CollectAmount > 0 OR CollectAmount_FC > 0)").Length > 0)
            {
                // CopyToDataTable builds a separate table, so later grid edits do not change the
                // returned rows.
                tbChitCollect = viewtable.Select("choice=true AND (CollectAmount > 0 OR CollectAmount_FC > 0)").CopyToDataTable();
                // Setting DialogResult closes a modally shown form.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
                MessageBox.Show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("plzsel"));
        }

        /// <summary>
        /// Shows a wait form, runs both queries and binds the grid. Any exception is shown as a
        /// message box, and the wait form is closed in finally in every case.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {             
                // Dates go to the queries as yyyyMMdd text. The empty-string concatenation turns a
                // null customer EditValue into "".
                string startDate = dateTimePicker1.Value.ToString("yyyyMMdd");
                string endDate = dateTimePicker2.Value.ToString("yyyyMMdd");
                string customer_CD = "" + lookUpEdit1_Customer.EditValue;

                // This local stays empty and is passed next to the global decision value.
                string decision = "";

                if ((COLLECT_CHIT_CD ?? "").Trim() == "") COLLECT_CHIT_CD = "-1";
          
                // Existing collect lines of this chit; with "-1" the query is given a code meant
                // to match no saved chit.
                string sQuery = Utils.BaseSingleton<Net_Procedur>.Instance.getSQLQuery("chitCollect_select", "", COLLECT_CHIT_CD, "", "", "");
                tbChitCollect = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sQuery);


                // Candidate voucher details for the carry-forward date, date range, customer,
                // global decision and chit code.
                sQuery = Utils.BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getCustomerVoucherCollect"
                    , Common.VarCARRYFORWARD_YMD, startDate, endDate, customer_CD, Utils.BaseSingleton<GlobalData>.Instance.data.decision, decision, this.COLLECT_CHIT_CD);
                DataTable ListChit = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sQuery);

                // Adds the tick column at position 0 when the query does not return one. All rows
                // are then reset to false either way.
                if (ListChit.Columns.Contains("choice") == false)
                {
                    DataColumn col = ListChit.Columns.Add("choice", typeof(bool));
                    col.DefaultValue = false;
                    col.SetOrdinal(0);
                }
                var rows = (from u in ListChit.AsEnumerable() select u).ToList();
                rows.ForEach(x => x.SetField<bool>("choice", false));

                // Each existing collect line ticks its matching voucher rows and copies in the
                // saved amounts and collect keys, so reopening shows earlier entries. Lines with
                // no match in ListChit are skipped.
                foreach (DataRow dr in tbChitCollect.Rows)
                {
                    foreach (DataRow viewrow in ListChit.Select("RECEIVABLES_CHITDETAIL_CD = '" + dr["RECEIVABLES_CHITDETAIL_CD"] + "'"))
                    {
                        viewrow["choice"] = true;
                        viewrow["CollectAmount"] = dr["CollectAmount"];
                        viewrow["CollectAmount_FC"] = dr["CollectAmount_FC"];
                        
                        viewrow["COLLECT_CHIT_CD"] = dr["COLLECT_CHIT_CD"];
                        viewrow["COLLECT_CHITDETAIL_CD"] = dr["COLLECT_CHITDETAIL_CD"];
                        viewrow["CHITCOLLECT_CD"] = dr["CHITCOLLECT_CD"];
                    }
                }
                // Binding the new table replaces the previous one. setLanguageforGridControl then
                // configures the columns the grid generated for it.
                this.gridControl.DataSource = ListChit;
                setLanguageforGridControl(gridControl);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Common.CloseWaitForm();
            }

        }

        /// <summary>
        /// Ticking sets choice on every row and copies each remaining amount into its collect
        /// amount; unticking sets choice false and zeroes both amounts. The three passes run in
        /// sequence. Any exception, such as a DBNull read by Field&lt;Double&gt;, is swallowed, and
        /// rows keep what was already set.
        /// </summary>
        private void ckCheckChitNoAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
               DataTable viewtable = this.gridControl.DataSource as DataTable;
                if (viewtable != null)
                {
                    var rows = (from u in viewtable.AsEnumerable() select u).ToList();
                    rows.ForEach(x => x.SetField<bool>("choice", ckSelectedAll.Checked));
                    rows.ForEach(x => x.SetField<Double>("CollectAmount", ckSelectedAll.Checked ? x.Field<Double>("RemainAmount") : 0));
                    rows.ForEach(x => x.SetField<Double>("CollectAmount_FC", ckSelectedAll.Checked ? x.Field<Double>("RemainAmount_FC") : 0));
                }                  
            }
            catch (Exception)
            {
            }
        }

        private void setLanguageforControl()
        {
            this.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("VoucherCollect");
            lblCUSTOMER.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER");
            simpleButton_COLLECT.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnOK");
            simpleButton_btncancel2.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2");
            ckSelectedAll.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll");

            // This dd/MM/yyyy format replaces the format set by the designer.
            string dateFormat = "dd/MM/yyyy";
            this.dateTimePicker1.CustomFormat = dateFormat;
            this.dateTimePicker2.CustomFormat = dateFormat;
            this.gp_LiabilitiesVoucher.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PaymentVouchers");
            ucFCType1.changeLanguage();

            label2.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DATE");
            simpleButton_Search.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer");
        }

        /// <summary>
        /// For each column the first matching rule wins, so order matters. For example, a name
        /// ending ACC_CD keeps a caption and stays visible, while RECEIVABLES_CHITDETAIL_CD falls
        /// to the _CD rule and is hidden.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView)
                return;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            view.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            view.OptionsView.ShowFooter = true;
            // Display mode: FC_TYPE and _FC columns are hidden in VND mode, and plain amount
            // columns are hidden in FC mode.
            stDisplayCurrency DisCurrency = ucFCType1.getResult();

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                if (col.FieldName.ToUpper().EndsWith("ACC_CD"))
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
                else if (col.FieldName.ToUpper().EndsWith("_CD"))
                    col.Visible = false;
                else if (col.FieldName.ToUpper().EndsWith("CHIT_NO"))
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_NO");
                else if (col.FieldName.ToUpper() == "CHOICE")
                {
                    // The tick column gets a check editor whose CheckedChanged handler fills or
                    // clears the row's amounts.
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("btnselect").Replace("(H)", "").Trim();
                    col.Width = 50;
                    DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    riCheckEdit.AutoHeight = false;
                    riCheckEdit.Name = "rbtSelect";
                    col.ColumnEdit = riCheckEdit;
                    riCheckEdit.CheckedChanged += new EventHandler(rbtSelect_CheckedChanged);
                    col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.ToUpper().IndexOf("_YMD") >= 0)
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
                    string datetimeformat = "dd/MM/yyyy";
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col.DisplayFormat.FormatString = datetimeformat;
                }
                else if (col.FieldName.ToUpper().Contains("FC_TYPE"))
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
                    col.Visible = (DisCurrency.DCWayCode != DisplayCurrencyWay.VND);
                }
                else if (col.FieldName.ToUpper().Contains("_FC"))
                {
                    if (col.FieldName == "CollectAmount_FC")
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CollectAmount") + " FC";
                    else if (col.FieldName == "RemainAmount_FC")
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("RemainAmount") + " FC";
                    else
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);

                    this.grdView.Columns[col.FieldName].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Foreign-currency amounts show Common.NUMBER_DIGIT decimals, while plain
                    // amounts below show none (N0).
                    this.grdView.Columns[col.FieldName].DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;

                    col.Visible = (DisCurrency.DCWayCode != DisplayCurrencyWay.VND);
                }
                else if (col.FieldName.ToUpper().Contains("AMOUNT"))
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
                    this.grdView.Columns[col.FieldName].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.grdView.Columns[col.FieldName].DisplayFormat.FormatString = "N0";
                    col.Visible = (DisCurrency.DCWayCode != DisplayCurrencyWay.FC);
                }
                else
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);

                // Contains matching makes choice, CollectAmount and CollectAmount_FC editable;
                // every other column is read-only.
                if (col.FieldName.Contains("choice") || col.FieldName.Contains("CollectAmount"))
                {
                    col.OptionsColumn.AllowEdit = true;
                    col.OptionsColumn.ReadOnly = false;
                }
                else
                {
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.ReadOnly = true;
                }


                // Widths are set only for visible columns.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }


        }

        /// <summary>
        /// After an amount edit, choice is true when either amount's text is neither "0" nor empty.
        /// For example, CollectAmount 0 with CollectAmount_FC 12.5 gives true.
        /// </summary>
        private void grdView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName.Contains("CollectAmount"))
            {
                DataRow r = this.grdView.GetDataRow(e.RowHandle);
                r["choice"] = (string.Concat(r["CollectAmount"]) != "0" && string.Concat(r["CollectAmount"]) != "") || (string.Concat(r["CollectAmount_FC"]) != "0" && string.Concat(r["CollectAmount_FC"]) != "");
            }
        }

        /// <summary>
        /// Acts on the focused row, where the check editor is being toggled. Ticking copies the
        /// remaining amounts into the collect amounts, and unticking zeroes both. Exceptions are
        /// swallowed.
        /// </summary>
        private void rbtSelect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                object datasource = this.gridControl.DataSource;
                if (grdView.FocusedRowHandle >= 0)
                {
                    DataRow r = grdView.GetDataRow(grdView.FocusedRowHandle);
                    if (r != null)
                    {
                        DevExpress.XtraEditors.CheckEdit ceBool = sender as DevExpress.XtraEditors.CheckEdit;
                        // "CHOICE" still reaches the choice column, because DataRow column lookup
                        // falls back to case-insensitive matching.
                        grdView.GetDataRow(grdView.FocusedRowHandle)["CHOICE"] = ceBool.Checked;
                        if (ceBool.Checked)
                        {
                            r["CollectAmount"] = r["RemainAmount"];
                            r["CollectAmount_FC"] = r["RemainAmount_FC"];
                        }
                        else
                        {
                            r["CollectAmount"] = 0;
                            r["CollectAmount_FC"] = 0;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }


    }
}
