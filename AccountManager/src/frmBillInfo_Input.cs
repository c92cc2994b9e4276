/*
 * Handles a dialog for entering, viewing, modifying and deleting one bill and its detail lines.
 * The bill-code constructor loads the bill and its details through the bill_Select procedure into
 * billDS and stays in the default view mode. The other two constructors start in input mode. For
 * constructors that call Init, showing the form binds the BILLDETAIL table to the grid, numbers
 * and sums it, and in input mode adds a first row. From then on inputState decides which panel
 * controls and action buttons are enabled and which keys do what. Save and delete end the dialog
 * with OK, and delete reports the removed bill code through deleteBillInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;
using Utils;
using DevExpress.XtraGrid.Columns;
using static AccountManager.AM_Enums;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;

namespace AccountManager
{

    public partial class frmBillInfo_Input : DevExpress.XtraEditors.XtraForm
    {
        public event DelegateBillInfo saveBillInfo;
        /// <summary>
        /// Raised after a confirmed delete with a Bill_Info whose only set field is BILL_CD; it is
        /// skipped when nothing is subscribed.
        /// </summary>
        public event DelegateBillInfo deleteBillInfo;


        /// <summary>
        /// 입력창 입력시 거래처코드
        /// </summary>
        string globalCustomerCD = string.Empty;
        /// <summary>
        /// 입력창 입력시 계산서코드
        /// </summary>
        public string globalBillCD = string.Empty;

        /// <summary>
        /// Starts as 조회, where the panel controls are disabled and only modify, delete and print
        /// can be enabled. 수정 and 입력 enable input, add the grid editing shortcuts, and enable save.
        /// </summary>
        private 입력상태 inputState = 입력상태.조회;

        /// <summary>
        /// Holds result sets renamed BILL and BILLDETAIL. It stays null when no bill was queried,
        /// and then setDetailDataGridView replaces it with a set holding only BILLDETAIL.
        /// </summary>
        private DataSet billDS = null;
        /// <summary>
        /// Receives the BILL and BILLDETAIL counts through setBillDataNumList. deleteFocusedRow
        /// removes the entry keyed by a deleted detail code.
        /// </summary>
        private Hashtable billDataNumList = new Hashtable();

        /// <summary>
        /// Collects codes of stored detail rows removed from the grid. Rows whose code is empty or
        /// contains Rand_ are never added.
        /// </summary>
        List<string> deleteBillDetailList = new List<string>();
       
        BillRelease_Info billReleaseSelect = null;

        public bool isBill_Auto_Save_Chit = false;


        /// <summary>
        /// Enters input mode, which clears the bill number and disables the exchange rate box. This
        /// constructor does not call Init, so it registers no handlers here.
        /// </summary>
        public frmBillInfo_Input()
        {
            InitializeComponent();
            inputState = 입력상태.입력;
            setEnabledInputcontrols(inputState == 입력상태.입력);
        }

        /// <summary>
        /// Sets the picker to fromDate before Init and before the input-mode enabling that follows.
        /// </summary>
        public frmBillInfo_Input(DateTime fromDate)
        {
            InitializeComponent();
            dateTimePicker.Value = fromDate;
            inputState = 입력상태.입력;
            
            Init();
            setEnabledInputcontrols(inputState == 입력상태.입력);
        }

        /// <summary>
        /// Opens an existing bill. inputState keeps its default, so the form starts read-only until
        /// modify is pressed.
        /// </summary>
        public frmBillInfo_Input(string _billCD, DateTime _dateTimeBegin, DateTime _dateTimeEnd)
        {
            InitializeComponent();

            // Passes the begin date, the end date (both formatted yyyyMMdd), the escaped bill code
            // and an empty fourth argument to bill_Select.
            string query = "CALL bill_Select" +
                           "('" + _dateTimeBegin.ToString("yyyyMMdd") + "', " +
                           "'" + _dateTimeEnd.ToString("yyyyMMdd") + "', '" + escapeSql(_billCD) + "', '');";

            billDS = BaseSingleton<Net_Procedur>.Instance.execute(query);
            // The first two result sets are renamed so the getters can find them by name. With
            // fewer than two tables, neither name exists and both getters return null.
            if (null != billDS && 1 < billDS.Tables.Count)
            {
                billDS.Tables[0].TableName = "BILL";
                billDS.Tables[1].TableName = "BILLDETAIL";
            }
            // Only a null DataSet is traced; a set with too few tables passes without a trace.
            if (null == billDS)
            {
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.HINT, _billCD + " [ No Bill Data ]");
            }

            Init();
            setEnabledInputcontrols(inputState == 입력상태.입력);
        }

        /// <summary>
        /// 쿼리에 들어갈 문자열 이스케이프
        /// </summary>
        private static string escapeSql(string value)
        {
            // Doubles backslashes first, then puts a backslash before each single quote. Reversing
            // the order would double the backslash just added. Example: a'b\c becomes a\'b\\c.
            // Null is returned as is.
            if (null == value) return value;
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        #region // 화면 초기화
        /// <summary>
        /// Sets fonts, wires every handler and configures company-specific controls. The date and
        /// bill-code constructors each call it once.
        /// </summary>
        private void Init()
        {
            Common.SetFont(this);
            
            registEvent();
            initControl();
        }

        private void initControl()
        {          
            // Shows the delivery-note and order-number labels and boxes only when the configured
            // company code equals the literal "2026".
            lblDeliveryNotes.Visible = txtDeliveryNotes.Visible = lblNumOrder.Visible = txtNumOrder.Visible = "2026" == Config.Instance.configData.companyCD;
            gridControl.Tag = Common.NotHiddenZero;
            setPaymentForm(cbxPaymentForm);
        }
        #endregion
        #region // 이벤트 등록
        /// <summary>
        /// 컨트롤 이벤트 등록 함수
        /// </summary>
        private void registEvent()
        {
            this.Shown += new System.EventHandler(this.frmBillInfo_Input_Shown);
            this.FormClosed += new FormClosedEventHandler(frmBillInfo_Input_FormClosed);
            this.KeyDown += new KeyEventHandler(frmBillInfo_Input_KeyDown);
            buttonModify.Click += new EventHandler(buttonModify_Click);
            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonDelete.Click += new EventHandler(buttonDelete_Click);

            grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            grdView.FocusedColumnChanged += new FocusedColumnChangedEventHandler(grdView_FocusedColumnChanged);
            grdView.CellValueChanged += new CellValueChangedEventHandler(grdView_CellValueChanged);
            grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            
            btnBroseBillRelease.Click += new EventHandler(btnBroseBillRelease_Click);
            txtBillReleaseCD.KeyDown += new KeyEventHandler(txtBillReleaseCD_KeyDown);
            txtBillReleaseCD.GotFocus += new EventHandler(txtBillReleaseCD_GotFocus);
            txtBillReleaseCD.LostFocus += new EventHandler(txtBillReleaseCD_LostFocus);
            txtTax.KeyDown += new KeyEventHandler(txtTax_KeyDown);
            txtTax.GotFocus += new EventHandler(txtTax_GotFocus);
            txtTax.LostFocus += new EventHandler(txtTax_LostFocus);

            txtVAT.EditValueChanged += new EventHandler(txtVAT_EditValueChanged);

            cbExportInvoice.CheckedChanged += new EventHandler(cbExportInvoice_CheckedChanged);
            cbNotVAT.CheckedChanged += new EventHandler(cbNotVAT_CheckedChanged);
        }
        #endregion
        #region // 컨트롤 속성 관련
        /// <summary>
        /// 입력상태에 따른 컨트롤 활성/비활성 처리
        /// </summary>
        private void setEnabledInputcontrols(bool isEnable)
        {
            if(isEnable)
            {
                // Starting a new bill clears the bill number and disables the exchange rate box.
                // Leaving input mode does not re-enable the box here.
                if (입력상태.입력.Equals(inputState))
                {
                    txtBillNo.Text = string.Empty;
                    txtExchangeRate.Enabled = false;
                }
            }

            // Gives every control in panelControl1 the same enabled flag. The action buttons below
            // follow inputState instead of the flag.
            foreach ( var i in panelControl1.Controls)
            {
                Control ctrl = (Control)i;
                ctrl.Enabled = isEnable;
            }
            foreach ( var j in panelActionButton.Controls)
            {
                Control ctrl = (Control)j;
                string ctrlName = ctrl.Name;


                // Buttons are matched by their Name, so a renamed button falls to default and
                // keeps whatever state it had.
                switch (ctrlName)
                {
                    case "buttonModify":
                        ctrl.Enabled = (inputState == 입력상태.조회);
                        // A user whose level equals Common.USER_LV[4] gets modify, save, delete
                        // and print disabled, whatever the mode.
                        if (Common.USER_LV[4] == GlobalData.Instance.data.userLV)
                        {
                            ctrl.Enabled = false;
                        }
                        break;
                    case "buttonSave":
                        ctrl.Enabled = !(inputState == 입력상태.조회);
                        if (Common.USER_LV[4] == GlobalData.Instance.data.userLV)
                        {
                            ctrl.Enabled = false;
                        }
                        break;
                    case "buttonDelete":
                        ctrl.Enabled = !(inputState == 입력상태.입력);
                        if (Common.USER_LV[4] == GlobalData.Instance.data.userLV)
                        {
                            ctrl.Enabled = false;
                        }
                        break;
                    case "buttonPrint":
                        ctrl.Enabled = !(inputState == 입력상태.입력);
                        if (Common.USER_LV[4] == GlobalData.Instance.data.userLV)
                        {
                            ctrl.Enabled = false;
                        }
                        break;
                    default:
                        break;
                }

            }
        }
        #endregion
        #region // ShowDialog 재정의
        /// <summary>
        /// Hides the base ShowDialog so that, called through this type, the menu access check runs
        /// first. Without access it shows a message and returns Abort without displaying the form.
        /// Because new does not override, a call through a Form-typed reference skips the check.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            if (!isAccess())
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission", true), MessageBoxExButton.OK);
                return DialogResult.Abort;
            }

            return base.ShowDialog();
        }

        /// <summary>
        /// Applies the same access check as the parameterless overload before showing the dialog
        /// modal to owner.
        /// </summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            if (!isAccess())
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission", true), MessageBoxExButton.OK);
                return DialogResult.Abort;
            }

            return base.ShowDialog(owner);
        }
        #endregion
        #region // 사용자 접근권한
        /// <summary>
        /// 사용자의 접근권한 체크 
        /// </summary>
        private bool isAccess()
        {
            string isAccessMenu = "0";
            int i = 59;
            if (Common.varUserAccessMenuCode.Length > i)
            {
                isAccessMenu = Common.varUserAccessMenuCode.Substring(i, 1);
            }
            else
            {
                isAccessMenu = "1";
            }
            if ("1" != isAccessMenu) return false;


            return true;
        }
        #endregion
        #region // DB 접근 -> DataTable 가져오기
        /// <summary>
        /// Calls getBillRelease_Info with an empty argument. Returns the first result set, or null
        /// when the call returns nothing.
        /// </summary>
        private DataTable getBillReleaseTable()
        {
            DataTable dt = null;
            string query = "CALL getBillRelease_Info('" + string.Empty + "')";

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query);
            if (null != ds && 0 < ds.Tables.Count)
            {
                dt = ds.Tables[0];
            }

            return dt;
        }
        /// <summary>
        /// Returns the first result set of getBillLoss, or null when nothing comes back.
        /// </summary>
        private DataTable getBillLossTable()
        {
            DataTable dt = null;
            string query =  @"CALL getBillLoss('1');";   //1번 회사만 보여줌

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query);
            if (null != ds && 0 < ds.Tables.Count)
            {
                dt = ds.Tables[0];
            }

            return dt;
        }
        /// <summary>
        /// 계산서정보 데이터 테이블 가져오기
        /// </summary>
        private DataTable getBillDataTable()
        {
            DataTable dt = null;
            string tablename = "BILL";
            if (null != billDS && billDS.Tables.Contains(tablename))
            {
                dt = billDS.Tables[tablename];
            }
            return dt;
        }

        /// <summary>
        /// 계산서상세정보 데이터 테이블 가져오기
        /// </summary>
        private DataTable getBillDetailDataTable()
        {
            DataTable dt = null;
            string tablename = "BILLDETAIL";
            if (null != billDS && billDS.Tables.Contains(tablename))
            {
                dt = billDS.Tables[tablename];
            }
            return dt;
        }
        #endregion

        /// <summary>
        /// Reloads every caption from LanguageManager, applies the country date format to the
        /// picker and rebuilds the payment form list. It runs at the end of Shown and from
        /// changeLanguage.
        /// </summary>
        private void setLanguageforControls()
        {
            lblDeliveryNotes.Text = LanguageManager.Instance.getLanguage("lblDeliveryNotes", true);
            lblNumOrder.Text = LanguageManager.Instance.getLanguage("lblNumOrder", true);
            labelDate.Text = LanguageManager.Instance.getLanguage("lblYMD", true);
            lbbillrelease.Text = LanguageManager.Instance.getLanguage("IMENU_MSG20", true);

            lbFormSymbol.Text = LanguageManager.Instance.getLanguage("lbl_formofinvoice", true);
            labelBillSymbol.Text = LanguageManager.Instance.getLanguage("SERIAL_NO", true);
            labelBillNo.Text = LanguageManager.Instance.getLanguage("lblVAT_NO", true);
            labelBuyerName.Text = LanguageManager.Instance.getLanguage("BUYER_NM", true);
            labelVAT.Text = LanguageManager.Instance.getLanguage("lblVAT", true);
            labelTax.Text = LanguageManager.Instance.getLanguage("lbl_TaxCode", true);
            labelCompanyName.Text = LanguageManager.Instance.getLanguage("CUSTOMER_NM", true);
            labelAddress.Text = LanguageManager.Instance.getLanguage("lblADDR1", true);
            labelPaymentForm.Text = LanguageManager.Instance.getLanguage("lblPayWay", true);
            cbNoUse.Text = LanguageManager.Instance.getLanguage("TSslipmng_none", true);
            cbNotVAT.Text = LanguageManager.Instance.getLanguage("MsgNotVAT", true);
            buttonSave.Text = LanguageManager.Instance.getLanguage("btnSave", true);
            buttonDelete.Text = LanguageManager.Instance.getLanguage("btndelete2", true);
            buttonModify.Text = LanguageManager.Instance.getLanguage("UPDATE", true);

            cbExportInvoice.Text = LanguageManager.Instance.getLanguage("IMENU_TYPE3", true);
            lbExchangeRate.Text = LanguageManager.Instance.getLanguage("lblEX_RATE", true);

            AM_CommonAPI.SetDataTimePickerForCountry(false, dateTimePicker);


            setPaymentForm(cbxPaymentForm);
        }

        /// <summary>
        /// Applies the texts only while the form is visible; a form not yet shown gets them from
        /// its Shown handler.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                setLanguageforControls();
            }
        }
        /// <summary>
        /// Supplies the shared border painter, built with this form's LookAndFeel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, LookAndFeel);
        }
        /// <summary>
        /// Calls updateBillData before binding the grid. Binding, numbering and summing come before
        /// addRow, so the first row of a new bill lands in the bound table. Focus moves to row 0 of
        /// the first visible column only when a row exists.
        /// </summary>
        private void frmBillInfo_Input_Shown(object sender, EventArgs e)
        {
            updateBillData();
            setDetailDataGridView();
            setNoColumnForGrid(gridControl);
            setGridColumnSummaryItem();
            if (입력상태.입력 == inputState)
            {
                addRow();
                DevExpress.XtraGrid.Columns.GridColumn gridColumn = grdView.GetVisibleColumn(0);
                if (0 < grdView.RowCount)
                {
                    grdView.SelectCell(0, gridColumn);
                }

            }
            setLanguageforControls();
        }
        /// <summary>
        /// Disposes the form once it closes, so a caller must not reuse this instance.
        /// </summary>
        private void frmBillInfo_Input_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
            Dispose();
        }
        private void frmBillInfo_Input_KeyDown(object sender, KeyEventArgs e)
        {
            // In input and modify modes, any key first closes the open tooltip. Escape and Ctrl+Q
            // close the form only while no cell editor is open, so Escape can end an edit first.
            if (inputState == 입력상태.수정 || inputState == 입력상태.입력)
            {
                Ne_ToolTip.Instance.closeCurToolTip();
                switch (e.KeyData)
                {
                    case Keys.Escape:
                    case (Keys.Control | Keys.Q):
                        if (!grdView.IsEditing)
                        {
                            Close();
                        }
                        break;
                    case (Keys.Down):
                        // Down, Ctrl+I, and Right on the last visible column all call addRow.
                        addRow();
                        break;
                    case (Keys.Delete):
                        deleteFocusedRow();
                        break;
                    case (Keys.Control | Keys.S):
                        // Ctrl+S saves only for users whose level differs from Common.USER_LV[4],
                        // the same rule that disables the save button.
                        if (Common.USER_LV[4] != GlobalData.Instance.data.userLV)
                        {
                            buttonSave_Click(null, null);
                        }
                        break;
                    case (Keys.Control | Keys.I):
                        addRow();
                        break;
                    case Keys.F1:
                        ShowHelpWindow();
                        break;
                    case (Keys.Control | Keys.R):
                        break;
                    case (Keys.Right):
                        // Compares against VisibleColumns.Count - 1, so Right adds a row only from
                        // the rightmost visible column. Example: with 5 visible columns, that is
                        // visible index 4.
                        if (grdView.VisibleColumns.Count - 1 == grdView.FocusedColumn.VisibleIndex)
                        {
                            addRow();
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // In view mode, Ctrl+M enters modify under the same level rule, Escape and Ctrl+Q
                // close at once, and the other listed keys do nothing.
                switch (e.KeyData)
                {
                    case (Keys.Control | Keys.M):
                        if (Common.USER_LV[4] != GlobalData.Instance.data.userLV)
                        {
                            buttonModify_Click(null, null);
                        }
                        break;
                    case (Keys.Control | Keys.P):
                        break;
                    case Keys.Escape:
                    case (Keys.Control | Keys.Q):
                        Close();
                        break;
                    case (Keys.Control | Keys.N):
                        break;
                    case (Keys.Control | Keys.O):
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Acts only when the grid has focus and no editor is open, and never removes the last
        /// remaining row. A row whose BILLDETAIL_CD is nonempty and lacks Rand_ counts as stored:
        /// its code is queued for deletion, and its hashtable entry is removed. The BILLDETAIL
        /// count passed on is the number of stored rows minus one. Example: three stored rows plus
        /// one Rand_ row give count 3, so 2 is passed.
        /// </summary>
        private void deleteFocusedRow()
        {
            if (gridControl.Focused && !grdView.IsEditing)
            {
                if (1 < grdView.RowCount)
                {
                    System.Data.DataRowView focusedRow = grdView.GetFocusedRow() as System.Data.DataRowView;
                    if (focusedRow == null) return; 
                    string BILLDETAIL_CD = focusedRow.Row["BILLDETAIL_CD"].ToString();
                    if (string.Empty != BILLDETAIL_CD && BILLDETAIL_CD.IndexOf("Rand_") < 0)
                    {
                        deleteBillDetailList.Add(BILLDETAIL_CD);

                        //갯수 줄인다.
                        DataTable dt = getBillDetailDataTable();
                        string tablename = "BILLDETAIL";
                        if (!( null == dt))
                        {
                            int count = 0;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row = dt.Rows[i];
                                if (row["BILLDETAIL_CD"].ToString().IndexOf("Rand_") < 0)
                                {
                                    count++;
                                }
                            }
                            setBillDataNumList(tablename, count - 1);
                        }

                        //Hash에서 데이터를 지운다.
                        billDataNumList.Remove(BILLDETAIL_CD);
                    }

                    DataView orgView = grdView.DataSource as DataView;
                    if (null != orgView)
                    {
                        // Rows.Remove drops the row outright instead of marking it Deleted. Stored
                        // rows are therefore known to be removed only through
                        // deleteBillDetailList.
                        orgView.Table.Rows.Remove(focusedRow.Row);
                    }
                    // Renumbers the remaining rows so the number column stays continuous after the
                    // removal.
                    setNoColumnForGrid(gridControl);
                }
            }
        }

        /// <summary>
        /// Acts only from view mode: it switches to modify and enables the panel. It then passes
        /// the current BILL and BILLDETAIL row counts to setBillDataNumList, taken before any edit
        /// so they match the loaded bill.
        /// </summary>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            DataTable dt = getBillDataTable();
            {
                if (inputState == 입력상태.조회)
                {
                    inputState = 입력상태.수정;
                    setEnabledInputcontrols(true);

                    //수정페이지로 넘어올때, hash table 에 채번시 참조할 데이터 가져옴
                    DataTable tbl = getBillDataTable();
                    string tableKey = "BILL";
                    if (!( null == tbl))
                    {
                        setBillDataNumList(tableKey, tbl.Rows.Count);
                    }
                    tbl = getBillDetailDataTable();
                    tableKey = "BILLDETAIL";
                    if (!(null == tbl))
                    {
                        setBillDataNumList(tableKey, tbl.Rows.Count);
                    }
                }
            }
        }


        /// <summary>
        /// Looks up globalBillCD in bill_info with no ISDEL condition, so a flagged row still
        /// counts. Returns true when at least one row comes back.
        /// </summary>
        private bool CheckEsxitBillCD()
        {
            string queryString = "SELECT BILL_CD FROM bill_info WHERE BILL_CD='" + escapeSql(globalBillCD) + "'";
            DataTable Temp = BaseSingleton<Net_Procedur>.Instance.executeTable(queryString);
            if (Temp.Rows.Count < 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// When saveBillData succeeds but globalBillCD is still not found in bill_info, the
        /// saveBillInfo subscribers are cleared and saveBillData runs once more with no listeners
        /// attached. DialogResult OK then ends the modal dialog. A failed first save leaves the
        /// form open.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
            if (saveBillData())
            {
                if (!CheckEsxitBillCD())
                {
                    saveBillInfo = null;
                    saveBillData();
                }

                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Takes the bill code from the first BILL row. When BILL is missing or empty, it reads
        /// BILL_CD from grid row 0. The sender is cast to SimpleButton and disabled while the
        /// prompts run.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DataTable dt = getBillDataTable();

            SimpleButton btn = sender as SimpleButton;
            btn.Enabled = false;

           
            bool isAutoSave = false;
            string billCD = string.Empty;
            if (dt == null || dt.Rows.Count <= 0)
            {
                billCD = grdView.GetRowCellValue(0, "BILL_CD").ToString();
            }
            else
            {
                billCD = dt.Rows[0]["BILL_CD"].ToString();

                // Concatenating with an empty string turns DBNull into "", so a missing AUTO_SAVE
                // counts as not auto-saved. Only "1" triggers the extra confirmation.
                isAutoSave = dt.Rows[0]["AUTO_SAVE"] + "" == "1";
            }

            if (string.Empty != billCD)
            {
                bool isDelete = false;
              
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG1", true), "Question", MessageBoxExButton.OKCancel) == MessageBoxExResult.OK)
                {
                    //검색된 계산서 지움
                    List<bill_Delete> deleteBillList = new List<bill_Delete>();

                    string ipAddress = Common.NetworkInformation();
                    // networkInfo[1] becomes RECENT_IP and the chit_Delete argument, so
                    // NetworkInformation must return at least two comma-separated parts.
                    string[] networkInfo = ipAddress.Split(',');

                    deleteBillList.Add(new bill_Delete() { BILL_CD = billCD, RECENT_IP = networkInfo[1] });
                    if (isAutoSave)
                        if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_DELETE_AUTO_CHITBILL", true), "Note", MessageBoxExButton.OKCancel) != MessageBoxExResult.OK)
                            return;

                    foreach (var item in deleteBillList)
                    {
                        // A chit linked to the bill is deleted first through chit_Delete, and only
                        // when a nonempty chit code is found.
                        string chitCD = AccountManager.Common.getChit_CD_BillInfo(item.BILL_CD);

                        if (!string.IsNullOrEmpty(chitCD))
                        {
                            string chitQuery = "call chit_Delete('" + escapeSql(chitCD) + "','" + escapeSql(networkInfo[1]) + "');";
                            BaseSingleton<Net_Procedur>.Instance.execute(chitQuery);
                        }

                        // Flags the bill and all its detail rows with ISDEL = 1 in one batch; no
                        // row is physically removed.
                        string query = "UPDATE bill_info SET ISDEL = 1 WHERE BILL_CD ='" + escapeSql(item.BILL_CD) + "'; " + "UPDATE billdetail_info SET ISDEL = 1 WHERE BILL_CD = '" + escapeSql(item.BILL_CD) + "';";
                        BaseSingleton<Net_Procedur>.Instance.execute(query);
                    }
                    isDelete = true;

                }
                btn.Enabled = true;
                if (isDelete)
                {
                    if(null != deleteBillInfo)
                    {
                        // The local Bill_Info shadows the event name, so this. is needed to raise
                        // the event itself.
                        Bill_Info deleteBillInfo = new Bill_Info();
                        deleteBillInfo.BILL_CD = billCD;
                        this.deleteBillInfo(deleteBillInfo);
                    }

                    DialogResult = DialogResult.OK;
                }
            }
        }

        #region // GridView 관련
        private void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int FOCUSEDROW = grdView.FocusedRowHandle;
        }
        /// <summary>
        /// In input and modify modes, focusing PRODUCT_NM shows a help tooltip, and any other
        /// column closes it. X starts from the grid's Left converted through the grid's
        /// PointToScreen. It then adds the widths of all visible columns up to and including the
        /// focused one. Example: a focused visible index 1 with widths 80 and 120 adds 200. Y adds
        /// a fixed offset when the group panel shows, plus a fixed step for each row up to the
        /// focused row handle. Example: row handle 2 adds three steps.
        /// </summary>
        private void grdView_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (inputState == 입력상태.수정 || inputState == 입력상태.입력)
            {
                string helpKey = string.Empty;
                if (null == e.FocusedColumn) return;
                switch (e.FocusedColumn.FieldName)
                {
                    case "PRODUCT_NM":
                        helpKey = "MGS_HELP_PRODUCT";
                        break;
                    default:
                        break;
                }
                if (!Utils.StringUtil.IsNullOrWhiteSpace(helpKey))
                {
                    Point point = new Point(e.FocusedColumn.View.GridControl.Left, e.FocusedColumn.View.GridControl.Top);
                    point = e.FocusedColumn.View.GridControl.PointToScreen(point);

                    for (int i = 0; i < e.FocusedColumn.VisibleIndex + 1; i++)
                    {
                        point.X += grdView.VisibleColumns[i].VisibleWidth;
                    }
                    if (grdView.OptionsView.ShowGroupPanel) point.Y += 35;
                    point.Y += (grdView.FocusedRowHandle + 1) * 21;

                    Ne_ToolTip.Instance.tooltip.show(LanguageManager.Instance.getLanguage(helpKey, true), LanguageManager.Instance.getLanguage("TSHelper", true), point);
                }
                else
                {
                    Ne_ToolTip.Instance.closeCurToolTip();
                }
            }
        }

        /// <summary>
        /// When PRODUCT_NM changes to a nonempty value, the value is looked up as a product code.
        /// On a match, the cell is overwritten with the product name (list[1]) and UNIT_NM with the
        /// stock unit name (list[2]). The summary is recomputed after any cell change.
        /// </summary>
        public void grdView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string fieldName = e.Column.FieldName;
            DataRowView dataRowView = (DataRowView)grdView.GetRow(e.RowHandle);

            switch (fieldName)
            {
                case "PRODUCT_NM":
                    {
                        string product = grdView.GetRowCellValue(e.RowHandle, fieldName).ToString();
                        if (string.Empty != product)
                        {
                            List<string> list = isExistProductGetInfo(product);
                            if (list.Any())
                            {
                                dataRowView.Row["PRODUCT_NM"] = list[1];
                                dataRowView.Row["UNIT_NM"] = list[2];
                            }
                        }
                        break;
                    }
                    

                default:
                    break;
            }
            setGridColumnSummaryItem();
        }

        /// <summary>
        /// Finds a product that is not deleted, by exact PRODUCT_CD, and uses the first row only.
        /// Returns code, name and stock unit name in that order, with blank values as empty
        /// strings. A unit that is missing or deleted leaves the unit name empty through the left
        /// join. No match returns an empty list, so callers test Any() before indexing.
        /// </summary>
        private List<string> isExistProductGetInfo(string _value)
        {
            List<string> list = new List<string>();
            string PRODUCT_CD = string.Empty;
            string PRODUCT_NM = string.Empty;
            string UNIT_NM = string.Empty;
            
            _value = escapeSql(_value);
            string query = "SELECT PT.PRODUCT_CD, PT.PRODUCT_NM, PT.STOCK_UNIT, STOCKUNIT.UNIT_NM AS STOCKUNIT FROM product_info PT \r\n            LEFT JOIN productunit_info AS STOCKUNIT ON STOCKUNIT.UNIT_CD = PT.STOCK_UNIT AND (STOCKUNIT.ISDEL IS NULL OR STOCKUNIT.ISDEL != '1')\r\n            WHERE (PT.ISDEL is null or PT.ISDEL != '1') AND PRODUCT_CD = '" + _value + "'";

            DataTable Temp = BaseSingleton<Net_Procedur>.Instance.executeTable(query); 
            if (null != Temp && 0 < Temp.Rows.Count)
            {
                DataRow row = Temp.Rows[0];
                PRODUCT_CD = Utils.StringUtil.IsNullOrWhiteSpace(row["PRODUCT_CD"].ToString()) ? string.Empty : row["PRODUCT_CD"].ToString();
                PRODUCT_NM = Utils.StringUtil.IsNullOrWhiteSpace(row["PRODUCT_NM"].ToString()) ? string.Empty : row["PRODUCT_NM"].ToString();
                UNIT_NM = Utils.StringUtil.IsNullOrWhiteSpace(row["STOCKUNIT"].ToString()) ? string.Empty : row["STOCKUNIT"].ToString();
                list = new List<string>() { PRODUCT_CD, PRODUCT_NM, UNIT_NM };
            }
            return list;
        }

        /// <summary>
        /// Shows a footer only when the row's parent is a group row with more than one child and
        /// the footer level equals the row's level. Groups with a single row get no footer.
        /// </summary>
        private void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            int handle = View.GetParentRowHandle(e.RowHandle);
            if (!View.IsGroupRow(handle))
                return;
            var childCount = View.GetChildRowCount(handle);
            e.Visible = childCount > 1 && View.GetRowLevel(e.RowHandle) == e.FooterLevel;
        }
        #endregion
        #region // GridView 설정
        /// <summary>
        /// Detail Data 보여주기
        /// </summary>
        private void setDetailDataGridView()
        {
            DataTable dt = getBillDetailDataTable();
            if (null == dt)
            {
                billDS = new DataSet();
                if (null != billDS)
                {
                    DataTable orgDT = new DataTable();
                    DataTable tmpDT = new DataTable();

                    string query = "CALL billDetail_Select('" + string.Empty + "');";

                    tmpDT = BaseSingleton<Net_Procedur>.Instance.executeTable(query);
                    tmpDT.TableName = "BILLDETAIL";
                    // The copy has no owning DataSet, so Tables.Add accepts it wherever
                    // executeTable's table came from. AcceptChanges then marks its rows Unchanged.
                    orgDT = tmpDT.Copy();


                    //Adds a DataTable to a DataSet with no assigned name
                    billDS.Tables.Add(orgDT);
                    //Accept the DataSet as it is.
                    billDS.AcceptChanges();
                    dt = getBillDetailDataTable();
                }
            }

            setGridDetailDataProcess(dt.DefaultView);
            gridControl.DataSource = dt.DefaultView;
            
            // Turning off ColumnAutoWidth lets BestFitColumns size columns to their content
            // instead of squeezing them into the grid width.
            grdView.OptionsView.ColumnAutoWidth = false;
            grdView.PopulateColumns();
            grdView.BestFitColumns();
            setGridControlAttribute(gridControl);
            setGridColumnName(grdView);
        }
        #endregion


    }
}
