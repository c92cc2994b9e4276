/*
 * Lists customer records from the company database in a grid and edits the focused one through the
 * entry fields above it, with a second grid for the bank accounts linked to that customer. Nav bar
 * events and keyboard shortcuts drive insert, modify, delete and print. inputState records whether
 * the fields hold a new record (입력), the focused grid row (수정) or nothing yet (NONE), and saveData
 * uses it to pick insertData or updateData. selectRow copies a row into the fields, and getData
 * reloads the whole grid after each change. Opened with a customer code, the form also works as a
 * picker that raises SelectCustomer and closes. Bank account removals are queued in a separate
 * table and written only when the customer is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;

using AccountManager;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using System.Net.Mail;

namespace AccountManager
{
    public partial class frmCustomerInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Signature for SelectCustomer; the handler receives a Customer_Info built from the
        /// focused grid row's cells in selectData.
        /// </summary>
        public delegate void CustomerInfoEventHandler(Customer_Info info);
        /// <summary>
        /// Raised only by selectData, and only when a handler is attached; the form closes right
        /// after raising it, so a subscriber gets at most one selection per opening.
        /// </summary>
        public event CustomerInfoEventHandler SelectCustomer;

        /// <summary>
        /// Set only by the constructor that takes a customer code. It turns on best-fit columns in
        /// setGridData, makes Enter on the grid return the row through selectData instead of
        /// reloading the fields, and lets Escape close the form.
        /// </summary>
        private bool isWindowsMode = false;
        /// <summary>
        /// Count of log_data_input rows mentioning setCustomer_Info, taken on Deactivate. On
        /// Activated a higher count means customer data was written while the form was in the
        /// background, so the grid reloads. It starts at 0, so any logged row makes the first
        /// activation that passes the IsInitializing check reload.
        /// </summary>
        private int iInputDataMax = 0;
        /// <summary>
        /// Rows removed from the bank account grid that already existed in the database, kept in an
        /// empty clone of that grid's table created by btnMinus_Click. Save_Customer_BankAccount
        /// turns their customer_bankaccount_cd values into ISDEL updates. initControl and
        /// getCustomer_BankAccount set it back to null, so pending removals are dropped when
        /// another customer is loaded.
        /// </summary>
        private DataTable tbCustomer_BankAccount_Delete = null;
        /// <summary>
        /// NONE after a reset, 입력 after the first insert command, 수정 once selectRow has loaded a
        /// grid row; insertData and updateData each refuse to run in the other state.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.NONE;

        /// <summary>
        /// Filled with the address memo's text when the form closes, so a caller can read it after
        /// the form is gone.
        /// </summary>
        public string TranferAdress = "";

        /// <summary>
        /// Opens the form as the full customer management screen.
        /// </summary>
        public frmCustomerInfo()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Opens the form in picker mode. customerCD becomes the grid's find-panel text, so the
        /// list starts filtered to rows matching it.
        /// </summary>
        public frmCustomerInfo(string customerCD)
		{
			InitializeComponent();
			init(customerCD);
		}

        /// <summary>
        /// Fonts are set before events are wired and fields cleared. The nav bar is initialised
        /// with the customer menu code, navBarGroup1 is hidden and navBarGroup2 shown. No customer
        /// data is loaded here; frmCustomerInfo_Shown does that.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();

            initControl();
            ucGridNavBar1.init(AccessMenuCode.CUSTOMER_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
        }
        /// <summary>
        /// Runs the same steps as init(), then applies the find filter, switches to picker mode and
        /// sets a size of 1024 by 500.
        /// </summary>
        private void init(string customerCD)
        {
            Common.SetFont(this);
            registEvent();

            initControl();
            ucGridNavBar1.init(AccessMenuCode.CUSTOMER_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
            // The find text is set before any data is loaded; setGridData reapplies
            // view.FindFilterText after every bind, so the filter survives each reload.
            grdView.ApplyFindFilter(customerCD);

            this.isWindowsMode = true;
            this.Size = new Size(1024, 500);
        }

        /// <summary>
        /// Resets the entry area to an empty new-record state. inputState goes back to NONE, the
        /// address list is reloaded for the selected radio item, the category list is reloaded and
        /// set to its first item, every text field is cleared, and the bank account grid and
        /// pending removals are dropped. It runs at start, before an insert, and from selectRow for
        /// an out-of-range handle.
        /// </summary>
        private void initControl()
        {
            this.inputState = AM_Enums.입력상태.NONE;

            grdView.OptionsMenu.EnableColumnMenu = false;
            // The close button is hidden only when the panel is first shown here;
            // setGridControlAttribute shows the panel again after each bind.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;

            // Index 0 loads the VIET address list. Any other index, including -1 when no item is
            // selected, loads ETC.
            if (0 == radioGroup1.SelectedIndex)
                getAddress(cbxAddressDO, "VIET");
            else
                getAddress(cbxAddressDO, "ETC");

            Common.GetCodeToLookUpEdit(cboxCustomerCategory, "CUSTOMER_INFO", "CATEGORY_TYPE", false, false);

            // The category defaults to its first item. checkData and check_Exist_data treat
            // ItemIndex 2 as the category where a tax code is optional.
            cboxCustomerCategory.ItemIndex = 0;
            txtCustomerUserCD.Text = string.Empty;
            txtCUSTOMER_NM.Text = string.Empty;
            txtCUSTOMER_NM_EN.Text = string.Empty;
            txtCUSTOMER_NM_KOR.Text = string.Empty;
            txt_TaxCode.Text = string.Empty;
            txtBankNM.Text = string.Empty;
            txtBankCD.Text = string.Empty;
            txtOWNER.Text = string.Empty;
            txtSAUPNO.Text = string.Empty;
            txtUPTAE.Text = string.Empty;
            txtJONGMOK.Text = string.Empty;
            txtFax.Text = string.Empty;
            rtxtAddress.Text = string.Empty;
            txtTEL.Text = string.Empty;
            txtEmail.Text = string.Empty;

            // Focus moves to the name field only when the grid already has rows.
            if (0 < grdView.RowCount)
                txtCUSTOMER_NM.Focus();

            // With no table bound, bankInfo_PlusBank fetches an empty one before adding the first
            // account of a new record.
            myGridControl2.DataSource = null;
            tbCustomer_BankAccount_Delete = null;
        }
        /// <summary>
        /// Works as a two-step toggle. The first call clears the fields and enters 입력; a second
        /// call while still in 입력 saves them as a new customer through saveData. Focusing a grid
        /// row in between switches inputState to 수정, so the next insert starts over with cleared
        /// fields.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            if (this.inputState != AM_Enums.입력상태.입력)
            {
                initControl();
                // Set after initControl, because initControl resets the state to NONE.
                this.inputState = AM_Enums.입력상태.입력;
            }
            else
            {
                saveData();
            }
        }
        /// <summary>
        /// Saves the fields over the focused row, but only when a data row is focused and selectRow
        /// has put the form in 수정; in NONE or 입력 the call does nothing.
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            if (grdView.FocusedRowHandle < 0) return;
            if (this.inputState == AM_Enums.입력상태.수정)
            {
                saveData();
            }
        }
        /// <summary>
        /// Asks for confirmation, deletes the focused customer through deleteData, and reloads the
        /// grid only when deleteData returns true. The wait form is closed in finally whether the
        /// question is declined, the delete runs, or an exception is shown.
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            if (grdView.FocusedRowHandle < 0) return;

            Common.ShowWaitForm(this);

            try
            {
                if (Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgDelQuestionCustomer"), "Question", Utils.MessageBoxExButton.YesNo) == Utils.MessageBoxExResult.Yes)
                {
                    Customer_Info info = new Customer_Info();
                    {
                        // Only CustomerCD is filled; deleteData passes the other Customer_Info
                        // fields with whatever values a new instance has.
                        info.CustomerCD = grdView.GetFocusedRowCellValue("CUSTOMER_CD").ToString();
                    };

                    // deleteData shows its own message and returns false for a customer in use, so
                    // in that case the grid is not reloaded.
                    if (deleteData(info))
                    {
                        getData(gridControl);
                    }
                }
            }
            catch (System.Exception exc)
            {
                Utils.Ne_MessageBox.Instance.show(exc.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Prints the customer list through the report manager in the requested culture. With the
        /// current culture the form's own grid is handed to the preview. With another culture the
        /// application culture is switched, the data is reloaded into the preview grid so captions
        /// come out in that language, and the original culture is restored in finally.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();

            // A null table means getData has never bound data, so there is nothing to print.
            if (null == dt) return;
            if (0 == dt.Rows.Count)
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", Utils.MessageBoxExButton.OK);
                return;
            }

            bool isSameCulture = false;
            if (Config.Instance.configData.languages == cultureName)
                isSameCulture = true;

            // Saved before any switch so finally can restore it.
            string curCulture = Config.Instance.configData.languages;

            try
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                    getData(ValvaVio.ReportManager.Instance.Preview.gridControl);
                }
                else
                {
                    // The preview reuses this form's grid control object instead of loading the
                    // data again.
                    ValvaVio.ReportManager.Instance.Preview.gridControl = this.gridControl;
                }

                ValvaVio.ReportManager.Instance.SetReportDataManagement(ValvaVio.ReportCode.CustomerManagementExcel_frmCustomerManagementExcel, System.DateTime.Now.ToShortDateString());
            }
            catch (System.Exception exc)
            {
                Utils.Ne_MessageBox.Instance.show(exc.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(curCulture);
                }
            }
        }


        /// <summary>
        /// Wires form, grid, editor and nav bar events. init calls it once per form; calling it
        /// again would attach every handler a second time and run each one twice.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmCustomerInfo_Shown);
            this.Activated += new EventHandler(frmCustomerInfo_Activated);
            this.Deactivate += new EventHandler(frmCustomerInfo_Deactivate);
            this.LocationChanged += new EventHandler(frmCustomerInfo_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmCustomerInfo_FormClosed);
            this.KeyDown += new KeyEventHandler(frmCustomerInfo_KeyDown);
            grdView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(grdView_CustomColumnSort);

            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            grdView.RowClick += new RowClickEventHandler(grdView_RowClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.Layout += new EventHandler(grdView_Layout);
            btnBANK_ADD.Click += new EventHandler(btnBANK_ADD_Click);
            txtBankCD.EditValueChanged += new EventHandler(txtBankCD_EditValueChanged);
            radioGroup1.SelectedIndexChanged += new EventHandler(radioGroup1_SelectedIndexChanged);

            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            this.txtEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtEmail_ButtonClick);
        }

        /// <summary>
        /// Splits the semicolon-separated address text, dropping empty pieces, and opens
        /// frmMailsOfCustomer modally with that list and the current inputState. The edited list
        /// comes back through WorkFinished. Example: "a@x;;b@y" gives the list [a@x, b@y].
        /// </summary>
        private void txtEmail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string strEmail = string.Empty;
            DevExpress.XtraEditors.ButtonEdit txt = (DevExpress.XtraEditors.ButtonEdit)sender;
            strEmail = txt.Text;

            List<string> ltCheck = new List<string>();
            string[] arr = strEmail.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            
            foreach (string str in arr)
            {
                ltCheck.Add(str);
            }

            frmMailsOfCustomer _frmMailsOfCustomer = new frmMailsOfCustomer(this.inputState, ltCheck);
            _frmMailsOfCustomer.Owner = this;
            _frmMailsOfCustomer.StartPosition = FormStartPosition.CenterParent;
            _frmMailsOfCustomer.WorkFinished += new frmMailsOfCustomer.addMail(frmMailsOfCustomer_WorkFinished);
            _frmMailsOfCustomer.ShowDialog();
        }

        /// <summary>
        /// Joins the returned addresses with ';' and writes them back to the email field. A null
        /// list leaves the field untouched, and an empty list clears it. Example: [a@x, b@y]
        /// becomes "a@x;b@y".
        /// </summary>
        private void frmMailsOfCustomer_WorkFinished(List<string> ltResult)
        {
            if (ltResult != null)
            {
                string str = string.Empty;
                for (int i = 0; i < ltResult.Count; i++)
                {
                    string mails = ltResult[i];
                    if (i > 0)
                    {
                        str += ";";
                    }

                    str += mails;
                }

                txtEmail.Text = str;
            }
        }

        /// <summary>
        /// Reapplies translated captions to the title, group boxes, labels and radio items. It then
        /// reloads the address and category lookups so their display text follows the language;
        /// getAddress sets the address lookup back to its first entry.
        /// </summary>
        private void setLanguageforControls()
        {
            if(Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                string text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_" + (int)AccessMenuCode.CUSTOMER_INFO);
                // For BILLER the title drops everything up to the ']' and the character after it.
                // Example: "[X] Customer" has findIDX 2, so Substring(4, 8) gives "Customer".
                // Without a ']', findIDX is -1 and only the first character is dropped.
                int findIDX = text.IndexOf(']');
                this.Text = text.Substring(findIDX + 2, text.Length - findIDX - 2);
            }
            else
            {
                this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_" + (int)AccessMenuCode.CUSTOMER_INFO);
            }

            ucGridNavBar1.changeLanguage(grdView, string.Empty);


            gbox_MustEntry.Text = LanguageManager.Instance.getLanguage("MustEntry");
            gbox_OptionEntry.Text = LanguageManager.Instance.getLanguage("OptionEntry");
            gbox_BankAccount.Text = LanguageManager.Instance.getLanguage("ACCOUNT_NUM");

            lbloutside.Text = LanguageManager.Instance.getLanguage("lbloutside");

            lbl_CustomerCategory.Text = LanguageManager.Instance.getLanguage("lbl_CustomerCategory");
            lblCUSTOMER_NM.Text = LanguageManager.Instance.getLanguage("CUSTOMER_NM_VN");
            lblCUSTOMER_NM_EN.Text = LanguageManager.Instance.getLanguage("lblCUSTOMER_NM_EN");
            lblCUSTOMER_NM_KOR.Text = LanguageManager.Instance.getLanguage("lblCUSTOMER_NM_KOR");
            lb_CustomerUserCD.Text = LanguageManager.Instance.getLanguage("CUSTOMER_USER_CD");
            lbl_TaxCode.Text = LanguageManager.Instance.getLanguage("lbl_TaxCode");
            lblAddressDO.Text = LanguageManager.Instance.getLanguage("AddressDO");
            lblAddress.Text = LanguageManager.Instance.getLanguage("lblADDR1");
            lbl_BankCD.Text = LanguageManager.Instance.getLanguage("lblbankcode");
            btnBANK_ADD.Text = LanguageManager.Instance.getLanguage("btnACC_ADD");
            lblTEL.Text = LanguageManager.Instance.getLanguage("lblTEL");
            lblFax.Text = LanguageManager.Instance.getLanguage("lblFax");
            lblOWNER.Text = LanguageManager.Instance.getLanguage("lblOWNER");
            lblSAUPNO.Text = LanguageManager.Instance.getLanguage("lblSAUPNO");
            lblUPTAE.Text = LanguageManager.Instance.getLanguage("lblUPTAE");
            lblJONGMOK.Text = LanguageManager.Instance.getLanguage("lblJONGMOK");
            lblEmail.Text = LanguageManager.Instance.getLanguage("EMAIL");

            // The item order matters: index 0 selects the VIET address list, and CUSTOMER_TYPE is
            // stored as the index plus one.
            radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("rbinternal");
            radioGroup1.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("rbforeign");

            if (0 == radioGroup1.SelectedIndex)
                getAddress(cbxAddressDO, "VIET");
            else
                getAddress(cbxAddressDO, "ETC");

            Common.GetCodeToLookUpEdit(cboxCustomerCategory, "CUSTOMER_INFO", "CATEGORY_TYPE", false, false);
        }

        /// <summary>
        /// Sets each column caption from its FieldName. The language-suffixed category and customer
        /// type name columns are tested first, then the known fields by prefix or exact name; any
        /// other field name is used directly as a language key. Visible columns are then sized by
        /// Common.SetWithForGird with the main grid's font.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView view = (GridView)grid.DefaultView;
            foreach (GridColumn col in view.Columns)
            {
                // The first two tests build the suffix from the current language code. Example:
                // with code xx, CATEGORY_NAME_xx gets the category caption, while CATEGORY_NAME_
                // columns for other codes fall through to the last branch. Prefix tests match any
                // field starting with the text, and the first matching test wins.
                if(col.FieldName.IndexOf(string.Format("CATEGORY_NAME_{0}", Config.Instance.configData.languages)) > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lbl_CustomerCategory");
                else if (col.FieldName.IndexOf(string.Format("CUSTOMER_TYPE_NAME_{0}", Config.Instance.configData.languages)) > -1)
                    col.Caption = LanguageManager.Instance.getLanguage("lbloutside");
                else if (col.FieldName.IndexOf("CUSTOMER_CD") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("lblCUSTOMER_CD");
                else if (col.FieldName.IndexOf("TAX_CD") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("lbl_TaxCode");
                else if (col.FieldName.IndexOf("BANK_NM") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("BANK_NM");
                else if (col.FieldName == "CUSTOMER_NM")
                    col.Caption = LanguageManager.Instance.getLanguage("lblCUSTOMER_NM");
                else if (col.FieldName == "CUSTOMER_NM_EN")
                    col.Caption = LanguageManager.Instance.getLanguage("lblCUSTOMER_NM_EN");
                else if (col.FieldName == "CUSTOMER_NM_KOR")
                    col.Caption = LanguageManager.Instance.getLanguage("lblCUSTOMER_NM_KOR");
                else if (col.FieldName.IndexOf("BRN") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("lblSAUPNO");
                else if (col.FieldName.IndexOf("OWNER_NM") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("lblOWNER");
                else if (col.FieldName.IndexOf("BUSINESS_TYPE") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("lblUPTAE");
                else if (col.FieldName.IndexOf("KIND_BUSINESS") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("lblJONGMOK");
                else if (col.FieldName.IndexOf("TEL") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("lblTEL");
                else if (col.FieldName.IndexOf("FAX") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("lblFax");
                else if (col.FieldName.IndexOf("ADDRESS_NM") == 0)
                    col.Caption = LanguageManager.Instance.getLanguage("lblADDR1");
                else
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);

                // gridControl.Font is used even when the grid passed in is the print preview grid.
                if (col.Visible)
                {
                    Common.SetWithForGird(gridControl.Font, col);
                }
            }
        }

        /// <summary>
        /// Public entry for a language switch, and it does nothing while the form is not visible.
        /// Data is reloaded first, which re-captions the grid in getData's finally block, and then
        /// the other controls are translated.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns the table behind the main grid, or null before data has been bound. The cast
        /// relies on DataSource being a DataView, which is what setGridData binds.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (null != gridControl.DataSource)
            {
                dt = ((DataView)gridControl.DataSource).Table;
            }
            return dt;
        }

        #region EVENT

        /// <summary>
        /// Replaces the form's border painter with Utils.MyFormPainter.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, this.LookAndFeel);
        }

        /// <summary>
        /// The first data load happens here, once the form is on screen, followed by the captions.
        /// In picker mode the grid takes focus so Enter acts on it right away.
        /// </summary>
        private void frmCustomerInfo_Shown(object sender, EventArgs e)
        {
            getData(gridControl);
            setLanguageforControls();

            if (isWindowsMode)
                gridControl.Focus();
        }
        /// <summary>
        /// Compares the current log count with the one saved on Deactivate and reloads only when it
        /// grew, so returning to the form picks up customer writes made elsewhere without reloading
        /// on every activation. It also refreshes the nav bar's visible state.
        /// </summary>
        private void frmCustomerInfo_Activated(object sender, EventArgs e)
        {
            if (!this.IsInitializing)
            {
                int iDataMax = getLogDataInputMax();
                if (iDataMax > iInputDataMax)
                {
                    getData(gridControl);
                }
                ucGridNavBar1.getVisibleInfo();
            }
        }
        /// <summary>
        /// Takes the count that the next Activated compares against.
        /// </summary>
        private void frmCustomerInfo_Deactivate(object sender, EventArgs e)
        {
            iInputDataMax = getLogDataInputMax();
        }
        private void frmCustomerInfo_LocationChanged(object sender, EventArgs e)
        {
            // Closes any tooltip still open when the form moves.
            Utils.Ne_ToolTip.Instance.closeCurToolTip();
        }
        /// <summary>
        /// Besides closing the tooltip, stores the address text in TranferAdress for the caller.
        /// </summary>
        public void frmCustomerInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Utils.Ne_ToolTip.Instance.closeCurToolTip();
            TranferAdress = rtxtAddress.Text;
        }
        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form whichever child control has focus.
        /// Enter acts only when the grid itself has focus: in picker mode it returns the row,
        /// otherwise it reloads the fields from the focused row. Insert/Ctrl+I, Ctrl+E and
        /// Delete/Ctrl+D go to the same handlers as the nav bar; the delete handler still asks for
        /// confirmation.
        /// </summary>
        private void frmCustomerInfo_KeyDown(object sender, KeyEventArgs e)
        {
            Keys eKey = e.KeyData;
            switch (eKey)
            {
                case Keys.Return:
                    {
                        if (gridControl.Focused)
                        {
                            if (isWindowsMode)
                                selectData();
                            else
                                selectRow(grdView.FocusedRowHandle);
                        }
                    }
                    break;
                // Escape closes the form only in picker mode; Ctrl+Q closes it in both modes.
                case Keys.Escape:
                    {
                        if (isWindowsMode)
                        {
                            this.Close();
                        }
                    }
                    break;
                case Keys.Down:
                    break;
                case Keys.Delete:
                    ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.Insert:
                    ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Control | Keys.I:
                    ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Control | Keys.E:
                    ucGridNavBar1_NavBarModify();
                    break;
                case Keys.Control | Keys.D:
                    ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;
                // Ctrl+P opens the nav bar's navBarGroup3 instead of printing directly.
                case Keys.Control | Keys.P:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Control | Keys.G:
                    break;
                case Keys.Control | Keys.H:
                    break;
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Sorts numeric values before non-numeric ones. Two numbers are compared as doubles and
        /// two non-numbers as strings with Comparer.Default. Example: "10" and "9" compare as 10
        /// &gt; 9, so 9 sorts first; "9" and "A1" put "9" first. Handled makes the grid use this
        /// result. setGridControlAttribute sets Custom sort mode only on CUSTOMER_CD.
        /// </summary>
        public void grdView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            int result = -1;

            if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                double dValue1 = e.Value1.ToString().ToDouble();
                double dValue2 = e.Value2.ToString().ToDouble();
                if (dValue1 == dValue2) result = 0;
                result = System.Collections.Comparer.Default.Compare(dValue1, dValue2);
            }
            else if (Common.IsNumberic(e.Value1))
            {
                result = -1;
            }
            else if (Common.IsNumberic(e.Value2))
            {
                result = 1;
            }
            else
            {
                string szValue1 = e.Value1.ToString();
                string szValue2 = e.Value2.ToString();
                if (szValue1 == szValue2) result = 0;
                result = System.Collections.Comparer.Default.Compare(szValue1, szValue2);
            }
            e.Result = result;
            e.Handled = true;
        }

        /// <summary>
        /// A double click calls selectData, which does nothing unless SelectCustomer has a handler.
        /// </summary>
        public void grdView_DoubleClick(object sender, EventArgs e)
        {
            selectData();
        }
        /// <summary>
        /// Builds a Customer_Info from eight cells of the focused row, raises SelectCustomer and
        /// closes the form. It does nothing when no handler is attached or no data row is focused,
        /// for example when the handle is negative.
        /// </summary>
        private void selectData()
        {
            if (null != this.SelectCustomer)
            {
                if (grdView.FocusedRowHandle < 0) return;

                Customer_Info info = new Customer_Info();
                {
                    // ADDRESS is hidden in the grid but still present in the bound data, so it can
                    // be read here; DBNull cells become empty strings through ToString.
                    info.CustomerCD = grdView.GetFocusedRowCellValue("CUSTOMER_CD").ToString();
                    info.CustomerNM = grdView.GetFocusedRowCellValue("CUSTOMER_NM").ToString();
                    info.TaxCD = grdView.GetFocusedRowCellValue("TAX_CD").ToString();
                    info.Address = grdView.GetFocusedRowCellValue("ADDRESS").ToString();
                    info.Email = grdView.GetFocusedRowCellValue("EMAIL").ToString();
                    info.Tel = grdView.GetFocusedRowCellValue("TEL").ToString();
                    info.Bank_NM = grdView.GetFocusedRowCellValue("BANK_NM").ToString();
                    info.Account_Num = grdView.GetFocusedRowCellValue("ACCOUNT_NUM").ToString();
                };
                this.SelectCustomer(info);
                this.Close();
            }
        }
        /// <summary>
        /// Every focus move reloads the fields and the bank account grid for the new row and puts
        /// the form in 수정. A move to a non-data handle clears the fields through initControl.
        /// </summary>
        public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            selectRow(e.FocusedRowHandle);
        }
        /// <summary>
        /// With only one row, clicking it does not change focus, so FocusedRowChanged never fires.
        /// This handler loads that row instead, but only while inputState is NONE, so an insert in
        /// progress is not overwritten.
        /// </summary>
        public void grdView_RowClick(object sender, RowClickEventArgs e)
        {
            if (grdView.RowCount == 1 && AM_Enums.입력상태.NONE == this.inputState)
            {
                selectRow(e.RowHandle);
            }
        }
        /// <summary>
        /// After a filter change the fields show handle 0, the first visible row, or are cleared
        /// when the filter leaves no rows.
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            selectRow(0);
        }
        /// <summary>
        /// Saves the width of every column, indexed by its position in grdView.Columns, under this
        /// menu code and view name. setGridControlAttribute reads them back by AbsoluteIndex after
        /// each bind.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] arrIntColumnInfo = new int[grdView.Columns.Count];
            for (int j = 0; j < grdView.Columns.Count; j++)
            {
                GridColumn gridColumn = grdView.Columns[j];
                arrIntColumnInfo[j] = gridColumn.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.CUSTOMER_INFO, grdView.Name, arrIntColumnInfo);
        }
        /// <summary>
        /// Finds the find panel's MRU search box inside the grid's FindControl and hooks its
        /// PreviewKeyDown. The handler is removed before it is added, so repeated Layout events
        /// leave a single subscription. The lookup depends on the panel's inner LayoutControl
        /// having the MRUEdit as its third item.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                var editor = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                var layoutControl = editor.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                var mruEdit = (layoutControl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;
                mruEdit.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mruEdit.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// Turns Tab in the find box into a Down key sent to that box. BeginInvoke sends it after
        /// the current key message has been processed.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                if (sender is DevExpress.XtraEditors.MRUEdit)
                {
                    var args = new KeyEventArgs(Keys.Down);
                    args.Handled = true;
                    (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args)));
                }
            }
        }

        /// <summary>
        /// Opens the bank lookup modally; a selection fills the bank code and name fields through
        /// bankInfo_SelectBank.
        /// </summary>
        public void btnBANK_ADD_Click(object sender, EventArgs e)
        {
            frmBankInfo dlg = new frmBankInfo(string.Empty);
            dlg.WindowState = FormWindowState.Normal;
            dlg.ShowInTaskbar = true;
            dlg.SelectBank += new frmBankInfo.BankInfoEventHandler(bankInfo_SelectBank);
            dlg.ShowDialog();
        }
        /// <summary>
        /// Setting txtBankCD.Text raises txtBankCD_EditValueChanged, which looks the name up
        /// through Common.GetBankNM. The next line then replaces it with the name the dialog
        /// returned.
        /// </summary>
        public void bankInfo_SelectBank(Bank_Info info)
        {
            txtBankCD.Text = info.BankCD;
            txtBankNM.Text = info.BankNM;
        }

        /// <summary>
        /// Keeps the read-only name field in step with whatever is typed or loaded into the bank
        /// code field, including the values selectRow sets.
        /// </summary>
        public void txtBankCD_EditValueChanged(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit text = sender as DevExpress.XtraEditors.TextEdit;
            txtBankNM.Text = Common.GetBankNM(text.Text);
        }

        /// <summary>
        /// Switching between the two items reloads the address list, which resets its selection to
        /// the first entry.
        /// </summary>
        public void radioGroup1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (0 == radioGroup1.SelectedIndex)
                getAddress(cbxAddressDO, "VIET");
            else
                getAddress(cbxAddressDO, "ETC");
        }
        #endregion EVENT


        #region DATABASE OPERATION

        /// <summary>
        /// Adds a backslash before backslashes, single quotes and double quotes so values can go
        /// inside quoted SQL literals. Backslashes are handled first so the escapes added for
        /// quotes are not doubled. Null becomes an empty string. Example: O'Neil becomes O\'Neil.
        /// </summary>
        private static string escapeSQL(string value)
        {
            if (null == value) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }

        /// <summary>
        /// 전체 정보 검색
        /// </summary>
        /// <param name="grid">출력 컨트롤</param>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);

            try
            {
                // Fetches every customer with type "1", the current language and no condition, and
                // binds the first table. Captions are applied in finally, so they are set even
                // when the query fails and the earlier data stays bound.
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetCustomer_Info, Net_DB.Net_DB_Company
                    , "1"
                    , Config.Instance.configData.languages
                    , string.Empty);

                // A null or empty DataSet leaves the grid's current data in place.
                if (null != ds && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (System.Exception exc)
            {
                Utils.Ne_MessageBox.Instance.show(exc.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                // Runs after the bind so the columns that PopulateColumns created get captions.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Rebinds a view while keeping what the user had. The focused row handle and the auto
        /// filter values are captured before the new DataView replaces the old source, then
        /// restored afterwards. Focus is restored by handle position, not by CUSTOMER_CD.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;

            GridView view = (GridView)grid.DefaultView;
            int focusIndex = view.FocusedRowHandle;
            // The active filters are copied before PopulateColumns replaces the columns they
            // belong to; later each one is matched to the new column by FieldName.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] arrFilterInfo = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[view.ActiveFilter.Count];
            {
                int i = 0;
                foreach (DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info in view.ActiveFilter)
                {
                    arrFilterInfo[i] = info;
                    i++;
                }
            };
            
            // 만약 비지니스 로직을 구현하고 싶다면 이곳에
            if (bDataProcess) 
                setDataProcess(dv);

            // Clears any RowFilter on the DataView, so the view holds every row and filtering is
            // left to the grid's find panel and auto filter row.
            dv.RowFilter = string.Empty;

            grid.DataSource = dv;
            view.PopulateColumns();
            // Reapplying the existing find text also keeps the customer code passed to the picker
            // constructor active across reloads.
            view.ApplyFindFilter(view.FindFilterText);
            // setGridControlAttribute, called next, turns auto width off and best-fits the columns
            // in both modes.
            view.OptionsView.ColumnAutoWidth = !this.isWindowsMode;
            if (this.isWindowsMode) view.BestFitColumns();
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // If the old handle is still in range, setting FocusedRowHandle raises
            // FocusedRowChanged, which calls selectRow. When focus is already on that handle no
            // event fires, so selectRow is called directly to refresh the fields from the new
            // data. Example: handle 3 is focused again after a reload of 10 rows, but is not
            // restored when only 2 rows come back.
            if (0 <= focusIndex && view.RowCount > focusIndex)
            {
                if (view.FocusedRowHandle != focusIndex)
                    view.FocusedRowHandle = focusIndex;
                else
                    selectRow(view.FocusedRowHandle);
            }
            {
                // Each saved filter value is written into the auto filter row cell of the column
                // with the same FieldName; columns that no longer exist are skipped.
                for (int i = 0; i < arrFilterInfo.Length; i++)
                {
                    DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = arrFilterInfo[i];
                    GridColumn col = view.Columns[info.Column.FieldName];
                    if (col != null) view.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, info.Filter.Value);
                }
            };
        }

        /// <summary>
        /// Looks up one customer by code and returns only its code and name; the other
        /// Customer_Info fields keep their defaults. The code is sent as a condition string for
        /// Net_GetCustomer_Info, and the first returned row is used.
        /// </summary>
        public static Customer_Info getDataSimple(string cd, string type = "1")
        {
            Customer_Info info = new Customer_Info();
            string cdStr = "CUSTOMER_CD = '" + escapeSQL(cd) + "'";
            // An empty code sends no condition. A null code does not match string.Empty, so it
            // keeps the condition CUSTOMER_CD = '' because escapeSQL turns null into an empty
            // string.
            if (string.Empty == cd) cdStr = string.Empty;

            DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_GetCustomer_Info, Net_DB.Net_DB_Company
                    , type 
                    , Config.Instance.configData.languages
                    , cdStr);
            
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if(ds.Tables[0].Columns.Contains("CUSTOMER_CD"))
                    info.CustomerCD = ds.Tables[0].Rows[0]["CUSTOMER_CD"].ToString();
                if(ds.Tables[0].Columns.Contains("CUSTOMER_NM"))
                    info.CustomerNM = ds.Tables[0].Rows[0]["CUSTOMER_NM"].ToString();
            }

            return info;
        }
        /// <summary>
        /// Sends the same query as getDataSimple but returns the raw DataSet, which may be null.
        /// </summary>
        public static DataSet getDataSimple2(string cd, string type = "1")
        {
            string cdStr = "CUSTOMER_CD = '" + escapeSQL(cd) + "'";
            if (string.Empty == cd) cdStr = string.Empty;

            return Net_Procedur.Instance.execute(Net_Define.Net_GetCustomer_Info, Net_DB.Net_DB_Company
                    , type
                    , Config.Instance.configData.languages
                    , cdStr);
        }
        private void setDataProcess(DataView dv)
        {

        }
        /// <summary>
        /// Applies the fixed grid layout after each bind. It shows the find panel, hides code
        /// columns, sorts by CUSTOMER_CD with the custom comparer, applies saved widths, makes
        /// every column read-only, hides name columns for other languages and makes customer name
        /// filters use Contains.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            grdView.ShowFindPanel();
            GridView view = (GridView)grid.DefaultView;
            {
                view.OptionsView.ColumnAutoWidth = false;
                view.BestFitColumns();

                // The hidden columns stay in the data: selectRow reads CUSTOMER_TYPE, CATEGORY_CD,
                // BANK_CD, ADDRESS_DO and ADDRESS from them, and selectData reads ADDRESS.
                view.Columns["CUSTOMER_TYPE"].Visible = false;
                view.Columns["CATEGORY_CD"].Visible = false;
                view.Columns["BANK_CD"].Visible = false;
                view.Columns["ADDRESS_DO"].Visible = false;
                view.Columns["ADDRESS"].Visible = false;
                // Custom sort mode sends every comparison on this column through
                // grdView_CustomColumnSort.
                view.Columns["CUSTOMER_CD"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                view.Columns["CUSTOMER_CD"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                // Widths saved by grdView_ColumnWidthChanged are looked up by AbsoluteIndex. A
                // null array or one shorter than the column list makes this step skip the
                // remaining columns.
                int[] arrXXX = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.CUSTOMER_INFO, view.Name);
                foreach (GridColumn col in view.Columns)
                {
                    if (null != arrXXX && arrXXX.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                    {
                        int width = arrXXX[col.AbsoluteIndex];
                        col.Width = width;
                    }
                    Size txtSize = TextRenderer.MeasureText(col.GetTextCaption(), gridControl.Font);
                    col.Resize(txtSize.Width);
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.ReadOnly = true;

                    // Name columns carry a language suffix, and any whose field name lacks the
                    // current language code is hidden. Example: with code xx, CATEGORY_NAME_xx
                    // stays visible and the other CATEGORY_NAME_ columns are hidden.
                    if (col.FieldName.IndexOf("CATEGORY_NAME_") > -1 || col.FieldName.IndexOf("CUSTOMER_TYPE_NAME_") > -1)
                    {
                        if (col.FieldName.IndexOf(Config.Instance.configData.languages) < 0)
                        {
                            col.Visible = false;
                        }
                    }
                    // IndexOf matches CUSTOMER_NM, CUSTOMER_NM_EN and CUSTOMER_NM_KOR alike, so in
                    // these columns the auto filter cell matches the typed text anywhere in the
                    // name.
                    if (col.FieldName.IndexOf("CUSTOMER_NM") > -1)
                    {
                        col.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                    }
                }
            };
        }
        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {

        }

        /// <summary>
        /// Copies one grid row into the entry fields, loads its bank accounts and switches the form
        /// to 수정. A handle outside 0..RowCount-1 clears everything and returns the form to NONE.
        /// </summary>
        private void selectRow(int index)
        {
            if (0 <= index && grdView.RowCount > index)
            {
                cboxCustomerCategory.EditValue = grdView.GetRowCellValue(index, "CATEGORY_CD");
                // CUSTOMER_TYPE is stored one above the radio index: "2" gives SelectedIndex 1,
                // and saveData writes SelectedIndex + 1 back. The change raises
                // radioGroup1_SelectedIndexChanged, which reloads the address list before
                // ADDRESS_DO is assigned below, so the value is looked up in the matching list.
                radioGroup1.SelectedIndex = StringEx.ToInt32(grdView.GetRowCellValue(index, "CUSTOMER_TYPE").ToString()) -1;
                txtCustomerUserCD.Text = grdView.GetRowCellValue(index, "CUSTOMER_USER_CD").ToString();
                txtCUSTOMER_NM.Text = grdView.GetRowCellValue(index, "CUSTOMER_NM").ToString();
                txtCUSTOMER_NM_EN.Text = grdView.GetRowCellValue(index, "CUSTOMER_NM_EN").ToString();
                txtCUSTOMER_NM_KOR.Text = grdView.GetRowCellValue(index, "CUSTOMER_NM_KOR").ToString();
                txt_TaxCode.Text = grdView.GetRowCellValue(index, "TAX_CD").ToString();
                cbxAddressDO.EditValue = grdView.GetRowCellValue(index, "ADDRESS_DO").ToString();
                rtxtAddress.Text = grdView.GetRowCellValue(index, "ADDRESS").ToString();
                // Setting the code first raises txtBankCD_EditValueChanged; BANK_NM from the row
                // then overwrites the name that was looked up.
                txtBankCD.Text = grdView.GetRowCellValue(index, "BANK_CD").ToString();
                txtBankNM.Text = grdView.GetRowCellValue(index, "BANK_NM").ToString();
                txtTEL.Text = grdView.GetRowCellValue(index, "TEL").ToString();
                txtFax.Text = grdView.GetRowCellValue(index, "FAX").ToString();
                txtOWNER.Text = grdView.GetRowCellValue(index, "OWNER_NM").ToString();
                txtSAUPNO.Text = grdView.GetRowCellValue(index, "BRN").ToString();
                txtUPTAE.Text = grdView.GetRowCellValue(index, "BUSINESS_TYPE").ToString();
                txtJONGMOK.Text = grdView.GetRowCellValue(index, "KIND_BUSINESS").ToString();
                txtEmail.Text = grdView.GetRowCellValue(index, "EMAIL").ToString();
                // Adding "" turns a null cell into an empty string before the query is built.
                getCustomer_BankAccount(grdView.GetRowCellValue(index, "CUSTOMER_CD") + "");
                this.inputState = AM_Enums.입력상태.수정;
            }
            else
            {
                initControl();
            }

        }

        /// <summary>
        /// Loads one customer's non-deleted bank accounts into the second grid, joined with
        /// bank_info for names and numbers and, where a branch row exists, its branch name.
        /// bankInfo_PlusBank calls it with "-1" only to get a table with these columns. Pending
        /// removals are dropped because the table they were taken from is replaced.
        /// </summary>
        private void getCustomer_BankAccount(string sCUSTOMER_CD)
        {
                // Accounts and branch rows both treat a NULL ISDEL as not deleted. The LEFT JOIN
                // keeps accounts whose CITAD_CODE has no branch, leaving Branch NULL.
                string sSQL = string.Format("SELECT cb.customer_bankaccount_cd" +
                                            ", cb.Bank_CD" +
                                            ", b.BANK_NM" +
                                            ", b.ACCOUNT_NUM" +
                                            ", b.PASSBOOK_NM" +
                                            ", b.REMARK" +
                                            ", br.VIETNAM_CITAD_BANK_NAME as Branch" +
                                            " FROM Customer_BankAccount cb" +
                                            "      INNER JOIN bank_info b ON cb.Bank_CD = b.BANK_CD" +
                                            "      LEFT JOIN am_manager.bank_branch_info br ON br.CITAD_CODE = b.CITAD_CODE AND IFNULL(br.ISDEL, '0') <> '1'" +
                                            " WHERE cb.Customer_CD = '{0}'" +
                                            " and IFNULL(cb.ISDEL, '0') <> '1'" +
                                            "  ", escapeSQL(sCUSTOMER_CD));
                // Bound as a DataTable; btnMinus_Click, bankInfo_PlusBank and
                // Save_Customer_BankAccount cast DataSource back to DataTable.
                myGridControl2.DataSource = Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Company);

                // The key and bank code stay in the table for saving and for the duplicate lookups
                // by Bank_CD, but they are not shown.
                myGridView2.Columns["customer_bankaccount_cd"].Visible = false;
                myGridView2.Columns["Bank_CD"].Visible = false;

                foreach (GridColumn col in myGridView2.Columns)
                {
                    // Captions use the raw field names as language keys, for example BANK_NM or
                    // Branch.
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
                    col.OptionsColumn.AllowEdit = false;
                }


                tbCustomer_BankAccount_Delete = null;
        }


        /// <summary>
        /// Deletes one customer by sending Net_SetCustomer_Info with mode "3". An empty code, or a
        /// customer that IsUsedCustomer reports as in use, ends it with false. Past those checks it
        /// returns true; an exception from the query is shown in a message box and does not change
        /// the result.
        /// </summary>
        private bool deleteData(Customer_Info info)
        {
            if (string.Empty == info.CustomerCD)
                return false;

            if (IsUsedCustomer(info.CustomerCD))
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("UseCustomer"), "info", Utils.MessageBoxExButton.OK);
                return false;
            }

            Common.ShowWaitForm(this);

            try
            {
                // getSQLQuery builds the call from the arguments in the order of the procedure's
                // parameters, as the trailing comments name them. insertData and updateData send
                // the same list with modes "1" and "2".
                string sSQL = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetCustomer_Info, new object[]
				{
						"3"		    // delete
						, Config.Instance.configData.userID		// inUSR_ID,
						, StringEx.ToInt32(Common.VarUSERSN)			// inUSR_SN,	
						, info.CustomerCD		// inCUSTOMER_CD,
						, info.CategoryCD		// inCATEGORY_CD,
						, info.CustomerType		// inCUSTOMER_TYPE,
						, info.CustomerNM		// inCUSTOMER_NM,
						, info.CustomerNM_EN		// inCUSTOMER_NM_EN,
						, info.CustomerNM_KOR       // inCUSTOMER_NM_KOR,
						, info.CustomerUserCD		// inCUSTOMER_USER_CD,
						, info.TaxCD		// inTAX_CD,
						, info.BankCD		// inBANK_CD,
						, info.BRN		// inBRN,
						, info.SSN		// inSSN,
						, info.OwnerNM		// inOWNER_NM,
						, info.BusinessType		// inBUSINESS_TYPE,
						, info.KindBusiness		// inKIND_BUSINESS,
						, info.Tel		// inTEL,
						, info.Fax		// inFAX,
						, info.ZipCD		// inZIP_CD,
                        , info.AddressDO	// inADDRESS_DO,
						, info.Address		// inADDRESS,
                        , info.Email
				});

                // An empty query string means nothing is sent.
                if (string.Empty != sSQL)
                {
                    Net_Procedur.Instance.execute(sSQL, Net_DB.Net_DB_Company);
                }
            }
            catch (System.Exception exc)
            {
                Utils.Ne_MessageBox.Instance.show(exc.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return true;
        }
        /// <summary>
        /// Validates the entry fields, then inserts or updates. Duplicates are checked against rows
        /// already loaded in the main grid: a repeated tax code or customer user code blocks the
        /// save, while a repeated address only asks for confirmation. Emails and the phone number
        /// are checked next. A Customer_Info is then sent through insertData, when not in 수정, or
        /// updateData; on success the bank accounts are saved and the grid reloaded.
        /// </summary>
        private void saveData()
        {
            DataTable dt = getDataTable();
            if (null == dt) return;

            bool bExistTaxCode = false;
            bool bExistClient_Id = false;
            bool bExistAddress = false;

            // This is the DataView's whole table, so the duplicate checks include rows hidden by
            // the grid's find or auto filter.
            DataTable grdTable = ((DataView)gridControl.DataSource).Table;

            if (check_Exist_data(grdTable, "TAX_CD", txt_TaxCode.Text.Trim()) > 0)
            {
                bExistTaxCode = true;
            }
            if (check_Exist_data(grdTable, "CUSTOMER_USER_CD", txtCustomerUserCD.Text.Trim()) > 0)
            {
                bExistClient_Id = true;
            }
            if (check_Exist_data(grdTable, "ADDRESS", rtxtAddress.Text.Trim()) > 0)
            {
                bExistAddress = true;
            }

            if (bExistTaxCode)
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("lbl_TaxCode") + " - " + LanguageManager.Instance.getLanguage("MSG_DUPLICATE_CODE")
                        , LanguageManager.Instance.getLanguage("AccountManager")
                        , Utils.MessageBoxExButton.OK);
                txt_TaxCode.Focus();
                return;
            }
            else if (bExistClient_Id)
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msghave_Customer_CD")
                        , LanguageManager.Instance.getLanguage("AccountManager")
                        , Utils.MessageBoxExButton.OK);
                txtCustomerUserCD.Focus();
                return;
            }
            else if (bExistAddress)
            {
                // Yes accepts the duplicate address; No returns focus to the address field and
                // stops.
                if (Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("lng_Address_double")
                        , LanguageManager.Instance.getLanguage("AccountManager")
                        , Utils.MessageBoxExButton.YesNo) == Utils.MessageBoxExResult.Yes)
                {
                    bExistAddress = false;
                }
                else
                {
                    rtxtAddress.Focus();
                    return;
                }
            }

            //이메일 체크 로직
            MailAddressCollection list = new MailAddressCollection();
            // A piece is accepted only if MailAddress parses it and its Address equals the trimmed
            // text, which rejects forms like "Name <a@x>". Pieces that fail to parse are skipped.
            foreach (var mail in txtEmail.Text.Trim().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    MailAddress addr = new MailAddress(mail.Trim());
                    if (addr.Address == mail.Trim())
                        list.Add(addr);
                }
                catch { continue; }
            }

            // The field fails only when it is non-empty and no piece is valid. With "a@x;bad" one
            // address is valid, so the save goes on and the text is stored as typed.
            if (txtEmail.Text.Trim() != "" && list.Count == 0)
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_Invalid_Email")
                       , LanguageManager.Instance.getLanguage("AccountManager")
                       , Utils.MessageBoxExButton.OK);

                txtEmail.Focus();
                return;
            }

            //전화번호 체크 로직 
            if ((txtTEL.Text.Trim() != "") && Common.CheckPhoneNumber(txtTEL.Text.Trim()) == "")
            {
                // Reached for a non-empty phone number for which Common.CheckPhoneNumber returns
                // an empty string; an empty phone field passes.
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_Check_Phone")
                   , LanguageManager.Instance.getLanguage("AccountManager")
                   , Utils.MessageBoxExButton.OK);
                txtTEL.Focus();

                return;
            }

            if (bExistTaxCode || bExistAddress || bExistClient_Id) return;


            #region Info
            Customer_Info info = new Customer_Info();
            {
                info.CategoryCD = cboxCustomerCategory.EditValue.ToString();
                // The inverse of selectRow's mapping: radio item 0 is stored as "1", item 1 as
                // "2".
                info.CustomerType = (radioGroup1.SelectedIndex + 1).ToString();
                info.CustomerUserCD = txtCustomerUserCD.Text.Trim();
                info.CustomerNM = txtCUSTOMER_NM.Text.Trim();
                info.CustomerNM_EN = txtCUSTOMER_NM_EN.Text.Trim();
                info.CustomerNM_KOR = txtCUSTOMER_NM_KOR.Text.Trim();
                info.TaxCD = txt_TaxCode.Text.Trim();
                info.BankCD = txtBankCD.Text.Trim();
                // BRN, owner, business type and kind of business are stored without trimming,
                // unlike the other text fields.
                info.BRN = txtSAUPNO.Text;
                info.SSN = string.Empty;
                info.OwnerNM = txtOWNER.Text;
                info.BusinessType = txtUPTAE.Text;
                info.KindBusiness = txtJONGMOK.Text;
                info.Tel = txtTEL.Text.Trim();
                info.Fax = txtFax.Text.Trim();
                info.ZipCD = string.Empty;
                info.AddressDO = cbxAddressDO.EditValue.ToString().Trim();
                info.Address = rtxtAddress.Text.Trim();
                info.Email = txtEmail.Text.Trim();
            };
            #endregion Info
            
            // curIndex is the handle to focus after the reload. For an insert it is the old row
            // count, so 12 rows gives handle 12; for an update it is the row being edited.
            int curIndex = -1;
            bool bResult;
            if (AM_Enums.입력상태.수정 != this.inputState)
            {
                curIndex = dt.Rows.Count;
                bResult = insertData(info);
            }
            else
            {
                // A modify without a focused data row stops without a message.
                if (grdView.FocusedRowHandle < 0) return;

                curIndex = grdView.FocusedRowHandle;
                // The customer key comes from the focused row, not from the fields.
                info.CustomerCD = grdView.GetFocusedRowCellValue("CUSTOMER_CD").ToString();
                bResult = updateData(info);
            }
            if (bResult)
            {
                // For an insert, insertData fills info.CustomerCD from the first row of the
                // procedure result when there is one, which links new bank accounts to the new
                // customer.
                Save_Customer_BankAccount(info.CustomerCD);
                getData(gridControl);
                // getData restores the old focus handle when it is still in range. If that already
                // equals curIndex no focus event fires, so selectRow is called directly; otherwise
                // setting FocusedRowHandle raises FocusedRowChanged, which reloads the fields.
                if (grdView.FocusedRowHandle == curIndex)
                    selectRow(curIndex);
                else
                    grdView.FocusedRowHandle = curIndex;
            }
        }

        /// <summary>
        /// Counts rows whose _sRowName cell, as a string, equals _sCheck exactly and
        /// case-sensitively. In 수정 the focused customer's own row is skipped so a record does not
        /// clash with itself. An empty _sCheck never counts, and for TAX_CD nothing counts while
        /// category ItemIndex 2 is selected. Example: a tax code present in two other rows gives 2.
        /// </summary>
        private int check_Exist_data(DataTable dtData, string _sRowName, string _sCheck)
        {
            int nCnt = 0;
            foreach (DataRow dr in dtData.Rows)
            {
                if (this.inputState == AM_Enums.입력상태.수정 && grdView.GetFocusedRowCellValue("CUSTOMER_CD").ToString() == dr["CUSTOMER_CD"].ToString())
                {
                    continue;
                }

                if (_sRowName != "TAX_CD")
                {
                    if (dr[_sRowName].ToString() == _sCheck && !_sCheck.Equals(""))
                    {
                        nCnt++;
                    }
                }
                else
                {
                    if (dr[_sRowName].ToString() == _sCheck && cboxCustomerCategory.ItemIndex != 2 && !_sCheck.Equals(""))
                    {
                        nCnt++;
                    }
                }
            }
            return nCnt;
        }

        /// <summary>
        /// Builds one batch of ';'-separated statements and sends it in a single call. It first
        /// sets ISDEL = '1' on every queued removal that has a key. Then each grid row either gets
        /// an update that relinks its key to sCUSTOMER_CD and its bank code, or an insert when it
        /// has no key. Returns true after sending or when there is nothing to send; an exception is
        /// shown and returns false.
        /// </summary>
        private bool Save_Customer_BankAccount(string sCUSTOMER_CD)
        {
            try
            {
                string sSQL = "";
                string cb_CD = "";
                if (tbCustomer_BankAccount_Delete != null)
                {
                    foreach (DataRow dr in tbCustomer_BankAccount_Delete.Rows)
                    {
                        // A row without a key was never saved, so there is nothing to mark
                        // deleted.
                        if (dr["customer_bankaccount_cd"] + "" != "")
                        {
                            // Example: queued keys 5 and 7 give cb_CD = '5', '7' and a single
                            // UPDATE ... IN ( '5', '7' ).
                            if (cb_CD == "")
                                cb_CD = "'" + escapeSQL(dr["customer_bankaccount_cd"] + "") + "'";
                            else
                                cb_CD += ", '" + escapeSQL(dr["customer_bankaccount_cd"] + "") + "'";
                        }
                    }
                }
                if (cb_CD.Trim() != "")
                    sSQL = string.Format("UPDATE customer_bankaccount set ISDEL = '1' WHERE customer_bankaccount_cd IN ( {0} ) ; ", cb_CD);

                if (myGridControl2.DataSource != null)
                {
                    DataTable tb = (DataTable)myGridControl2.DataSource;
                    foreach (DataRow dr in tb.Rows)
                    {
                        // Every existing row is rewritten on each save, changed or not.
                        if (dr["customer_bankaccount_cd"] + "" != "")
                            sSQL += string.Format("UPDATE customer_bankaccount SET customer_cd = '{0}', bank_cd = '{1}' WHERE customer_bankaccount_cd = '{2}' ;", escapeSQL(sCUSTOMER_CD), escapeSQL(dr["bank_cd"] + ""), escapeSQL(dr["customer_bankaccount_cd"] + ""));
                        else
                            sSQL += string.Format("INSERT INTO customer_bankaccount (customer_cd, bank_cd, ISDEL) VALUES('{0}', '{1}', '0');", escapeSQL(sCUSTOMER_CD), escapeSQL(dr["bank_cd"] + ""));
                    }
                }
                // With no queued removals and no grid rows nothing is sent, and the method still
                // returns true.
                if (sSQL != "")
                    Net_Procedur.Instance.execute(sSQL, Net_DB.Net_DB_Company);

                return true;


            }
            catch (System.Exception exc)
            {
                Utils.Ne_MessageBox.Instance.show(exc.Message, "error", Utils.MessageBoxExButton.OK);
            }

            return false;
        }



        /// <summary>
        /// Runs only in 입력. After checkData passes, it sends Net_SetCustomer_Info with mode "1" and
        /// copies Customer_CD from the first result row into info, which saveData then uses for the
        /// bank accounts. It returns false when checkData fails or an exception is caught and
        /// shown; the wait form closes in finally.
        /// </summary>
        private bool insertData(Customer_Info info)
        {
            if (AM_Enums.입력상태.입력 != this.inputState) return false;

            Common.ShowWaitForm(this);

            try
            {
                if (checkData(info))
                {
                    string sSQL = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetCustomer_Info, new object[]
				{
						"1"		    // insert
						, Config.Instance.configData.userID		// inUSR_ID,
						, StringEx.ToInt32(Common.VarUSERSN)			// inUSR_SN,	
						, info.CustomerCD		// inCUSTOMER_CD,
						, info.CategoryCD		// inCATEGORY_CD,
						, info.CustomerType		// inCUSTOMER_TYPE,
						, info.CustomerNM		// inCUSTOMER_NM,
						, info.CustomerNM_EN		// inCUSTOMER_NM_EN,
						, info.CustomerNM_KOR       // inCUSTOMER_NM_KOR,
                        , info.CustomerUserCD		// inCUSTOMER_USER_CD,
						, info.TaxCD		// inTAX_CD,
						, info.BankCD		// inBANK_CD,
						, info.BRN		// inBRN,
						, info.SSN		// inSSN,
						, info.OwnerNM		// inOWNER_NM,
						, info.BusinessType		// inBUSINESS_TYPE,
						, info.KindBusiness		// inKIND_BUSINESS,
						, info.Tel		// inTEL,
						, info.Fax		// inFAX,
						, info.ZipCD		// inZIP_CD,
                        , info.AddressDO	// inADDRESS_DO,
						, info.Address		// inADDRESS,
                        , info.Email
				});

                    if(string.Empty != sSQL)
                    {
                        DataSet ds = Net_Procedur.Instance.execute(sSQL, Net_DB.Net_DB_Company);
                        // A null result leaves info.CustomerCD unchanged, and the method still
                        // returns true.
                        if(null != ds)
                            if(null != ds.Tables)
                                if(ds.Tables[0].Rows.Count > 0)
                                    info.CustomerCD = ds.Tables[0].Rows[0]["Customer_CD"] + "";
                    }

                    return true;
                }
            }
            catch (System.Exception exc)
            {
                Utils.Ne_MessageBox.Instance.show(exc.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return false;

        }
        /// <summary>
        /// Follows the same flow as insertData, with mode "2" for the customer in info.CustomerCD.
        /// It runs only in 수정 and ignores any result set.
        /// </summary>
        private bool updateData(Customer_Info info)
        {
            if (AM_Enums.입력상태.수정 != this.inputState) return false;

            Common.ShowWaitForm(this);
            try
            {
                if (checkData(info))
                {
                    string sSQL = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetCustomer_Info, new object[]
				{
						"2"		    // update
						, Config.Instance.configData.userID		// inUSR_ID,
						, StringEx.ToInt32(Common.VarUSERSN)			// inUSR_SN,	
						, info.CustomerCD		// inCUSTOMER_CD,
						, info.CategoryCD		// inCATEGORY_CD,
						, info.CustomerType		// inCUSTOMER_TYPE,
						, info.CustomerNM		// inCUSTOMER_NM,
						, info.CustomerNM_EN		// inCUSTOMER_NM_EN,
						, info.CustomerNM_KOR       // inCUSTOMER_NM_KOR,
						, info.CustomerUserCD		// inCUSTOMER_USER_CD,
						, info.TaxCD		// inTAX_CD,
						, info.BankCD		// inBANK_CD,
						, info.BRN		// inBRN,
						, info.SSN		// inSSN,
						, info.OwnerNM		// inOWNER_NM,
						, info.BusinessType		// inBUSINESS_TYPE,
						, info.KindBusiness		// inKIND_BUSINESS,
						, info.Tel		// inTEL,
						, info.Fax		// inFAX,
						, info.ZipCD		// inZIP_CD,
						, info.AddressDO	// inADDRESS_DO,
						, info.Address		// inADDRESS,
                        , info.Email
				});

                    if (string.Empty != sSQL)
                    {
                        Net_Procedur.Instance.execute(sSQL, Net_DB.Net_DB_Company);
                    }

                    return true;
                }
            }
            catch (System.Exception exc)
            {
                Utils.Ne_MessageBox.Instance.show(exc.Message, "error", Utils.MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return false;
        }

        /// <summary>
        /// Final validation before an insert or update, in this order: a bound grid, a customer
        /// code, a non-empty category list, a bank code that exists in bank_info and is not
        /// deleted, a tax code unless category ItemIndex 2 is selected, an address region and an
        /// address text. The first failing check returns false; the grid, code and final
        /// name/category/type checks fail without a message.
        /// </summary>
        private bool checkData(Customer_Info info)
        {
            DataTable dt = getDataTable();
            if (null == dt) return false;

            if (string.Empty == info.CustomerCD) return false;

            if (cboxCustomerCategory.GetCount() == 0)
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHaveList_CustomerCategory"), Utils.MessageBoxExButton.OK);
                return false;
            }

            if (string.Empty != info.BankCD)
            {
                // Runs only when a bank code was entered, so an empty code is allowed. A null
                // result or one with no tables lets validation continue.
                DataSet ds = Net_Procedur.Instance.execute("select BANK_CD from bank_info where (ISDEL IS NULL OR ISDEL != '1') and BANK_CD = '" + escapeSQL(info.BankCD) + "'", Net_DB.Net_DB_Company);
                if (null != ds && ds.Tables.Count > 0)
                {
                    if (0 == ds.Tables[0].Rows.Count)
                    {
                        txtBankCD.Focus();
                        Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoBankCode"), "info", Utils.MessageBoxExButton.OK);
                        return false;
                    }
                }
            }

            // ItemIndex 2 is the one category exempt from the tax code; check_Exist_data uses the
            // same index to skip tax code duplicates.
            if (cboxCustomerCategory.ItemIndex != 2 && string.Empty == info.TaxCD)
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("InputTaxCode"), "info", Utils.MessageBoxExButton.OK);
                txt_TaxCode.Focus();
                return false;
            }

            if (string.Empty == info.AddressDO)
            {
                cbxAddressDO.Focus();
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgSelectAddress"), "info", Utils.MessageBoxExButton.OK);
                return false;
            }

            if (string.Empty == info.Address)
            {
                rtxtAddress.Focus();
                Utils.Ne_MessageBox.Instance.show(string.Format(LanguageManager.Instance.getLanguage("lblADDR1") + " : " + LanguageManager.Instance.getLanguage("msgTextvalid")), "info", Utils.MessageBoxExButton.OK);
                return false;
            }

            if (string.Empty == info.CustomerNM || string.Empty == info.CategoryCD || string.Empty == info.CustomerType)
                return false;

            return true;
        }

        /// <summary>
        /// Fills a LookUpEdit from the getAddress procedure for type "VIET" or "ETC". NAME is
        /// shown, VALUE becomes the EditValue, every other column is hidden and the first entry is
        /// selected. A null or empty result leaves the previous list in place.
        /// </summary>
        private void getAddress(DevExpress.XtraEditors.LookUpEdit lookUpEdit, string type)
        {
            string sSql = "CALL getAddress('" + type + "')";
            DataSet ds = Net_Procedur.Instance.execute(sSql, Net_DB.Net_DB_Company);
            if (null != ds && ds.Tables.Count > 0)
            {
                lookUpEdit.DataBindings.Clear();
                lookUpEdit.Properties.DataSource = ds.Tables[0];

                lookUpEdit.Properties.ForceInitialize();
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.ValueMember = "VALUE";
                lookUpEdit.Properties.ShowHeader = false;
                lookUpEdit.Properties.NullText = string.Empty;

                for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo info = lookUpEdit.Properties.Columns[i];
                    string szFieldName = info.FieldName;
                    if ("NAME" != szFieldName)
                    {
                        info.Visible = false;
                    }
                }
                // Each reload selects the first entry, replacing any region chosen earlier;
                // selectRow therefore assigns ADDRESS_DO only after the radio change has reloaded
                // the list.
                lookUpEdit.ItemIndex = 0;
            }
        }

        /// <summary>
        /// 선택하신 고객이 사용중인지 확인하는 메소드
        /// </summary>
        /// <param name="customerCD">확인할 거래처 코드</param>
        /// <returns> 참일 경우 : 사용중 / 거짓일 경우 : 사용가능 </returns>
        public bool IsUsedCustomer(string customerCD)
        {
            // The code is placed in a double-quoted literal, and escapeSQL also escapes double
            // quotes. Any first-cell value other than the text "0" means the customer is in use.
            // No row, a "0", or an exception (shown and traced) returns false, so a failed check
            // lets deleteData continue.
            string sSql = "CALL isUseCustomer(\"" + escapeSQL(customerCD) + "\");";

            try
            {
                DataSet ds = Net_Procedur.Instance.execute(sSql, Net_DB.Net_DB_Company);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    if (!(ds.Tables[0].Rows[0][0].ToString().Equals("0")))
                    {
                        return true;
                    }
                }
            }
            catch (System.Exception exc)
            {
                Utils.Ne_MessageBox.Instance.show(exc.Message, "error", Utils.MessageBoxExButton.OK);
                Utils.Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, exc.Message);
            }


            return false;
        }


        /// <summary>
        /// Counts log_data_input rows whose BODY contains setCustomer_Info; the Activated and
        /// Deactivate handlers use the count as a change counter. Any logged write containing that
        /// text, from this form or elsewhere, raises it. A missing result gives 0.
        /// </summary>
        private int getLogDataInputMax()
        {
            int iDataMax = 0;

            string sSQL = string.Format("select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setCustomer_Info%'");
            DataSet ds = Net_Procedur.Instance.execute(sSQL, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iDataMax = ds.Tables[0].Rows[0]["Count"].ToString().ToInt32();
            }


            ds = null;

            return iDataMax;
        }

        /// <summary>
        /// Adds the bank picked in frmBankInfo as a new row of the bank account grid; it reaches
        /// the database only through Save_Customer_BankAccount when the customer is saved. With no
        /// table bound yet, an empty one with the query's columns is fetched first. A bank code
        /// already in the table is ignored.
        /// </summary>
        public void bankInfo_PlusBank(Bank_Info info)
        {
            if (myGridControl2.DataSource == null)
            {
                getCustomer_BankAccount("-1");
            }

            DataTable tbBank = (DataTable)myGridControl2.DataSource;
            // Duplicates are found by bank code, so adding the same code twice leaves a single
            // row.
            if (tbBank.Select("Bank_CD = '" + info.BankCD + "'").Length > 0)
                return;

            // The new row has no customer_bankaccount_cd, so Save_Customer_BankAccount sends an
            // INSERT for it.
            DataRow dr = tbBank.NewRow();
            tbBank.Rows.Add(dr);

            dr["Bank_CD"] = info.BankCD;
            dr["BANK_NM"] = info.BankNM;
            dr["ACCOUNT_NUM"] = info.AccountNum;
            dr["PASSBOOK_NM"] = info.PassbookNM;
            dr["REMARK"] = info.Remark;
            dr["Branch"] = info.Branch;
        }

        /// <summary>
        /// Opens frmBankInfo modally with bankInfo_PlusBank as the selection handler.
        /// </summary>
        private void btnPlus_Click(object sender, EventArgs e)
        {
            frmBankInfo bank = new frmBankInfo(string.Empty);
            bank.WindowState = FormWindowState.Normal;
            bank.ShowInTaskbar = true;
            bank.SelectBank += new frmBankInfo.BankInfoEventHandler(bankInfo_PlusBank);
            bank.ShowDialog();
            bank = null;
        }

        /// <summary>
        /// Removes the focused account from the grid. Rows loaded from the database are first
        /// copied into tbCustomer_BankAccount_Delete, made on first use as an empty clone of the
        /// grid table, so the next save marks them ISDEL. Rows added since the last load are simply
        /// dropped.
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (myGridControl2.DataSource != null)
            {
                if (myGridView2.FocusedRowHandle >= 0)
                {
                    object oBank_CD = myGridView2.GetRowCellValue(myGridView2.FocusedRowHandle, "Bank_CD");

                    DataTable tbBank = (DataTable)myGridControl2.DataSource;
                    // The row is found again by Bank_CD rather than by handle; when several rows
                    // share the code, the first match is the one removed.
                    DataRow[] drTmp = tbBank.Select("Bank_CD = '" + oBank_CD + "'");
                    if (drTmp.Length == 0)
                        return;

                    // RowState Added means the row came from bankInfo_PlusBank and has no key to
                    // mark deleted.
                    if (drTmp[0].RowState != DataRowState.Added)
                    {
                        if (tbCustomer_BankAccount_Delete == null)
                            tbCustomer_BankAccount_Delete = tbBank.Clone();

                        DataRow drTmp2 = tbCustomer_BankAccount_Delete.NewRow();
                        // ItemArray copies the values, so the queued row keeps its
                        // customer_bankaccount_cd after the original row is removed.
                        drTmp2.ItemArray = drTmp[0].ItemArray;
                        tbCustomer_BankAccount_Delete.Rows.Add(drTmp2);
                    }

                    tbBank.Rows.Remove(drTmp[0]);
                }
            }
        }

        #endregion DATABASE OPERATION

    }
}
