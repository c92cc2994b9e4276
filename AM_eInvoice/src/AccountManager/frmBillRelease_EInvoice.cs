/*
 * Manages e-invoice release ranges. Each row pairs an invoice kind, a form symbol, a serial
 * symbol, a start date and a from–to number range; rows are listed in the grid on the lower split
 * and edited in the group box above. Reads go through the getBillRelease_Info_EInvoice procedure,
 * and writes go through setBillRelease_Info_EInvoice with mode '1' (insert), '2' (update) or '3'
 * (delete); registration, cancellation, adjustment, template and checkbox changes are direct
 * UPDATEs on bill_release_einvoice, each followed by getData to rebind the grid. inputState drives
 * editing: selectRow sets 수정, the Insert command sets 입력, and saveData picks insert or update from
 * it. In window mode the form is a picker that hands the chosen row to SelectBillRelease and
 * closes.
 */
using static AccountManager.AM_Enums;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AM_Net_Manager;
using SHDocVw;
using Utils;
using ValvaVio;
using System.Security.Cryptography.X509Certificates;

namespace AccountManager
{
    public partial class frmBillRelease_EInvoice : XtraForm
    {
        #region --- | Variables | ---
        /// <summary>
        /// Set only by the constructors. When true, getData asks the procedure for registered,
        /// uncancelled ranges only, columns are best-fitted instead of auto-width, Enter picks the
        /// focused row, and Escape closes the form.
        /// </summary>
        private bool isWindowsMode;
        /// <summary>
        /// Count of logged release writes, captured on Deactivate. Activated compares a fresh count
        /// with it to decide whether to reload. It starts at 0, so the first activation reloads
        /// whenever the log already has matching rows.
        /// </summary>
        private int iInputDataMax;
        private InternetExplorer IE;
        /// <summary>
        /// Raised while selectRow copies a row's flags into the two checkboxes. The CheckedChanged
        /// handlers check it and return early, so loading a row does not write those flags straight
        /// back to the database.
        /// </summary>
        private bool isNone_Save_Check;

        /// <summary>
        /// Signature of the picker callback. It receives a BillRelease_EInvoice filled from the
        /// focused grid row.
        /// </summary>
        public delegate void BillRelease_EInvoiceEventHandler(BillRelease_EInvoice info);
        /// <summary>
        /// Raised only by selectData, and only when something has subscribed. The form closes right
        /// after raising it.
        /// </summary>
        public event BillRelease_EInvoiceEventHandler SelectBillRelease;

        /// <summary>
        /// Editing mode. 조회 means nothing is loaded, 입력 means a new range is being typed, and 수정
        /// means a grid row is loaded. insertData and updateData each refuse to run outside their
        /// own state.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.조회;
        /// <summary>
        /// Template code for the focused row. It is read from the grid when the template button is
        /// clicked, or set by the template dialog through frm_SelectTemplate; it keeps its last
        /// value between clicks.
        /// </summary>
        private string strTemplateCD = "";
        #endregion
                       
        #region --- | Initialization | ---
        /// <summary>
        /// Embedded (non-window) use: the full list is loaded and picking by Enter is off.
        /// </summary>
        public frmBillRelease_EInvoice()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// isWindowsMode is assigned before init so that nothing init triggers sees a stale value.
        /// </summary>
        public frmBillRelease_EInvoice(bool isWindow)
        {
            InitializeComponent();
            isWindowsMode = isWindow;
            init();
        }

        /// <summary>
        /// Window-mode use with a preset grid filter. init(string) turns window mode on after
        /// building the controls.
        /// </summary>
        public frmBillRelease_EInvoice(string BillReleaseCD)
        {
            InitializeComponent();
            init(BillReleaseCD);
        }

        /// <summary>
        /// Order matters. registEvent must run before initControl, because initControl and
        /// setBillKind raise editor events whose handlers prefill fields.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();
            ucGridNavBar.init(AccessMenuCode.BILL_RELEASE_EINVOICE);
            ucGridNavBar.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar.showGroup("navBarGroup2");
            // When eInvoice_Type is "1", initControl hides the Register button (it is visible only
            // for type "2"). The Accept button is then stretched over the whole row that the
            // template button uses.
            if (Common.eInvoice_Type == "1")
            {
                btnAcceptRegister.Width = btnSelectEInvoiceTemplate.Width;
                btnAcceptRegister.Left = btnSelectEInvoiceTemplate.Left;
            }
        }

        private void init(string BillReleaseCD)
        {
            Common.SetFont(this);
            registEvent();
            initControl();
            ucGridNavBar.init(AccessMenuCode.BILL_RELEASE_EINVOICE);
            ucGridNavBar.setNavGroupVisible("navBarGroup1", false);

            if (Common.eInvoice_Type == "1")
            {
                btnAcceptRegister.Width = btnSelectEInvoiceTemplate.Width;
                btnAcceptRegister.Left = btnSelectEInvoiceTemplate.Left;
            }

            // The argument is applied as a complete grid filter expression, not as a bare code, so
            // callers must pass text the grid can parse as a filter.
            grdView.ActiveFilterString = BillReleaseCD;
            isWindowsMode = true;
            // Unlike the parameterless init, no navigation group is shown here and the window is
            // given a fixed size.
            this.Size = new System.Drawing.Size(1024, 500);
        }

        /// <summary>
        /// Returns the editors to an empty 조회 state. selectRow also calls this when asked for a row
        /// handle outside the grid.
        /// </summary>
        private void initControl()
        {
            inputState = AM_Enums.입력상태.조회;
            
            grdView.OptionsMenu.EnableColumnMenu = false;
            // The find panel is opened once and its close button is removed, so the grdView_Layout
            // hook always has a find box to attach to.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;

            txtBillFormSymbol.Text = string.Empty;
            txtBillSymbol.Text = string.Empty;
            txtBillReleaseCount.Text = string.Empty;
            
            dtpUseDate.Value = DateTime.Today;
            txtFromNumber.Text = string.Empty;
            txtToNumber.Text = string.Empty;
            chkAuto_Save.Checked = false;
            chk_RemoveEmail.Checked = false;

            setBillKind(cbxBillKind);
            // The handler is called directly so that the form symbol is prefilled from whichever
            // kind setBillKind selected, even if the edit value did not change.
            cbxBillKind_EditValueChanged(null, null);             

            // Register only exists for eInvoice_Type "2"; see btnRegister_Click for what it does.
            btnRegister.Visible = Common.eInvoice_Type == "2";
            btnSelectEInvoiceTemplate.Enabled = true;
        }
        #endregion

        #region --- | NavBar Management | ---
        /// <summary>
        /// Works in two steps. The first Insert clears the editors, enters 입력 and locks the
        /// template button. A second Insert while still in 입력 saves the new range through saveData.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            if (inputState != AM_Enums.입력상태.입력)
            {
                initControl();
                inputState = AM_Enums.입력상태.입력;
                btnSelectEInvoiceTemplate.Enabled = false;
                return;
            }
            // Reached only in 입력, so saveData takes its insert path.
            saveData();
        }

        /// <summary>
        /// Saves only when a row is loaded. In 입력 or 조회 the Modify command does nothing.
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            if (inputState == AM_Enums.입력상태.수정)
            {
                saveData();
            }
        }

        public void ucGridNavBar1_NavBarDelete()
        {
            // A negative handle means no data row is focused, for example an empty grid or the
            // auto-filter row.
            if (grdView.FocusedRowHandle < 0)
            {
                return;
            }
            Common.ShowWaitForm(this);
            try
            {
                // Asks for confirmation before anything is read from the row.
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG26", true), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    BillRelease_EInvoice info = new BillRelease_EInvoice();
                    info.billReleaseCD = grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
                    info.billKindCD = grdView.GetFocusedRowCellValue("BILL_KIND_CD").ToString();
                    info.billReleaseCount = grdView.GetFocusedRowCellValue("RELEASE_COUNT").ToString();
                    // Reloads only when deleteData returns true. That result is false when the
                    // code is empty or the range is still in use.
                    if (deleteData(info))
                    {
                        getData(gridControl);
                    }
                }
            }
            catch (Exception exp)
            {
                Ne_MessageBox.Instance.show(exp.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // getDataTable returns null until the first load, and printing is skipped in that
            // case.
            DataTable dtBillReleaseList = getDataTable();
            if (dtBillReleaseList == null) return;
            if (dtBillReleaseList.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
                return;
            }

            // A different culture needs the grid rebuilt under that culture's language. The same
            // culture can reuse the on-screen grid as it is.
            bool isSameCulture = Config.Instance.configData.languages == cultureName;
            string orgCultureName = Config.Instance.configData.languages;

            try
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                    // Loads fresh data into the preview's own grid while the requested country is
                    // active, so its captions come out in that language.
                    getData(ReportManager.Instance.Preview.gridControl);
                }
                else
                {
                    ReportManager.Instance.Preview.gridControl = gridControl;
                }

                // The report is stamped with the current date in short format.
                ReportManager.Instance.SetReportDataManagement(ReportCode.BillRelease_EInvoice_NEW, DateTime.Now.ToShortDateString());

            }
            catch (Exception exp)
            {
                Ne_MessageBox.Instance.show(exp.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                if (!isSameCulture)
                {
                    // Always restores the configured culture, even when the report call throws.
                    Common.SetCountry(orgCultureName);
                }
            }
        }

        #endregion

        #region --- | Event Handling | ---
        /// <summary>
        /// Call once per instance. Every subscription uses +=, so a second call would make each
        /// handler run twice.
        /// </summary>
        private void registEvent()
        {
            Shown += frmBillReleaseInfo_Shown;
            Activated += frmBillReleaseInfo_Activated;
            Deactivate += frmBillReleaseInfo_Deactivate;
            LocationChanged += frmBillReleaseInfo_LocationChanged;
            FormClosed += frmBillReleaseInfo_FormClosed;
            KeyDown += frmBillReleaseInfo_KeyDown;

            btnSelectEInvoiceTemplate.Click += btnSelectEInvoiceTemplate_Click;
            grdView.CustomColumnSort += grdView_CustomColumnSort;
            grdView.DoubleClick += grdView_DoubleClick;
            grdView.FocusedRowChanged += grdView_FocusedRowChanged;
            grdView.RowClick += grdView_RowClick;
            grdView.ColumnFilterChanged += grdView_ColumnFilterChanged;
            grdView.ColumnWidthChanged += grdView_ColumnWidthChanged;
            grdView.Layout += grdView_Layout;

            ucGridNavBar.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucGridNavBar.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            
            cbxBillKind.EditValueChanged += cbxBillKind_EditValueChanged;
            txtFromNumber.LostFocus += txtFromNumber_LostFocus;
            txtToNumber.LostFocus += txtToNumber_LostFocus;
            txtBillReleaseCount.LostFocus += txtBillReleaseCount_LostFocus;

            btnRegister.Click += btnRegister_Click;
            btnAcceptRegister.Click += btnAcceptRegister_Click;

            txtBillSymbol.KeyUp += txtBillSymbol_KeyUp;

            btn_Cancel_Release.Click += btn_Cancel_Release_Click;

            chkAuto_Save.CheckedChanged += chkAuto_Save_CheckedChanged;
            chk_RemoveEmail.CheckedChanged += chk_RemoveEmail_CheckedChanged;
            btn_Adjust_Release.Click += btn_Adjust_Release_Click;
        }
        #endregion


        #region --- | Language Management | ---
        private void setLanguageforControls()
        {
            if (AccountManager.Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                // For biller companies the title is the menu caption after its bracketed prefix.
                // For "[X] Title", ']' is at index 2 and Substring(4) gives "Title".
                string billreleaseSelect = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_119", true);
                int i = billreleaseSelect.IndexOf(']');

                this.Text = billreleaseSelect.Substring(i + 2, billreleaseSelect.Length - i - 2);
            }
            else
            {
                if (isWindowsMode)
                {
                    Text = LanguageManager.Instance.getLanguage("TSInvoiceRelease_EInvoice", true);
                }
                else
                {
                    // Keeps the current title up to and including the "] " after the bracket and
                    // swaps in the translated text of the form's Tag. This assumes the title
                    // already contains ']'.
                    string TopTitle = LanguageManager.Instance.getLanguage(Tag + "", true);
                    int i = Text.IndexOf(']');
                    Text = Text.Substring(0, i + 2) + TopTitle;
                }
            }

            gcBillReleaseInfo.Text = LanguageManager.Instance.getLanguage("IMENU_MSG19", true);
            labelInvoiceKind.Text = LanguageManager.Instance.getLanguage("IMENU_MSG18", true);
            labelBillFormSymbol.Text = LanguageManager.Instance.getLanguage("lbl_formofinvoice", true);
            labelBillSymbol.Text = LanguageManager.Instance.getLanguage("SERIAL_NO", true);
            labelFromNum.Text = LanguageManager.Instance.getLanguage("IMENU_MSG16", true);
            labelUseDate.Text = LanguageManager.Instance.getLanguage("lblStartUse_YMD", true);


            labelBillReleaseCount.Text = LanguageManager.Instance.getLanguage("CREDIT_TOT", true);

            ucGridNavBar.changeLanguage(grdView, "");

            // Applies the country's date format to the use-date picker.
            AM_CommonAPI.SetDataTimePickerForCountry(false, dtpUseDate);
            // Reloads the kinds so their names come from the BILLKIND_NM_ column of the current
            // language.
            setBillKind(cbxBillKind);
            
            chk_RemoveEmail.Text = LanguageManager.Instance.getLanguage("IS_REMOVE_EMAIL", true);
            chkAuto_Save.Text = LanguageManager.Instance.getLanguage("AUTO_SAVE", true);
            btnSelectEInvoiceTemplate.Text = LanguageManager.Instance.getLanguage("btnSelectPrintKind", true);
            btnRegister.Text = LanguageManager.Instance.getLanguage("btnRegister", true);
            btnAcceptRegister.Text = LanguageManager.Instance.getLanguage("btnAcceptRegister", true);
            btn_Cancel_Release.Text = LanguageManager.Instance.getLanguage("btn_Cancel_Release", true);
            btn_Adjust_Release.Text = LanguageManager.Instance.getLanguage("btn_Adjust_Release", true);
        }

        /// <summary>
        /// Field names are matched by substring, and the first matching branch wins. So
        /// BILLKIND_NM_ and TEMPLATE_NM_ match only the current language's column; other language
        /// columns fall through to the default branch.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;

            GridView gridView = (GridView)grid.DefaultView;
            foreach (GridColumn c in gridView.Columns)
            {
                // Only the column for the active language gets the kind caption.
                // setGridControlAttribute hides the others.
                if (c.FieldName.IndexOf("BILLKIND_NM_" + AccountManager.Config.Instance.configData.languages) > -1)
                {
                    c.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG18", true);
                }
                else if (c.FieldName.IndexOf("RELEASE_COUNT") > -1)
                {
                    c.Caption = LanguageManager.Instance.getLanguage("CREDIT_TOT", true);
                }
                else if (c.FieldName.IndexOf("FROM_NUM") > -1)
                {
                    c.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG16", true);
                }
                else if (c.FieldName.IndexOf("TO_NUM") > -1)
                {
                    c.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG17", true);
                }
                else if (c.FieldName.IndexOf("FORM_SYMBOL") > -1)
                {
                    c.Caption = LanguageManager.Instance.getLanguage("lbl_formofinvoice", true);
                }
                else if (c.FieldName.IndexOf("BILL_SYMBOL") > -1)
                {
                    c.Caption = LanguageManager.Instance.getLanguage("SERIAL_NO", true);
                }
                else if (c.FieldName.IndexOf("RELEASE_YMD") > -1)
                {
                    c.Caption = LanguageManager.Instance.getLanguage("lblVAT_YMD", true);
                }
                else if (c.FieldName.IndexOf("USE_YMD") > -1)
                {
                    c.Caption = LanguageManager.Instance.getLanguage("lblUse_YMD", true);
                }
                else if (c.FieldName.IndexOf("TEMPLATE_NM_" + AccountManager.Config.Instance.configData.languages) > -1)
                {
                    c.Caption = LanguageManager.Instance.getLanguage("TEMPLATE_NM", true);
                }
                else
                {
                    // Any other field uses its own name as the language key.
                    c.Caption = LanguageManager.Instance.getLanguage(c.FieldName, true);
                }
            }
        }

        /// <summary>
        /// Does nothing while the form is hidden, so a hidden form keeps its old captions until it
        /// is next reloaded.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }
        #endregion

        #region --- | common Methods | ---
        /// <summary>
        /// The grid's DataSource is always a DataView set by setGridData, so the cast holds once
        /// data is loaded. Before that the method returns null.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dtBillReleaseList = null;
            if (gridControl.DataSource != null)
            {
                dtBillReleaseList = ((DataView)gridControl.DataSource).Table;
            }

            return dtBillReleaseList;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a single-quoted SQL
        /// literal. For example, O'Neil becomes O''Neil. A null value is turned into an empty
        /// string first.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        private void frmBillReleaseInfo_Shown(object sender, EventArgs e)
        {
            // The first load happens when the form is shown, not in the constructor, so the wait
            // form has a visible owner.
            getData(gridControl);
            setLanguageforControls();

            if (isWindowsMode)
            {
                gridControl.Focus();
            }
        }

        private void frmBillReleaseInfo_Activated(object sender, EventArgs e)
        {
            // Skips the check while the form is still being built.
            if (!IsInitializing)
            {
                int inputDataMax = getLogDataInputMax();

                // A larger count means release writes were logged while this form was inactive.
                // The kinds and the grid are then reloaded.
                if (inputDataMax > iInputDataMax)   // 입력 데이터 변경이 있는 경우
                {
                    setBillKind(cbxBillKind);
                    getData(gridControl);
                }

                ucGridNavBar.getVisibleInfo();
            }
        }

        private void frmBillReleaseInfo_Deactivate(object sender, EventArgs e)
        {
            // 입력 데이터 카운트
            iInputDataMax = getLogDataInputMax();
        }

        private void frmBillReleaseInfo_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmBillReleaseInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. KeyData
        /// includes the modifiers, so Ctrl+Q matches only when Ctrl is the sole modifier.
        /// </summary>
        private void frmBillReleaseInfo_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;

            switch (key)
            {
                case Keys.Return:           // Enter
                    {
                        // Enter acts only while the grid has focus. A picker returns the row,
                        // while an embedded form just loads the row into the editors.
                        if (gridControl.Focused)
                        {
                            if (isWindowsMode)
                            {
                                selectData();
                            }
                            else
                            {
                                selectRow(grdView.FocusedRowHandle);
                            }
                        }
                    }
                    break;
                case Keys.Escape:
                    if (isWindowsMode) Close();
                    break;
                case Keys.Insert:
                    ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Delete:
                    ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.F3:
                    this.ucGridNavBar.changeNavPaneState();
                    break;
                case Keys.Q | Keys.Control:
                    Close();
                    break;
                case Keys.F | Keys.Control:
                    grdView.ShowFindPanel();
                    break;
                case Keys.P | Keys.Control:
                    this.ucGridNavBar.showGroup("navBarGroup3");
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
            }
        }
        #endregion

        #region --- | List Management | ---
        /// <summary>
        /// Sorts numeric-looking values by number and other values as text. "10" sorts after "9",
        /// where plain text order would put it first.
        /// </summary>
        private void grdView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            int nReturn = -1;

            // Both values are numeric, so they are compared as doubles (10 against 9 gives a
            // positive result).
            if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                double value1 = StringEx.ToDouble(e.Value1.ToString());
                double value2 = StringEx.ToDouble(e.Value2.ToString());
                if (value1 == value2)
                {
                    nReturn = 0;
                }
                nReturn = System.Collections.Comparer.Default.Compare(value1, value2);
            }
            else if (!Common.IsNumberic(e.Value1))
            {
                // Text against a number returns 1, placing text after numbers. A number against
                // text keeps the initial -1.
                if (Common.IsNumberic(e.Value2))
                {
                    nReturn = 1;
                }
                else
                {
                    string value1 = e.Value1.ToString();
                    string value2 = e.Value2.ToString();
                    if (value1 == value2)
                    {
                        nReturn = 0;
                    }
                    nReturn = System.Collections.Comparer.Default.Compare(value1, value2);
                }
            }

            e.Result = nReturn;
            e.Handled = true;
        }

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            selectData();
        }

        /// <summary>
        /// Picker path. It copies the focused row into a BillRelease_EInvoice, hands it to the
        /// subscriber and closes. Without a subscriber, Enter and double-click do nothing here.
        /// </summary>
        private void selectData()
        {
            // 내역을 invoice release form 함수로 넘겨줌
            if (SelectBillRelease != null)
            {
                if (grdView.FocusedRowHandle < 0)
                {
                    return;
                }
                BillRelease_EInvoice info = new BillRelease_EInvoice();
                info.billReleaseCD = grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
                info.billReleaseCount = grdView.GetFocusedRowCellValue("RELEASE_COUNT").ToString();
                info.billFormSymbol = grdView.GetFocusedRowCellValue("FORM_SYMBOL").ToString();
                info.billSymbol = grdView.GetFocusedRowCellValue("BILL_SYMBOL").ToString();
                // USE_YMD is converted to DateTime and back to the application's date string, so
                // the subscriber receives the same format saveData writes.
                info.useDate = Common.DateTimeToString(Convert.ToDateTime(grdView.GetFocusedRowCellValue("USE_YMD")));
                info.fromNumber = grdView.GetFocusedRowCellValue("FROM_NUM").ToString();
                info.toNumber = grdView.GetFocusedRowCellValue("TO_NUM").ToString();
                info.auto_save = grdView.GetFocusedRowCellValue("AUTO_SAVE").ToString();
                info.is_remove_email = grdView.GetFocusedRowCellValue("IS_REMOVE_EMAIL").ToString();

                SelectBillRelease(info);
                this.Close();
            }
        }

        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Each change of the focused row reloads the editors and switches to 수정.
            selectRow(e.FocusedRowHandle);
        }

        public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // With a single row, clicking it does not change focus, so FocusedRowChanged never
            // fires. This loads the row when nothing is being edited.
            if (grdView.RowCount == 1 && AM_Enums.입력상태.조회 == inputState)
            {
                selectRow(e.RowHandle);
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // After a filter change the editors show the first visible row. If the filter leaves
            // no rows, selectRow falls back to initControl.
            selectRow(0);
        }

        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Widths are stored in column-collection order under this menu code and the view's
            // name.
            int[] arrColWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                arrColWidth[i] = col.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_RELEASE_EINVOICE, grdView.Name, arrColWidth);
        }

        /// <summary>
        /// Each layout pass that shows the find panel attaches the PreviewKeyDown handler to its
        /// text box, after removing the one attached before.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if(grdView.IsFindPanelVisible)
            {
                var findcontrol = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                // Relies on the find panel's inner layout: its first child is a LayoutControl, and
                // the third layout item holds the MRUEdit search box.
                var layoutcontrol = findcontrol.Controls[0] as LayoutControl;
                var mru = (layoutcontrol.Items[2] as LayoutControlItem).Control as MRUEdit;
                // Removing the handler before adding it keeps exactly one subscription, even
                // though layout passes run many times.
                mru.PreviewKeyDown -= mru_PreviewKeyDown;
                mru.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }

        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the search box is replayed as a Down key. BeginInvoke posts it so it runs
            // after the current key message has been handled.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    (sender as MRUEdit).SendKey(args);
                }));
            }
        }

        /// <summary>
        /// Loads all release rows into the given grid, which is either this form's grid or the
        /// print preview's grid. Errors are shown in a message box rather than thrown.
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                string filterStr = string.Empty;
                if (isWindowsMode)
                {
                    // The condition travels inside the procedure's single quoted argument. The
                    // backslash-escaped quotes keep the inner '1' literals from ending that outer
                    // string.
                    filterStr = " AND BR.REGISTER_EINVOICE = \\'1\\'  AND BR.IS_CANCEL_RELEASE != \\'1\\'";
                }
                string sql = "CALL getBillRelease_Info_EInvoice('" + filterStr + "')";
                DataSet ds = Net_Procedur.Instance.execute(sql);
                // A null or empty result leaves the grid's previous data in place.
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are reapplied in finally, so they are set even if the load failed.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }
        
        /// <summary>
        /// Rebinds the grid while keeping the user's context. It remembers the focused handle and
        /// the active column filters, binds the new view, then restores both.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (dv == null) { return; }
            if (grid == null || grid.DefaultView == null) { return; }

            GridView gridView = (GridView)grid.DefaultView;
            // A handle, not a key, is remembered. After a reload the same position is refocused
            // even if a different record now sits there.
            int focused = gridView.FocusedRowHandle;

            //필터 정보 기억
            ViewColumnFilterInfo[] cols = new ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            // The filters are copied before rebinding, because PopulateColumns rebuilds the
            // columns and drops them.
            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo col = gridView.ActiveFilter[i];
                cols[i] = col;
            }

            if (bDataProcess)
            {
                setDataProcess(dv);
            }

            //-- grid에 데이터 채우기
            dv.RowFilter = "";
            // Rows are always ordered by form symbol and then serial symbol.
            dv.Sort = "FORM_SYMBOL, BILL_SYMBOL";
            grid.DataSource = dv;
            // Columns are regenerated from the data, so their visibility and captions must be set
            // again afterwards, which the following calls do.
            gridView.PopulateColumns();
            // Reapplies any text already typed in the find panel.
            gridView.ApplyFindFilter(gridView.FindFilterText);

            // Picker windows size columns to their content; embedded grids stretch columns to the
            // view width.
            gridView.OptionsView.ColumnAutoWidth = !isWindowsMode;
            if (isWindowsMode)
            {
                gridView.BestFitColumns();
            }
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // When the handle is unchanged, FocusedRowChanged will not fire, so selectRow is
            // called directly to refresh the editors from the reloaded row.
            if (focused >= 0 && gridView.RowCount > focused)
            {
                if (gridView.FocusedRowHandle != focused)
                {
                    gridView.FocusedRowHandle = focused;
                }
                else
                {
                    selectRow(gridView.FocusedRowHandle);
                }
            }

            //필터 정보 다시 입력            
            for (int i = 0; i < cols.Length; i++)
            {
                ViewColumnFilterInfo col = cols[i];
                // A remembered filter is restored by writing its value into the auto-filter row,
                // and only if its column still exists.
                GridColumn filterCol = gridView.Columns[col.Column.FieldName];
                if (filterCol != null) gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, filterCol, col.Filter.Value);
            }
        }

        private void setDataProcess(DataView dv)
        {
        }

        /// <summary>
        /// Hides internal columns and makes every column read-only. Each column named here must
        /// exist in the procedure's result.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null) return;

            GridView gridView = (GridView)grid.DefaultView;

            //grid filte display
            grdView.ShowFindPanel();

            gridView.Columns["BILL_RELEASE_CD"].Visible = false;
            gridView.Columns["BILL_KIND_CD"].Visible = false;
            gridView.Columns["AUTO_SAVE"].Visible = false;
            gridView.Columns["IS_REMOVE_EMAIL"].Visible = false;
            gridView.Columns["TEMPLATE_CD"].Visible = false;
            gridView.Columns["TEMPLATE_NM_VIET"].Visible = false;
            gridView.Columns["TEMPLATE_NM_ENG"].Visible = false;
            gridView.Columns["TEMPLATE_NM_KOR"].Visible = false;
            // Of the three template-name columns, only the one for the current language is shown
            // again.
            gridView.Columns[$"TEMPLATE_NM_{Config.Instance.configData.languages}"].Visible = true;
            gridView.Columns["REGISTER_EINVOICE"].Visible = false;
            gridView.Columns["IS_CANCEL_RELEASE"].Visible = false;            

            gridView.Columns["COMPANY_NM"].Visible = false;
            gridView.Columns["COMPANY_TAX_CD"].Visible = false;
            gridView.Columns["COMPANY_ADDRESS"].Visible = false;
            gridView.Columns["COMPANY_ACCOUNT_NUM"].Visible = false;
            gridView.Columns["COMPANY_BANK_NM"].Visible = false;
            gridView.Columns["COMPANY_TEL"].Visible = false;
            gridView.Columns["COMPANY_FAX"].Visible = false;
            gridView.Columns["COMPANY_EMAIL"].Visible = false;
            gridView.Columns["COMPANY_WEBSITE"].Visible = false;
            
            // 컬럼 정렬 상태 GET
            UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_RELEASE_EINVOICE, gridView.Name);

            // Kind-name columns for other languages are hidden. A BILLKIND_NM_ column without a
            // suffix is hidden too.
            foreach (GridColumn c in gridView.Columns)
            {
                c.OptionsColumn.AllowEdit = false;
                c.OptionsColumn.ReadOnly = true;
                if (c.FieldName.IndexOf("BILLKIND_NM_") == 0 && c.FieldName != "BILLKIND_NM_" + AccountManager.Config.Instance.configData.languages)
                {
                    c.Visible = false;
                }
            }
        }

        private void setGridColumnSummaryItem(GridControl grid)
        {
        }

        /// <summary>
        /// Copies one grid row into the editors and enables the buttons that fit its registration
        /// state. Handles outside 0..RowCount-1 clear the form instead.
        /// </summary>
        private void selectRow(int index)
        {
            if (index >= 0 && index < grdView.RowCount)
            {
                DataRowView drv = (DataRowView)grdView.GetRow(index);
                cbxBillKind.EditValue = drv["BILL_KIND_CD"].ToString();
                txtBillFormSymbol.Text = drv["FORM_SYMBOL"].ToString();
                txtBillSymbol.Text = drv["BILL_SYMBOL"].ToString();
                txtBillReleaseCount.Text = drv["RELEASE_COUNT"].ToString();
                dtpUseDate.Value = Convert.ToDateTime(drv["USE_YMD"]);
                txtFromNumber.Text = drv["FROM_NUM"].ToString();
                txtToNumber.Text = drv["TO_NUM"].ToString();

                // The guard stays set only while the two checkboxes are assigned, so their
                // handlers skip the database write.
                isNone_Save_Check = true;
                chk_RemoveEmail.Checked = drv["IS_REMOVE_EMAIL"].ToString() == "1";
                chkAuto_Save.Checked = drv["AUTO_SAVE"].ToString() == "1";
                isNone_Save_Check = false;

                // Any loaded row puts the form into 수정, so a later Modify saves edits to this row.
                inputState = AM_Enums.입력상태.수정;
                
                btnSelectEInvoiceTemplate.Enabled = true;
                string registerEInvoice = drv["REGISTER_EINVOICE"].ToString();
                string cancelRelease = drv["IS_CANCEL_RELEASE"].ToString();

                // Registered rows ("1") are locked: Register, Accept and the two nav buttons are
                // disabled. The user level at USER_LV[4] is locked out regardless of the row.
                btnRegister.Enabled = btnAcceptRegister.Enabled = registerEInvoice != "1" && GlobalData.Instance.data.userLV != Common.USER_LV[4];
                this.ucGridNavBar.setControlEnable(this.ucGridNavBar, "simpleButton2", registerEInvoice != "1" && GlobalData.Instance.data.userLV != Common.USER_LV[4]);
                this.ucGridNavBar.setControlEnable(this.ucGridNavBar, "simpleButton3", registerEInvoice != "1" && GlobalData.Instance.data.userLV != Common.USER_LV[4]);
                // Cancel needs a registered row whose IS_CANCEL_RELEASE is exactly "0"; a
                // cancelled row keeps it disabled.
                btn_Cancel_Release.Enabled = registerEInvoice == "1" && cancelRelease == "0" && GlobalData.Instance.data.userLV != Common.USER_LV[4];
                // Adjust needs a registered row. Adjusting sets REGISTER_EINVOICE back to '0',
                // which unlocks editing on the next selectRow.
                btn_Adjust_Release.Enabled = registerEInvoice == "1" && GlobalData.Instance.data.userLV != Common.USER_LV[4];
            }
            else
            {
                initControl();
            }
        }
        #endregion

        #region --- | data Management | ---
        /// <summary>
        /// Deletes one release range through the procedure in mode '3'. A range that existing loss
        /// or invoice records still reference is refused with a message.
        /// </summary>
        private bool deleteData(BillRelease_EInvoice info)
        {
            if (String.Empty == info.billReleaseCD)
            {
                return false;
            }

            // IsUsedBillRelease also reports true when its check fails, so a failed lookup blocks
            // deletion as well.
            if (IsUsedBillRelease(info.billReleaseCD))
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_Exist_InvoiceRelease", true), "info", MessageBoxExButton.OK);
                return false;
            }

            Common.ShowWaitForm(this);
            try
            {
                // The positional argument order is shared by modes '1', '2' and '3': mode, code,
                // kind, count, from, to, form symbol, serial symbol, use date, user number, user
                // id, an empty value, auto-save flag, remove-email flag.
                string sql = "CALL setBillRelease_Info_EInvoice('3','"
                                + EscapeSql(info.billReleaseCD) + "', '"
                                + EscapeSql(info.billKindCD) + "', "
                                + StringEx.ToInt32(info.billReleaseCount) + ", '"
                                + EscapeSql(info.fromNumber) + "', '"
                                + EscapeSql(info.toNumber) + "', '"
                                + EscapeSql(info.billFormSymbol) + "', '"
                                + EscapeSql(info.billSymbol) + "', '"
                                + EscapeSql(info.useDate) + "', "
                                + StringEx.ToInt32(Common.VarUSERSN) + ", '"
                                + EscapeSql(Config.Instance.configData.userID) + "', '"
                                + String.Empty + "', '"
                                + EscapeSql(info.auto_save) + "', '"
                                + EscapeSql(info.is_remove_email) + "');";

                if (String.Empty != sql)
                {
                    Net_Procedur.Instance.execute(sql);
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }

            return true;
        }

        /// <summary>
        /// Builds a BillRelease_EInvoice from the editors and sends it to insertData or updateData
        /// according to inputState. On success it reloads the grid and refocuses a row.
        /// </summary>
        private void saveData()
        {
            DataTable dt = getDataTable();
            if (dt == null) return;

            bool isSuccess = false;
            _ = ((DataView)gridControl.DataSource).Table;

            BillRelease_EInvoice info = new BillRelease_EInvoice();

            // The kind's edit value must be set. setBillKind selects index 0 when the list has
            // rows.
            info.billKindCD = cbxBillKind.EditValue.ToString();
            info.billFormSymbol = txtBillFormSymbol.Text;
            info.billSymbol = txtBillSymbol.Text;
            // Thousand and decimal separators are stripped from the masked count, so "1,000"
            // becomes "1000".
            info.billReleaseCount = txtBillReleaseCount.Text.Replace(",", "").Replace(".", "");
            info.useDate = Common.DateTimeToString(dtpUseDate.Value);
            // Numbers are stored as seven-digit strings to match the seven-character limit on both
            // number editors; an empty editor stays empty so that checkData reports it.
            info.fromNumber = string.IsNullOrEmpty(txtFromNumber.Text) ? string.Empty : txtFromNumber.Text.PadLeft(7, '0');
            info.toNumber = string.IsNullOrEmpty(txtToNumber.Text) ? string.Empty : txtToNumber.Text.PadLeft(7, '0');
            info.is_remove_email = chk_RemoveEmail.Checked ? "1" : "0";
            info.auto_save = chkAuto_Save.Checked ? "1" : "0";
            int focusedRow = -1;

            // Any state other than 수정 goes to insertData, which itself accepts only 입력.
            if (AM_Enums.입력상태.수정 != inputState)
            {
                // For an insert the refocus target is the old row count: with 10 rows before the
                // insert, handle 10 is chosen.
                focusedRow = dt.Rows.Count;
                isSuccess = insertData(info);
            }
            else
            {
                if (grdView.FocusedRowHandle < 0)
                {
                    return;
                }
                focusedRow = grdView.FocusedRowHandle;
                // Updates identify the row by the focused row's BILL_RELEASE_CD. The editors carry
                // no code of their own.
                info.billReleaseCD = grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
                
                isSuccess = updateData(info);
            }

            if (isSuccess)
            {
                getData(gridControl);
                
                btnSelectEInvoiceTemplate.Enabled = true;

                // If focus already sits on the target handle, FocusedRowChanged will not fire, so
                // the editors are refreshed directly.
                if (grdView.FocusedRowHandle == focusedRow)
                {
                    selectRow(focusedRow);
                }
                else
                {
                    grdView.FocusedRowHandle = focusedRow;
                }
            }
        }

        /// <summary>
        /// Validates the range, then calls the procedure in mode '1'. Returns true only when
        /// validation passed and the call did not throw.
        /// </summary>
        private bool insertData(BillRelease_EInvoice info)
        {
            // Runs only in 입력; in any other state it returns false without touching the database.
            if (AM_Enums.입력상태.입력 != inputState)
            {
                return false;
            }

            Common.ShowWaitForm(this);
            try
            {
                // checkData shows its own message and focuses the offending editor when it returns
                // false.
                if (checkData(info))
                {
                    string sql = "CALL setBillRelease_Info_EInvoice('1','"
                                    + EscapeSql(info.billReleaseCD) + "', '"
                                    + EscapeSql(info.billKindCD) + "', "
                                    + StringEx.ToInt32(info.billReleaseCount) + ", '"
                                    + EscapeSql(info.fromNumber) + "', '"
                                    + EscapeSql(info.toNumber) + "', '"
                                    + EscapeSql(info.billFormSymbol) + "', '"
                                    + EscapeSql(info.billSymbol) + "', '"
                                    + EscapeSql(info.useDate) + "', "
                                    + StringEx.ToInt32(Common.VarUSERSN) + ", '"
                                    + EscapeSql(Config.Instance.configData.userID) + "', '"
                                    + String.Empty + "', '"
                                    + EscapeSql(info.auto_save) + "', '"
                                    + EscapeSql(info.is_remove_email) + "');";

                    if (String.Empty != sql)
                    {
                        Net_Procedur.Instance.execute(sql);
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }

        /// <summary>
        /// Same as insertData, but with mode '2' and only in state 수정.
        /// </summary>
        private bool updateData(BillRelease_EInvoice info)
        {
            if (AM_Enums.입력상태.수정 != inputState)
            {
                return false;
            }

            Common.ShowWaitForm(this);
            try
            {
                if (checkData(info))
                {
                    string sql = "CALL setBillRelease_Info_EInvoice('2','"
                                    + EscapeSql(info.billReleaseCD) + "', '"
                                    + EscapeSql(info.billKindCD) + "', "
                                    + StringEx.ToInt32(info.billReleaseCount) + ", '"
                                    + EscapeSql(info.fromNumber) + "', '"
                                    + EscapeSql(info.toNumber) + "', '"
                                    + EscapeSql(info.billFormSymbol) + "', '"
                                    + EscapeSql(info.billSymbol) + "', '"
                                    + EscapeSql(info.useDate) + "', "
                                    + StringEx.ToInt32(Common.VarUSERSN) + ", '"
                                    + EscapeSql(Config.Instance.configData.userID) + "', '"
                                    + String.Empty + "', '"
                                    + EscapeSql(info.auto_save) + "', '"
                                    + EscapeSql(info.is_remove_email) + "');";

                    if (String.Empty != sql)
                    {
                        Net_Procedur.Instance.execute(sql);
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }

        /// <summary>
        /// Validates a range before it is saved. Required fields are checked in screen order, the
        /// form symbol must contain the selected kind's symbol, from must not exceed to, and the
        /// range must not overlap another range with the same form and serial symbols.
        /// </summary>
        private bool checkData(BillRelease_EInvoice info)
        {
            DataTable dt = getDataTable();
            if (dt == null) return false;

            // An empty code stops validation without a message.
            if (String.Empty == info.billReleaseCD) return false;

            if (string.IsNullOrEmpty(info.billFormSymbol))
            {
                txtBillFormSymbol.Focus();
                string msg = string.Format("{0} {1}", LanguageManager.Instance.getLanguage("lbl_formofinvoice", true), LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);
                return false;
            }
            
            // Whatever the user types, the form symbol must still contain the symbol of the
            // selected kind that cbxBillKind_EditValueChanged prefilled.
            string strSymbol = cbxBillKind.GetColumnValue("BILLKIND_SYMBOL").ToString();
            if (!txtBillFormSymbol.Text.Contains(strSymbol))
            {
                txtBillFormSymbol.Focus();
                string msg = string.Format("{0}: {1}", LanguageManager.Instance.getLanguage("lbl_formofinvoice", true), LanguageManager.Instance.getLanguage("MSG_WRONG_INPUT_INFO", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);
                return false;
            }

            if (string.IsNullOrEmpty(info.billSymbol))
            {
                txtBillSymbol.Focus();
                string msg = string.Format("{0} {1}", LanguageManager.Instance.getLanguage("SERIAL_NO", true), LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);
                return false;
            }

            if (string.IsNullOrEmpty(info.billReleaseCount))
            {
                txtBillReleaseCount.Focus();
                string msg = string.Format("{0} {1}", LanguageManager.Instance.getLanguage("CREDIT_TOT", true), LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);
                return false;
            }

            if (string.IsNullOrEmpty(info.fromNumber))
            {
                txtFromNumber.Focus();
                string msg = string.Format("{0} {1}", LanguageManager.Instance.getLanguage("IMENU_MSG16", true), LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);
                return false;
            }

            if (string.IsNullOrEmpty(info.toNumber))
            {
                txtToNumber.Focus();
                string msg = string.Format("{0} {1}", LanguageManager.Instance.getLanguage("IMENU_MSG16", true), LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);
                return false;
            }

            // The numbers here are the seven-digit padded strings from saveData, so "0000123"
            // parses to 123.
            int iFromNum = Int32.Parse(info.fromNumber);
            int iToNum = Int32.Parse(info.toNumber);

            // For example, 200 to 100 is rejected here, before the overlap check runs.
            if (iFromNum > iToNum)
            {
                txtFromNumber.Focus();
                string msg = string.Format("{0} {1} {2}", LanguageManager.Instance.getLanguage("IMENU_MSG16", true), LanguageManager.Instance.getLanguage("FILE_MANAGER_19", true),
                    AccountManager.LanguageManager.Instance.getLanguage("IMENU_MSG17", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);
                return false;
            }

            // The row being edited is excluded by its own code, so an update never clashes with
            // itself. Only rows with the same form and serial symbols are compared.
            string sFilter = "BILL_RELEASE_CD <>'" + info.billReleaseCD + "' AND FORM_SYMBOL = '" + info.billFormSymbol + "' AND BILL_SYMBOL = '" + info.billSymbol + "'";
            DataRow[] rows = dt.Select(sFilter);

            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    int iRow_FromNum = Int32.Parse(row["FROM_NUM"].ToString());
                    int iRow_ToNum = Int32.Parse(row["TO_NUM"].ToString());

                    // Three cases of overlap: the new start lies inside an existing range, the new
                    // end lies inside it, or the new range covers it. Against an existing 100–200,
                    // the ranges 150–250 and 50–300 are rejected, while 201–300 passes.
                    if ((iFromNum >= iRow_FromNum && iFromNum <= iRow_ToNum) || (iToNum >= iRow_FromNum && iToNum <= iRow_ToNum)
                        || (iFromNum <= iRow_FromNum && iToNum >= iRow_ToNum))
                    {
                        if (iToNum >= iFromNum)
                        {
                            string msg = LanguageManager.Instance.getLanguage("IMENU_MSG24", true);
                            Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        #endregion

        #region --- | DB Access | ---
        /// <summary>
        /// Reports whether any row that is not deleted (ISDEL is not '1') in the loss table or the
        /// invoice table refers to the release code. On an error, or when both result tables are
        /// not returned, it answers true.
        /// </summary>
        public bool IsUsedBillRelease(string BillReleaseCD)
        {
            // Two statements in one batch produce two result tables, one per table checked.
            string sql = "SELECT BILL_RELEASE_CD FROM bill_loss_einvoice WHERE BILL_RELEASE_CD ='" + EscapeSql(BillReleaseCD) + "' AND (ISDEL IS NULL OR ISDEL != '1');"
                    + "SELECT BILL_RELEASE_CD FROM bill_info_einvoice WHERE BILL_RELEASE_CD ='" + EscapeSql(BillReleaseCD) + "' AND (ISDEL IS NULL OR ISDEL != '1');";

            try
            {
                DataSet ds = Net_Procedur.Instance.execute(sql);
                if (ds != null && ds.Tables.Count > 1)
                {
                    if (ds.Tables[0].Rows.Count > 0 || ds.Tables[1].Rows.Count > 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.HINT, e.Message);
            }

            // The check failed (an error, or not both tables came back): the range counts as used
            // so that it is not deleted.
            return true;
        }

        private int getLogDataInputMax()
        {
            int pRet = 0;
            // Counts log entries whose body mentions the release procedure. Only growth in this
            // count matters to the caller.
            string sql = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setBillRelease_Info_EInvoice%'";

            DataSet ds = Net_Procedur.Instance.execute(sql);

            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    pRet = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
                }
            }

            return pRet;
        }
        #endregion

        #region --- | UI Bind Methods | ---
        /// <summary>
        /// Binds the active invoice kinds to the lookup, showing the name column for the current
        /// language and using BILLKIND_CD as the value.
        /// </summary>
        private void setBillKind(LookUpEdit lookupEdit)
        {
            string sql = $@"SELECT BILLKIND_CD AS VALUE, BILLKIND_NM_{AccountManager.Config.Instance.configData.languages}
                                AS NAME, BILLKIND_SYMBOL FROM bill_kind_einvoice WHERE(ISDEL IS NULL OR ISDEL != '1') ORDER BY BILLKIND_CD";

            DataTable dt = Net_Procedur.Instance.executeTable(sql);

            if (dt != null)
            {
                // The selected position survives a reload. It falls back to the first item when
                // nothing was selected.
                int idx = lookupEdit.ItemIndex;
                if (idx < 0) idx = 0;

                lookupEdit.DataBindings.Clear();
                lookupEdit.Properties.DataSource = dt.DefaultView;

                lookupEdit.Properties.ForceInitialize();
                lookupEdit.Properties.PopulateColumns();
                lookupEdit.Properties.DisplayMember = "NAME";
                lookupEdit.Properties.ValueMember = "VALUE";
                lookupEdit.Properties.ShowHeader = false;
                lookupEdit.Properties.NullText = String.Empty;
                // VALUE and BILLKIND_SYMBOL are hidden from the dropdown but stay readable through
                // GetColumnValue, which the symbol prefill and checkData use.
                lookupEdit.Properties.Columns[0].Visible = false;
                lookupEdit.Properties.Columns[2].Visible = false;
                lookupEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                lookupEdit.ItemIndex = idx;
            }
        }

        /// <summary>
        /// Prefills the form symbol from the chosen kind. A kind symbol S gives "S0/", and
        /// checkData later requires the text to still contain S.
        /// </summary>
        private void cbxBillKind_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxBillKind != null && cbxBillKind.GetColumnValue("BILLKIND_SYMBOL") != null)
            {
                var str = cbxBillKind.GetColumnValue("BILLKIND_SYMBOL").ToString();
                this.txtBillFormSymbol.Text = $"{str}0/";
            }                
        }

        /// <summary>
        /// After the start number is entered, the form keeps the other two fields consistent. If no
        /// end number exists yet, the end is derived from the count; otherwise the count is derived
        /// from the end.
        /// </summary>
        private void txtFromNumber_LostFocus(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtToNumber.Text))
            {
                txtBillReleaseCount_LostFocus(null, null);
            }
            else
            {
                txtToNumber_LostFocus(null, null);
            }
        }

        /// <summary>
        /// The count is inclusive: from 5 and to 12 give 12 - 5 + 1 = 8. An end below the start
        /// gives 0.
        /// </summary>
        private void txtToNumber_LostFocus(object sender, EventArgs e)
        {
            int _from = StringEx.ToInt32(txtFromNumber.Text);
            int _to = StringEx.ToInt32(txtToNumber.Text);
            int length = _to - _from;

            if (length < 0)
                length = 0;
            else length++;

            txtBillReleaseCount.Text = length.ToString();
        }

        /// <summary>
        /// Derives the end number from the start and the count. It does nothing while the start is
        /// empty, and a count of "0" clears the end.
        /// </summary>
        private void txtBillReleaseCount_LostFocus(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtFromNumber.Text))
            {
                if (txtBillReleaseCount.Text == "0")
                {
                    txtToNumber.Text = "";
                    return;
                }

                // The end is padded to the start's typed width. With a start of "0000001" and a
                // count of 50, 1 + 50 - 1 = 50 becomes "0000050".
                int iMaxNumLength = txtFromNumber.Text.Length;
                double lBillReleaseCount = Common.AsDouble(txtBillReleaseCount.EditValue);
                txtToNumber.Text = (StringEx.ToInt32(txtFromNumber.Text) + lBillReleaseCount - 1).ToString().PadLeft(iMaxNumLength, '0');
            }
        }

        /// <summary>
        /// Opens the template dialog for the focused row, passing its current template code and the
        /// company details saved at registration. A confirmed choice is written to that row.
        /// </summary>
        private void btnSelectEInvoiceTemplate_Click(object sender, EventArgs e)
        {
            string sRegisterEInvoice = "", sFormSymbol = "", sBillSymbol = "", sCompanyNm = "", sCompanyTaxCD = "", sCompanyAddr = "",
                sCompanyAccountNo = "", sCompanyBankNm = "", sCompanyTel = "", sCompanyFax = "", sCompanyEmail = "", sCompanyWebSite = "";

            // With no valid focused row, every value stays empty except strTemplateCD, which keeps
            // its last value, and the dialog opens in plain lookup mode.
            if (this.grdView.FocusedColumn != null && this.grdView.FocusedRowHandle >= 0 && this.grdView.FocusedRowHandle < this.grdView.RowCount)
            {
                strTemplateCD = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "TEMPLATE_CD").ToString();
                sRegisterEInvoice = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "REGISTER_EINVOICE").ToString();
                sFormSymbol = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "FORM_SYMBOL").ToString();
                sBillSymbol = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "BILL_SYMBOL").ToString();
                sCompanyNm = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "COMPANY_NM").ToString();
                sCompanyTaxCD = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "COMPANY_TAX_CD").ToString();
                sCompanyAddr = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "COMPANY_ADDRESS").ToString();
                sCompanyAccountNo = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "COMPANY_ACCOUNT_NUM").ToString();
                sCompanyBankNm = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "COMPANY_BANK_NM").ToString();
                sCompanyTel = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "COMPANY_TEL").ToString();
                sCompanyFax = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "COMPANY_FAX").ToString();
                sCompanyEmail = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "COMPANY_EMAIL").ToString();
                sCompanyWebSite = this.grdView.GetRowCellValue(this.grdView.FocusedRowHandle, "COMPANY_WEBSITE").ToString();
            }
            // Registered rows open the dialog read-only.
            AM_Enums.EInvoiceTemplateInput _enum = sRegisterEInvoice == "1" ? AM_Enums.EInvoiceTemplateInput.lookupWithReadOnly : AM_Enums.EInvoiceTemplateInput.lookup;
            frmEInvoiceTemplate_Input frm = new frmEInvoiceTemplate_Input(_enum, strTemplateCD, sFormSymbol, sBillSymbol, sCompanyNm, sCompanyTaxCD, sCompanyAddr,
                sCompanyAccountNo, sCompanyBankNm, sCompanyTel, sCompanyFax, sCompanyEmail, sCompanyWebSite);
            // The dialog reports the chosen code through this callback before it closes, so
            // strTemplateCD is already set when ShowDialog returns.
            frm.SelectTemplate += new frmEInvoiceTemplate_Input.EInvoiceTemplate_InputEventHandler(frm_SelectTemplate);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                int nFocuse = this.grdView.FocusedRowHandle;
                if (nFocuse >= 0 && nFocuse < this.grdView.RowCount)
                {
                    DataRowView selectedRow = (DataRowView)this.grdView.GetRow(nFocuse);
                    // The template is saved only if a row is still focused when the dialog closes.
                    string sql = "UPDATE bill_release_einvoice SET TEMPLATE_CD = '" + EscapeSql(strTemplateCD) + "' WHERE BILL_RELEASE_CD = '" + EscapeSql(selectedRow["BILL_RELEASE_CD"].ToString()) + "';";
                    Net_Procedur.Instance.execute(sql);
                    this.getData(gridControl);
                }
            }
        }

        private void frm_SelectTemplate(string _sTemplateCD)
        {
            strTemplateCD = _sTemplateCD;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Releases are registered with the tax office on its portal, opened in the browser.
            System.Diagnostics.Process.Start(AM_eInvoice.eInvoice_Config.Website_Link);
        }

        /// <summary>
        /// Marks the focused range as registered once the user confirms. At the same moment it
        /// copies the current company details into the row; the template dialog later shows those
        /// copies.
        /// </summary>
        private void btnAcceptRegister_Click(object sender, EventArgs e)
        {
            DataRow drFocuse = grdView.GetFocusedDataRow();

            if (drFocuse != null)
            {
                string sReleaseCD = drFocuse["BILL_RELEASE_CD"].ToString();
                // Registration requires a template to be chosen first.
                if (drFocuse["TEMPLATE_CD"].ToString() == "")
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgSelectInvoiceTemplate", true), "info", MessageBoxExButton.OK);
                    return;
                }
                string sMsgRegister = string.Format(LanguageManager.Instance.getLanguage("Msg_Accept_Release", true), drFocuse["FORM_SYMBOL"].ToString(), drFocuse["BILL_SYMBOL"].ToString(), drFocuse["FROM_NUM"].ToString(), drFocuse["TO_NUM"].ToString());
                if (Ne_MessageBox.Instance.show(sMsgRegister, "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    // Null company values are stored as empty strings. After the reload, selectRow
                    // locks the row because REGISTER_EINVOICE is '1'.
                    string sql = $"UPDATE bill_release_einvoice SET REGISTER_EINVOICE = '1', COMPANY_NM = '{EscapeSql(Common.VarCOMPANY_NAME ?? "")}', COMPANY_TAX_CD = '{EscapeSql(Common.VarTAX_CD ?? "")}', COMPANY_ADDRESS = '{EscapeSql(Common.VarCOMPANY_ADDRESS ?? "")}', COMPANY_ACCOUNT_NUM = '{EscapeSql(Common.VarACCOUNT_NUM ?? "")}', COMPANY_BANK_NM = '{EscapeSql(Common.VarBANK_NM ?? "")}', COMPANY_TEL = '{EscapeSql(Common.VarCOMPANY_TEL ?? "")}', COMPANY_FAX = '{EscapeSql(Common.VarFAX ?? "")}', COMPANY_EMAIL = '{EscapeSql(Common.VarCOMPANY_EMAIL ?? "")}', COMPANY_WEBSITE = '{EscapeSql(Common.VarCOMPANY_WEBSITE ?? "")}' WHERE BILL_RELEASE_CD = '{EscapeSql(sReleaseCD)}';";
                    Net_Procedur.Instance.execute(sql);
                    this.getData(gridControl);
                }
            }
        }
        
        /// <summary>
        /// Flags the focused range as cancelled after confirmation. selectRow then keeps Cancel
        /// disabled, and a picker-mode load passes a filter that excludes cancelled ranges.
        /// </summary>
        private void btn_Cancel_Release_Click(object sender, EventArgs e)
        {
            DataRow drFocuse = grdView.GetFocusedDataRow();
            if (drFocuse != null)
            {
                string sReleaseCD = drFocuse["BILL_RELEASE_CD"].ToString();
                string sMsgCancel = string.Format(LanguageManager.Instance.getLanguage("Msg_Accept_Cancel", true), drFocuse["FORM_SYMBOL"].ToString(), drFocuse["BILL_SYMBOL"].ToString(), drFocuse["FROM_NUM"].ToString(), drFocuse["TO_NUM"].ToString());
                if (Ne_MessageBox.Instance.show(sMsgCancel, "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    string sql = $"UPDATE bill_release_einvoice SET IS_CANCEL_RELEASE = '1' WHERE BILL_RELEASE_CD = '{EscapeSql(sReleaseCD)}';";
                    Net_Procedur.Instance.execute(sql);
                    this.getData(gridControl);
                }                    
            }                

        }

        /// <summary>
        /// Once the serial symbol reaches two characters (unless Backspace was pressed), it is
        /// completed with "/", the last two digits of the current year and 'E'. "AB" becomes
        /// "AB/YYE", six characters, which is the box's limit.
        /// </summary>
        private void txtBillSymbol_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Back && txtBillSymbol.Text.Length == 2)
            {
                // The current year's four-digit string yields its last two digits.
                string year = DateTime.Now.Year.ToString().Substring(2, 2);
                txtBillSymbol.Text = txtBillSymbol.Text + "/" + year.ToString() + 'E';
                txtBillSymbol.SelectionStart = this.txtBillSymbol.Text.Length;
                txtBillSymbol.ScrollToCaret();
            }
        }        

        /// <summary>
        /// Saves the auto-save flag as soon as the box is toggled. This happens only for a loaded
        /// row, and not while selectRow is filling the checkboxes.
        /// </summary>
        private void chkAuto_Save_CheckedChanged(object sender, EventArgs e)
        {
            if (inputState != AM_Enums.입력상태.수정 || isNone_Save_Check) return;
            DataRow drFocuse = grdView.GetFocusedDataRow();
            if (drFocuse != null)
            {
                string sReleaseCD = drFocuse["BILL_RELEASE_CD"].ToString();
                CheckEdit selected_Value = (CheckEdit)(sender);
                string auto_save = selected_Value.Checked ? "1" : "0";
                string strSql = $"UPDATE bill_release_einvoice SET AUTO_SAVE = '{auto_save}' WHERE BILL_RELEASE_CD = '{EscapeSql(sReleaseCD)}';";
                Net_Procedur.Instance.execute(strSql);
                // The reload goes back through setGridData and selectRow, which sets the guard
                // again before rewriting the checkboxes, so it does not loop.
                this.getData(gridControl);
            }
        }

        /// <summary>
        /// Same immediate save as chkAuto_Save_CheckedChanged, for the remove-email flag.
        /// </summary>
        private void chk_RemoveEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (inputState != AM_Enums.입력상태.수정 || isNone_Save_Check) return;
            DataRow drFocuse = grdView.GetFocusedDataRow();
            if (drFocuse != null)
            {
                string sReleaseCD = drFocuse["BILL_RELEASE_CD"].ToString();
                CheckEdit selected_Value = (CheckEdit)(sender);
                string remove_email = selected_Value.Checked ? "1" : "0";
                string strSql = $"UPDATE bill_release_einvoice SET IS_REMOVE_EMAIL = '{remove_email}' WHERE BILL_RELEASE_CD = '{EscapeSql(sReleaseCD)}';";
                Net_Procedur.Instance.execute(strSql);
                this.getData(gridControl);
            }
        }

        /// <summary>
        /// After confirmation, clears the registered flag on the focused range so it can be edited
        /// and registered again. The company copies and the cancel flag stay as they are.
        /// </summary>
        private void btn_Adjust_Release_Click(object sender, EventArgs e)
        {
            DataRow drFocuse = grdView.GetFocusedDataRow();
            if (drFocuse != null)
            {
                string sMsgCancel = string.Format(LanguageManager.Instance.getLanguage("Msg_Accept_Adjust", true), drFocuse["FORM_SYMBOL"].ToString(), drFocuse["BILL_SYMBOL"].ToString(), drFocuse["FROM_NUM"].ToString(), drFocuse["TO_NUM"].ToString());
                if (Ne_MessageBox.Instance.show(sMsgCancel, "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    string strSql = $"UPDATE bill_release_einvoice SET REGISTER_EINVOICE = '0' WHERE BILL_RELEASE_CD = '{EscapeSql(drFocuse["BILL_RELEASE_CD"].ToString())}';";
                    Net_Procedur.Instance.execute(strSql);
                    this.getData(gridControl);
                }
            }
        }
        #endregion
    }
}
