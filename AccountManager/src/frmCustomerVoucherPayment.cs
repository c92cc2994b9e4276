/*
 * Lets the user pick vouchers for one customer and enter how much of each to pay, returning the
 * chosen rows to the caller through tbChitPayment. The constructor fixes the date range and
 * customer, and the Load event runs the same search as the Search button. getData fills the grid
 * from two queries and pre-ticks rows that the given payment voucher already pays. The header
 * checkbox, the per-row checkbox and edits to the pay columns keep "choice" and the PayAmount
 * columns in step. OK checks the ticked rows, copies them into tbChitPayment and sets DialogResult
 * to OK.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
    public partial class frmCustomerVoucherPayment : DevExpress.XtraEditors.XtraForm
    {
        #region field
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the existing payment lines for PAY_CHIT_CD after each getData, and only after a
        /// successful OK does it hold the ticked rows with a positive pay amount. A caller should
        /// read it only when the dialog returned OK.
        /// </summary>
        public DataTable tbChitPayment = null;
        /// <summary>
        /// Code of the payment voucher being edited, or empty for a new payment. getData replaces
        /// an empty or blank value with "-1" and keeps it, so the field is not empty after the
        /// first search.
        /// </summary>
        private String PAY_CHIT_CD = "";
        #endregion

        #region initialization
        /// <summary>
        /// PAY_CHIT_CD must be set before init runs, because init reads it to decide whether to
        /// lock the customer picker.
        /// </summary>
        public frmCustomerVoucherPayment(String _CUSTOMER_CD,String _PAY_CHIT_CD,DateTime CHIT_YMD)
        {
            InitializeComponent();
            this.PAY_CHIT_CD = _PAY_CHIT_CD;
            this.init(_CUSTOMER_CD, CHIT_YMD);
        }

        private void init(String _CUSTOMER_CD, DateTime CHIT_YMD)
        {
            // The start date is fixed at 1 Jan 2017 and the designer disables this picker, so the
            // user can change only the end date.
            dateTimePicker1.Value = new DateTime(2017, 1, 1);
            // A voucher date earlier than the fixed start is raised to it, so the range never ends
            // before it starts.
            if (CHIT_YMD.Date < dateTimePicker1.Value.Date) CHIT_YMD = dateTimePicker1.Value.Date;
            // The end date is the last day of the voucher's month: 10 Feb 2020 gives 29 Feb 2020,
            // and 3 May 2016 is first raised to 1 Jan 2017 and gives 31 Jan 2017.
            dateTimePicker2.Value = new DateTime(CHIT_YMD.Year, CHIT_YMD.Month, DateTime.DaysInMonth(CHIT_YMD.Year, CHIT_YMD.Month));

            // ucFCType1 must be set up before the grid is built, since setLanguageforGridControl
            // reads its currency display mode to show or hide amount columns.
            ucFCType1.init();
            this.setLanguageforControl();
            this.registEvent();
          
            DataTable tbCustomer = CommonFunc.getCustomer.Table;
            lookUpEdit1_Customer.Properties.DataSource = tbCustomer;
            // Builds one lookup column per customer table column, which the loop below then hides,
            // resizes or captions.
            lookUpEdit1_Customer.Properties.View.PopulateColumns(tbCustomer);
            lookUpEdit1_Customer.Properties.View.OptionsFind.AlwaysVisible = true;

            // With a customer code the picker is preset; when an existing payment voucher is being
            // edited as well, the customer is locked and Search disabled, so the pre-ticked lines
            // stay tied to that customer.
            if ((_CUSTOMER_CD ?? "") != "")
            {
                lookUpEdit1_Customer.EditValue = _CUSTOMER_CD;
                if ((PAY_CHIT_CD ?? "") != "")
                {
                    lookUpEdit1_Customer.Properties.ReadOnly = true;
                    simpleButton_Search.Enabled = false;
                    
                }
            }

                     
            // CUSTOMER_CD is the picker's value member but is hidden in the popup; the other
            // columns get translated captions, and CUSTOMER_USER_CD gets half its default width.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in lookUpEdit1_Customer.Properties.View.Columns)
            {
                if (col.FieldName == "CUSTOMER_CD")
                    col.Visible = false;
                else
                {
                    if (col.FieldName == "CUSTOMER_USER_CD")
                        col.Width = col.Width / 2;
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
                }
            }

        }
        /// <summary>
        /// Handlers are attached in code rather than in the designer; init calls this once, so each
        /// event gets one handler.
        /// </summary>
        private void registEvent()
        {
            ckSelectedAll.CheckedChanged += new EventHandler(ckCheckChitNoAll_CheckedChanged);
            simpleButton_PAY.Click += new EventHandler(simpleButton_PAY_Click);
            simpleButton_btncancel2.Click += new EventHandler(simpleButton_btncancel2_Click);
            simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            this.Load += new EventHandler(frmCustomerVoucherPayment_Load);
            grdView.CellValueChanged += new CellValueChangedEventHandler(grdView_CellValueChanged);
        }      
        #endregion

        #region  Event
        /// <summary>
        /// Loads the grid as soon as the form opens, using the customer and dates set in init.
        /// </summary>
        private void frmCustomerVoucherPayment_Load(object sender, EventArgs e)
        {
            simpleButton_Search_Click(null, null);
        }
        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            this.getData(gridControl);
        }
        private void simpleButton_btncancel2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The checks run in order: first any ticked row paying more than is left, in base or
        /// foreign currency, then whether any ticked row pays anything at all. For example a ticked
        /// row with RemainAmount 100 and PayAmount 150 stops with a message, and ticked rows all at
        /// 0 ask the user to select.
        /// </summary>
        private void simpleButton_PAY_Click(object sender, EventArgs e)
        {
            DataTable tb = gridControl.DataSource as DataTable;
            if (tb.Select("choice=true AND (PayAmount > RemainAmount OR PayAmount_FC > RemainAmount_FC)").Length > 0)
            {
                MessageBox.Show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_paidAmount", true), BaseSingleton<LanguageManager>.Instance.getLanguage("PayAmount", true));
            }
            else if (tb.Select("choice=true AND (PayAmount > 0 OR PayAmount_FC > 0)").Length > 0)
            {
                // The same filter has just matched at least one row, so CopyToDataTable has rows
                // to copy. Setting DialogResult closes the form when it is shown modally.
                tbChitPayment = tb.Select("choice=true AND (PayAmount > 0 OR PayAmount_FC > 0)").CopyToDataTable();
                this.DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show(BaseSingleton<LanguageManager>.Instance.getLanguage("plzsel", true));
        }
        #endregion
        #region  method
        /// <summary>
        /// The grid argument is not read; the method always fills and formats gridControl. It shows
        /// a wait form and closes it in finally, on success or failure.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                // Dates go to the query as yyyyMMdd strings, e.g. 31 Jan 2017 becomes "20170131".
                string strFromDate = dateTimePicker1.Value.ToString("yyyyMMdd");
                string strToDate = dateTimePicker2.Value.ToString("yyyyMMdd");
                string CUSTOMER_CD = Convert.ToString(lookUpEdit1_Customer.EditValue);
                string _CUSTOMER_USER_CD = "";
                // "-1" is passed when there is no payment voucher, so both queries get a non-empty
                // code.
                if (PAY_CHIT_CD.Trim() == "")
                    PAY_CHIT_CD = "-1";

                // First query: the payment lines already saved under PAY_CHIT_CD, used below to
                // pre-tick matching vouchers.
                string query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("chitpayment_select", "", PAY_CHIT_CD, "", "", "");

                tbChitPayment = BaseSingleton<Net_Procedur>.Instance.executeTable(query, Net_DB.Net_DB_Company);

                

                // Second query: the customer's vouchers for the date range, with the carry-forward
                // date, the global decision value and an empty customer-user code as further
                // parameters.
                query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getCustomerVoucherPayment", Common.VarCARRYFORWARD_YMD
                    , strFromDate, strToDate, CUSTOMER_CD, BaseSingleton<GlobalData>.Instance.data.decision, _CUSTOMER_USER_CD, PAY_CHIT_CD);

                DataTable tb = BaseSingleton<Net_Procedur>.Instance.executeTable(query, Net_DB.Net_DB_Company);

                // Adds the "choice" tick column as the first column when the query does not return
                // one; the loop below resets every row to false either way.
                if (!tb.Columns.Contains("choice"))
                {
                    DataColumn col = tb.Columns.Add("choice", typeof(bool));
                    col.DefaultValue = false;
                    col.SetOrdinal(0);
                }

                List<DataRow> list = tb.AsEnumerable().Select(u => u).ToList();

                list.ForEach(x => x.SetField("choice", false));

                // Each saved payment line ticks the voucher rows with the same DEBIT_CHITDETAIL_CD
                // and copies its amounts and payment codes onto them, so editing an existing
                // payment shows what it already pays. A saved line with no matching row changes
                // nothing.
                foreach (DataRow row in tbChitPayment.Rows)
                {
                    foreach (DataRow r in tb.Select("DEBIT_CHITDETAIL_CD = '" + row["DEBIT_CHITDETAIL_CD"] + "'"))
                    {
                        r["choice"] = true;
                        r["PayAmount"] = row["PayAmount"];
                        r["PayAmount_FC"] = row["PayAmount_FC"];
                        r["PAY_CHIT_CD"] = row["PAY_CHIT_CD"];
                        r["PAY_CHITDETAIL_CD"] = row["PAY_CHITDETAIL_CD"];
                        r["CHITPAYMENT_CD"] = row["CHITPAYMENT_CD"];
                    }
                }
                
                
                // The grid is rebound to a new table each time, so all earlier ticks and typed
                // amounts are replaced.
                gridControl.DataSource = tb;
                this.setLanguageforGridControl(gridControl);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                Common.CloseWaitForm();

            }
        }
        /// <summary>
        /// Ticking the header box selects every row and sets its pay amounts to the full remaining
        /// amounts; unticking clears every tick and sets the pay amounts to 0. For example
        /// RemainAmount 250 becomes PayAmount 250.
        /// </summary>
        private void ckCheckChitNoAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dtiview = gridControl.DataSource as DataTable;
                if (null != dtiview)
                {
                    List<DataRow> list = dtiview.AsEnumerable().Select(u => u).ToList();
                    list.ForEach(x => x.SetField("choice", ckSelectedAll.Checked));
                    // Field<double> needs RemainAmount to be a double column with no DBNull; any
                    // exception is caught and discarded, so rows updated before it keep their new
                    // values.
                    list.ForEach(x => x.SetField("PayAmount", ckSelectedAll.Checked ? x.Field<double>("RemainAmount") : 0));
                    list.ForEach(x => x.SetField("PayAmount_FC", ckSelectedAll.Checked ? x.Field<double>("RemainAmount_FC") : 0));
                }

            }
            catch (Exception)
            {

            }
        }

        #endregion





        private void setLanguageforControl()
        {
            lblCUSTOMER.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER", true);

            simpleButton_PAY.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnOK", true);
            simpleButton_btncancel2.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2", true);
            ckSelectedAll.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll", true);
            // This format replaces the "d/M/y" set in the designer, so both pickers show e.g.
            // 31/01/2017.
            String date_display_formate = "dd/MM/yyyy";

            dateTimePicker1.CustomFormat = date_display_formate;
            dateTimePicker2.CustomFormat = date_display_formate;
            gp_LiabilitiesVoucher.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("LiabilitiesVoucher", true);

            ucFCType1.changeLanguage();
            label2.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("DATE", true);
            simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            

        }
        /// <summary>
        /// Sets up each grid column after binding. The else-if chain stops at the first match, so
        /// its order decides the result.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView view = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            view.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            view.OptionsView.ShowFooter = true;

            // The currency mode read here decides, further down, whether foreign-currency or
            // base-currency amount columns are shown.
            stDisplayCurrency dataCur = this.ucFCType1.getResult();
            foreach (GridColumn col in view.Columns)
            {
                // DESCRIPTION2 is tested before DESCRIPTION and CSD_ACCTITLE_NM before
                // ACCTITLE_NM, because the shorter name would also match the longer one. Likewise
                // a name ending in ACC_CD keeps its column and gets a caption, while other names
                // ending in _CD are hidden.
                if (col.FieldName.IndexOf("DESCRIPTION2") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);
                else if (col.FieldName.IndexOf("GROUPTEXT") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_CD", true);
                else if (col.FieldName.IndexOf("DESCRIPTION") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);
                else if (col.FieldName.IndexOf("CSD_ACCTITLE_NM") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CSD_ACCTITLE_NM", true);
                else if (col.FieldName.IndexOf("ACCTITLE_NM") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCTITLE_NM", true);
                else if (col.FieldName.IndexOf("ETC") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ETC", true);
                else if (col.FieldName.IndexOf(string.Format("DEP_NAME_{0}", BaseSingleton<Config>.Instance.configData.languages)) > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME", true);
                else if (col.FieldName.IndexOf(string.Format("MG_DESC_{0}", BaseSingleton<Config>.Instance.configData.languages)) > -1) col.Visible = false;
                else if (col.FieldName.ToUpper().EndsWith("ACC_CD")) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
                else if (col.FieldName.ToUpper().EndsWith("_CD")) col.Visible = false;
                else if (col.FieldName.ToUpper().EndsWith("CHIT_NO")) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_NO", true);

                else if (col.FieldName.ToUpper() == "CHOICE")
                {
                    // The choice column uses a checkbox editor whose CheckedChanged handler fills
                    // or clears the row's pay amounts. Sorting is turned off on this column.
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("btnselect", true).Replace("(H)", "").Trim();
                    col.Width = 50;
                    DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rbt = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    rbt.AutoHeight = false;
                    rbt.Name = "rbtSelect";
                    col.ColumnEdit = rbt;
                    rbt.CheckedChanged += new EventHandler(this.rbtSelect_CheckedChanged);
                    col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }

                else if (col.FieldName.ToUpper() == "CHIT_TYPE")
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
                    // Shows CHIT_TYPE codes as names by looking up VALUE in CommonFunc.chitType
                    // and displaying NAME; only the NAME column is visible in the drop-down.
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lableTP = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    lableTP.HideSelection = true;
                    lableTP.ShowHeader = false;
                    lableTP.ShowPopupShadow = true;
                    lableTP.ShowDropDown = ShowDropDown.SingleClick;
                    lableTP.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                    lableTP.AutoHeight = true;
                    lableTP.Appearance.Font = new Font("Verdana", 9f);
                    lableTP.Appearance.Options.UseFont = true;
                    lableTP.AppearanceDropDown.Font = new Font("Verdana", 9f);
                    lableTP.AppearanceDropDown.Options.UseFont = true;
                    lableTP.AppearanceDropDownHeader.Font = new Font("Verdana", 9f);
                    lableTP.AppearanceDropDownHeader.Options.UseFont = true;
                    lableTP.AppearanceFocused.Font = new Font("Verdana", 9f);
                    lableTP.AppearanceFocused.Options.UseFont = true;
                    lableTP.AppearanceReadOnly.Font = new Font("Verdana", 9f);
                    lableTP.AppearanceReadOnly.Options.UseFont = true;

                    lableTP.BestFitMode = BestFitMode.BestFitResizePopup;
                    lableTP.NullText = string.Empty;
                    lableTP.SearchMode = SearchMode.AutoComplete;
                    lableTP.ValidateOnEnterKey = true;
                    lableTP.DataSource = CommonFunc.chitType;
                    lableTP.ForceInitialize();
                    lableTP.PopulateColumns();
                    lableTP.DisplayMember = "NAME";
                    lableTP.ValueMember = "VALUE";
                    for (int i = 0; i < lableTP.Columns.Count; i++)
                    {
                        LookUpColumnInfo c = lableTP.Columns[i];
                        string fieldName = c.FieldName;
                        c.Visible = ("NAME" == fieldName);
                    }

                    col.ColumnEdit = lableTP;

                }
                else if (col.FieldName.ToUpper() == "CUSTOMER_USER_CD")
                {
                    col.Visible = false;
                }

                else if (col.FieldName.ToUpper().IndexOf("_YMD") >= 0)
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);


                    // Columns whose name contains _YMD are shown as dates in dd/MM/yyyy.
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col.DisplayFormat.FormatString = "dd/MM/yyyy";

                }

                else if (col.FieldName.ToUpper() == "VAT_TAXABLE_AMOUNT")
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
                }
                else if (col.FieldName.ToUpper().Contains("FC_TYPE"))
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
                    // Foreign-currency type columns are hidden when the display mode is VND.
                    col.Visible = (DisplayCurrencyWay.VND != dataCur.DCWayCode);
                }
                else if (col.FieldName.ToUpper().Contains("_FC"))
                {
                    // This branch comes before the AMOUNT branch, so PayAmount_FC and
                    // RemainAmount_FC get NUMBER_DIGIT decimals and follow the foreign-currency
                    // visibility rule, not the base-amount one.
                    if (col.FieldName == "PayAmount_FC")
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("PayAmount", true) + " FC";
                    else if (col.FieldName == "RemainAmount_FC")
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("RemainAmount", true) + " FC";
                    else
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);

                    grdView.Columns[col.FieldName].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    grdView.Columns[col.FieldName].DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                    col.Visible = (DisplayCurrencyWay.VND != dataCur.DCWayCode);
                }
                else if (col.FieldName.ToUpper().Contains("AMOUNT"))
                {
                    // Base-currency amounts are shown with no decimals, e.g. 1234567.8 as
                    // "1,234,568", and are hidden when the display mode is FC.
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
                    grdView.Columns[col.FieldName].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    grdView.Columns[col.FieldName].DisplayFormat.FormatString = "N0";
                    col.Visible = (DisplayCurrencyWay.FC != dataCur.DCWayCode);
                }
                else
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);


                // Checked after the chain, so any column whose name starts with DEP_NAME_ gets the
                // department caption, whatever the chain set.
                if (col.FieldName.IndexOf("DEP_NAME_") == 0) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DepartmentNM", true);

                // The test is case-sensitive: only "choice", PayAmount and PayAmount_FC can be
                // edited, and every other column is read-only.
                if (col.FieldName.Contains("choice") || col.FieldName.Contains("PayAmount"))
                {
                    col.OptionsColumn.AllowEdit = true;
                    col.OptionsColumn.ReadOnly = false;
                }
                else
                {
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.ReadOnly = true;
                }

                if (col.Visible)
                {
                    // Only visible columns are sized, using the grid's font.
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }


        /// <summary>
        /// After the user edits either pay column, the row counts as chosen when either pay amount
        /// is non-zero and not empty. For example PayAmount 0 with PayAmount_FC 12.5 gives true,
        /// and both 0 gives false. Values are compared as text, where DBNull becomes "".
        /// </summary>
        private void grdView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName.Contains("PayAmount"))
            {
                DataRow row = grdView.GetDataRow(e.RowHandle);
                row["choice"] = (string.Concat(row["PayAmount"]) != "0" && string.Concat(row["PayAmount"]) != "")
                                        || string.Concat(row["PayAmount_FC"]) != "0" && string.Concat(row["PayAmount_FC"]) != "";
            }
        }

        /// <summary>
        /// The sender is the checkbox editor inside the focused cell, so the change is applied to
        /// the focused row. Ticking copies the remaining amounts into the pay columns and unticking
        /// sets them to 0. Exceptions are caught and discarded.
        /// </summary>
        private void rbtSelect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                object tb = gridControl.DataSource;
                if (grdView.FocusedRowHandle >= 0)
                {
                    DataRow row = grdView.GetDataRow(grdView.FocusedRowHandle);
                    if (null != row)
                    {
                        DevExpress.XtraEditors.CheckEdit ckb = sender as DevExpress.XtraEditors.CheckEdit;
                        // "CHOICE" reaches the "choice" column because DataRow column lookup
                        // ignores case when only one column matches.
                        grdView.GetDataRow(grdView.FocusedRowHandle)["CHOICE"] = ckb.Checked;
                        if (ckb.Checked)
                        {
                            row["PayAmount"] = row["RemainAmount"];
                            row["PayAmount_FC"] = row["RemainAmount_FC"];
                        }
                        else
                        {
                            row["PayAmount"] = 0;
                            row["PayAmount_FC"] = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
        }

    }
}
