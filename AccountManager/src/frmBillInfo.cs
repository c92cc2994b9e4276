/*
 * Shows the bills in a date range as a read-only master grid, with a detail grid listing the lines
 * of the focused bill, and lets the user add, open, delete and print bills. Every load goes
 * through getData: setMainDataGridView runs bill_Select, keeps the two-table result, normalizes
 * the header rows and binds them, and setDetailDataGridView then binds the line table of that same
 * result. updateBillData narrows the line table's DefaultView RowFilter to one BILL_CD whenever
 * focus moves. getBillDataTable and getBillDetailDataTable pick billDS or printBillDS from the
 * printDiffLanguage flag, so every reader follows that one switch. Insert and edit open
 * frmBillInfo_Input and reload; delete removes linked chits and marks rows ISDEL; print copies the
 * selected bills into new tables for the report manager.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using AccountManager.BillsReport;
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
    /// <summary>
    /// Data changes in this form are followed by getData rather than by rebinding a grid directly.
    /// getData also reapplies captions, saved column widths, column filters and the focused row.
    /// </summary>
    public class frmBillInfo : DevExpress.XtraEditors.XtraForm
    {
        #region 멤버변수

        /// <summary>
        /// Row handle under the pointer when a mouse button went down. It is -1 when no drag is
        /// running, and selectRows then leaves the selection alone.
        /// </summary>
        int startRowHandle = -1;
        /// <summary>
        /// Last row handle a drag reached. MouseMove reselects only when the pointer enters a
        /// different row.
        /// </summary>
        int currentRowHandle = -1;

        /// <summary>
        /// Screen result of bill_Select, with bill headers in Tables[0] and detail lines in
        /// Tables[1]. It is null until the first load.
        /// </summary>
        DataSet billDS = null;
        /// <summary>
        /// Same shape as billDS but queried while the print language is active. It is read only
        /// while printDiffLanguage is true.
        /// </summary>
        DataSet printBillDS = null;

        /// <summary>
        /// While true, setMainDataGridView writes to printBillDS and both table getters read from
        /// it. It is set only in ucGridNavBar1_NavBarPrint and cleared there again on every exit.
        /// </summary>
        bool printDiffLanguage = false;

        /// <summary>
        /// Report DataSet of the latest print. The designer callbacks clear it, refill it with the
        /// designer's tables and hand it to the preview again.
        /// </summary>
        DataSet mydata = new DataSet();

        /// <summary>
        /// BILL_CD that grdView_RowStyle paints RoyalBlue. An empty string means no row is
        /// highlighted.
        /// </summary>
        string billCDNeedBackColor = string.Empty;

        #endregion

        #region 생성자 / 초기화 / 언어변경
        /// <summary>
        /// The designer controls must exist before init attaches handlers and options to them. No
        /// data is loaded until the form is first shown.
        /// </summary>
        public frmBillInfo()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Sets fonts, wires events, configures the grid, and then initializes the currency
        /// selector and the nav bar. Loading is left to frmBillInfo_Shown, so building the form
        /// costs no query.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            registEvent();

            initControl();

            ucFCType1.init();

            // AccessMenuCode.BILL_INFO is also the key under which both grids store their column
            // widths, so the nav bar and the width store share one menu identity.
            ucGridNavBar1.init(AccessMenuCode.BILL_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setControlEnable(ucGridNavBar1, "simpleButton2", false);
            ucGridNavBar1.showGroup("navBarGroup2");
        }

        /// <summary>
        /// The grid is read-only with whole-row multi-select. This selection is what delete and
        /// print act on.
        /// </summary>
        private void initControl()
        {
            // The find panel is opened once and its close button removed. grdView_Layout hooks the
            // panel's search box only while the panel is visible.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // Text typed into the auto-filter row becomes an ActiveFilter entry. getData saves
            // these entries and writes them back into that row after each reload.
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // With editing off, a double-click or Enter on a cell reaches grdView_DoubleClick and
            // grdView_KeyDown instead of opening a cell editor.
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Called once from init. Each += adds a handler, so calling this a second time would run
        /// every handler twice per event.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmBillInfo_Shown);
            this.KeyDown += new KeyEventHandler(frmBillInfo_KeyDown);
            buttonSearch.Click += new EventHandler(buttonSearch_Click);

            grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.KeyDown += new KeyEventHandler(grdView_KeyDown);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            grdView.Layout += new EventHandler(grdView_Layout);
            // CustomRowCellEdit is used here only to fill the DISPLAY_NOTUSE text row by row, not
            // to swap in a different editor.
            grdView.CustomRowCellEdit += new CustomRowCellEditEventHandler(grdView_CustomRowCellEdit);

            grdViewSub.DoubleClick += new EventHandler(grdViewSub_DoubleClick);
            grdViewSub.ColumnWidthChanged += new ColumnEventHandler(grdViewSub_ColumnWidthChanged);

            // The nav bar raises insert, delete and print. Insert and delete are also reached from
            // the keyboard shortcuts in frmBillInfo_KeyDown.
            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        // 언어변경
        private void setLanguageforControls()
        {
            // For company type 3 the menu caption carries a bracketed prefix. Everything up to the
            // ']' and the single character after it is dropped. For example, "[X] Bills" has ']'
            // at index 2, so the title starts at index 4: "Bills".
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                // When the caption contains no ']', IndexOf gives -1 and the Substring below drops
                // only the first character. For example, "Bills" would become "ills".
                string lang = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_59", true);
                int indexStart = lang.IndexOf(']');
                this.Text = lang.Substring(indexStart + 2, lang.Length - indexStart - 2);
            }
            else
            {
                this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_59", true);
            }

            label3.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblYMD", true);

            buttonSearch.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);

            AM_CommonAPI.SetDataTimePickerForCountry(false, dateTimePickerBegin, dateTimePickerEnd);

            // The nav bar's captions are refreshed against the main grid view, with an empty
            // string passed as the second argument.
            ucGridNavBar1.changeLanguage(grdView, string.Empty);

            ucFCType1.changeLanguage();
        }

        /// <summary>
        /// Captions come from LanguageManager keys. A field name that matches none of the tests is
        /// looked up under its own name, so a new column needs either a language key equal to its
        /// field name or a branch placed before the final else.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || null == (GridView)grid.DefaultView)
                return;

            GridView gridView = (GridView)grid.DefaultView;
            // Some results of the substring order: ISNOTVAT contains VAT and gets the VAT (%)
            // caption. Every PAYMENT_NM_ language column gets the same payment caption, because
            // they all contain PAYMENT_NM. EX_RATE matches no branch and is looked up by its field
            // name.
            foreach (GridColumn column in gridView.Columns)
            {
                // Field names are matched by substring, so the longer, more specific names must be
                // tested first. VAT_AMOUNT_FC contains VAT_AMOUNT, AMOUNT and VAT, and would get
                // the wrong caption if a shorter test ran before it.
                if (column.FieldName.IndexOf("FORM_SYMBOL") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice", true);
                else if (column.FieldName.IndexOf("BILL_SYMBOL") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO", true);
                else if (column.FieldName.IndexOf("BILL_NO") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true);
                else if (column.FieldName.IndexOf("BILL_YMD") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_YMD", true);
                else if (column.FieldName.IndexOf("TAX_CD") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_TaxCode", true);
                else if (column.FieldName.IndexOf("VAT_COMPANY_ISSUE") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true);
                else if (column.FieldName.IndexOf("VAT_COMPANY_ADDRESS") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblADDR1", true);
                else if (column.FieldName.IndexOf("PAYMENT_NM") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPayWay", true);
                else if (column.FieldName.IndexOf("VAT_AMOUNT_FC") > -1)
                    column.Caption = string.Format("{0}(USD)", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_AMOUNT", true));
                else if (column.FieldName.IndexOf("VAT_AMOUNT") > -1)
                    column.Caption = string.Format("{0}(VND)", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_AMOUNT", true));
                else if (column.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1)
                    column.Caption = string.Format("{0}(USD)", BaseSingleton<LanguageManager>.Instance.getLanguage("PAYMENT_AMOUNT", true));
                else if (column.FieldName.IndexOf("PAYMENT_AMOUNT") > -1)
                    column.Caption = string.Format("{0}(VND)", BaseSingleton<LanguageManager>.Instance.getLanguage("PAYMENT_AMOUNT", true));
                else if (column.FieldName.IndexOf("AMOUNT_FC") > -1)
                    column.Caption = string.Format("{0}(USD)", BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT", true));
                else if (column.FieldName.IndexOf("AMOUNT") > -1)
                    column.Caption = string.Format("{0}(VND)", BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT", true));
                else if (column.FieldName.IndexOf("VAT") > -1)
                    column.Caption = string.Format("{0}(%)", BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT", true));
                else if (column.FieldName.IndexOf("ISNOTUSE") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_none", true);
                else if (column.FieldName.IndexOf("DISPLAY_NOTUSE") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblState", true);
                else
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName, true);
            }
        }

        /// <summary>
        /// Captions for the detail grid follow the same rule: specific names before the substrings
        /// they contain, e.g. UNIT_PRICE_FC before UNIT_PRICE and BILL_AMOUNT_FC before VAT.
        /// </summary>
        private void setLanguageforGridControl2(GridControl gridDT)
        {
            if (gridDT == null || null == (GridView)gridDT.DefaultView)
                return;

            GridView gridView = (GridView)gridDT.DefaultView;
            // This grid has no branch for AMOUNT alone, so BILL_AMOUNT columns are caught by their
            // own entries. Names such as STT, QUANTITY or BILLDETAIL_CD fall through to a lookup
            // under the field name itself.
            foreach (GridColumn column in gridView.Columns)
            {
                if (column.FieldName.IndexOf("UNIT_NM") > -1)
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("UnitNM", true);
                else if (column.FieldName.IndexOf("UNIT_PRICE_FC") > -1)
                    column.Caption = string.Format("{0}(USD)", BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_PRICE", true));
                else if (column.FieldName.IndexOf("UNIT_PRICE") > -1)
                    column.Caption = string.Format("{0}(VND)", BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_PRICE", true));
                else if (column.FieldName.IndexOf("BILL_AMOUNT_FC") > -1)
                    column.Caption = string.Format("{0}(USD)", BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT", true));
                else if (column.FieldName.IndexOf("BILL_AMOUNT") > -1)
                    column.Caption = string.Format("{0}(VND)", BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT", true));
                else if (column.FieldName.IndexOf("VAT_AMOUNT_FC") > -1)
                    column.Caption = string.Format("{0}(USD)", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_AMOUNT", true));
                else if (column.FieldName.IndexOf("VAT_AMOUNT") > -1)
                    column.Caption = string.Format("{0}(VND)", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_AMOUNT", true));
                else if (column.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1)
                    column.Caption = string.Format("{0}(USD)", BaseSingleton<LanguageManager>.Instance.getLanguage("PAYMENT_AMOUNT", true));
                else if (column.FieldName.IndexOf("PAYMENT_AMOUNT") > -1)
                    column.Caption = string.Format("{0}(VND)", BaseSingleton<LanguageManager>.Instance.getLanguage("PAYMENT_AMOUNT", true));
                else if (column.FieldName.IndexOf("VAT") > -1)
                    column.Caption = string.Format("{0}(%)", BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT", true));
                else
                    column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName, true);
            }
        }

        /// <summary>
        /// Only a visible form is refreshed. Otherwise frmBillInfo_Shown loads the data and
        /// captions on first display.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                // Data is reloaded first. getData already re-captions both grids in its finally
                // block, and setLanguageforControls then covers the form title, labels, date
                // pickers and the two user controls.
                getData(gridControlMain, gridControlSub);
                setLanguageforControls();
            }
        }
        #endregion

        /// <summary>
        /// Border painting is handed to MyFormPainter, which is given this form and its
        /// LookAndFeel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        #region **** Public 메소드 ****

        /// <summary>
        /// Returns the bill header table of the active result set: the print-language set while
        /// printing in another language, otherwise the screen set. Returns null when nothing has
        /// been loaded yet.
        /// </summary>
        public DataTable getBillDataTable()
        {
            DataTable dt = null;
            if (printDiffLanguage)
            {
                // The table count is checked so a result with no tables yields null instead of an
                // index error. Every caller tests for that null.
                if (printBillDS != null && printBillDS.Tables.Count > 0)
                {
                    dt = printBillDS.Tables[0];
                }
            }
            else
            {
                if (billDS != null && billDS.Tables.Count > 0)
                {
                    dt = billDS.Tables[0];
                }
            }

            return dt;

        }

        /// <summary>
        /// Returns the detail-line table, Tables[1], from the same result set that getBillDataTable
        /// uses.
        /// </summary>
        public DataTable getBillDetailDataTable()
        {
            DataTable dt = null;
            if (printDiffLanguage)
            {
                // Greater than 1 because the lines are the second table. A one-table result still
                // returns headers from getBillDataTable, but null here.
                if (printBillDS != null && printBillDS.Tables.Count > 1)
                {
                    dt = printBillDS.Tables[1];
                }
            }
            else
            {
                if (billDS != null && billDS.Tables.Count > 1)
                {
                    dt = billDS.Tables[1];
                }
            }

            return dt;
        }
        #endregion

        #region **** Event 처리 ****

        #region **** Form Event처리 부분 ****

        /// <summary>
        /// Attached to Shown in registEvent. The first query therefore runs when the form first
        /// appears, not when it is constructed.
        /// </summary>
        public void frmBillInfo_Shown(object sender, EventArgs e)
        {
            // printGridControl only holds the data for a print in another language and is never
            // shown.
            printGridControl.Visible = false;
            // Same order as changeLanguage: data first, then the form-level captions.
            getData(gridControlMain, gridControlSub);
            setLanguageforControls();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees keys before the focused
        /// control does. KeyData includes the modifier bits, so Control | Q matches only that exact
        /// combination and Shift+Enter does not match Enter.
        /// </summary>
        private void frmBillInfo_KeyDown(object sender, KeyEventArgs e)
        {
            Keys KeyCode = e.KeyData;
            switch (KeyCode)
            {
                case Keys.Enter:
                    // A null ActiveControl means nothing inside the nav bar holds focus, and the
                    // pane then counts as inactive.
                    bool bNavPaneGridActive = false;
                    if (null != ucGridNavBar1.ActiveControl)
                    {
                        bNavPaneGridActive = ucGridNavBar1.ActiveControl.Focused;
                    }

                    // Enter refreshes the list only when neither the main grid nor the navigation
                    // pane has focus. The main grid handles Enter itself by opening the focused
                    // bill.
                    if (gridControlMain.Focused)
                    {
                    }
                    else if (!bNavPaneGridActive)
                    {
                        getData(gridControlMain, gridControlSub);
                    }
                    break;

                // Escape and Down are caught and ignored here, as are Ctrl+E and Ctrl+G further
                // down.
                case Keys.Escape:
                    break;
                case Keys.Down:
                    break;

                case Keys.Insert:
                    ucGridNavBar1_NavBarInsert();
                    break;

                // The Delete key deletes only while the main grid has focus. Ctrl+D below calls
                // delete without that check, but ucGridNavBar1_NavBarDelete still requires a
                // focused data row.
                case Keys.Delete:
                    if (gridControlMain.Focused)
                        ucGridNavBar1_NavBarDelete();
                    break;

                // F3 toggles the navigation pane through changeNavPaneState.
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;

                case (Keys.Control | Keys.Q):
                    this.Close();
                    break;
                // Ctrl+F brings the find panel back if it has been hidden.
                case (Keys.Control | Keys.F):
                    grdView.ShowFindPanel();
                    break;
                // Ctrl+P only shows nav bar group 3. It does not call ucGridNavBar1_NavBarPrint
                // itself.
                case (Keys.Control | Keys.P):
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case (Keys.Control | Keys.I):
                    ucGridNavBar1_NavBarInsert();
                    break;
                case (Keys.Control | Keys.D):
                    ucGridNavBar1_NavBarDelete();
                    break;
                case (Keys.Control | Keys.H):
                    // Ctrl+H opens the focused bill, the same as a double-click.
                    grdView_DoubleClick(grdView, null);
                    break;
                case (Keys.Control | Keys.E):
                    break;
                case (Keys.Control | Keys.G):
                    break;
            }
        }

        #endregion

        #region ***** ucGridNavBar에서 넘어오는 Event는 끝은 'ucGridNavBar_'으로 시작한다. *****

        #region ***** Insert TASK *****
        /// <summary>
        /// A new bill defaults to the start date of the search range. After it is saved, the list
        /// reloads and the new bill is highlighted and scrolled into view.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // frmBillInfo_Input receives the start of the search range as its date. After OK, its
            // globalBillCD holds the code of the saved bill.
            DateTime dt = dateTimePickerBegin.Value;
            frmBillInfo_Input data = new frmBillInfo_Input(dt); //추가
            if (null != data)
            {
                if (data.ShowDialog() == DialogResult.OK)
                {
                    // The reload runs first so the new row exists in the grid. The highlight code
                    // is then stored and the grid scrolled to it, and RowStyle picks up the colour
                    // on the next paint.
                    getData(gridControlMain, gridControlSub);
                    billCDNeedBackColor = data.globalBillCD;
                    scrollToRowWithbillCD(data.globalBillCD);
                }
            }
            data = null;

        }
        #endregion ***** Insert TASK *****

        #region ***** Delete TASK *****

        /// <summary>
        /// Reached from the nav bar, from the Delete key while the grid has focus, and from Ctrl+D.
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            // Delete needs a focused data row. It then acts on every selected row, and the count
            // in the confirmation is the selection size.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                int[] rows = grdView.GetSelectedRows();
                if (BaseSingleton<Ne_MessageBox>.Instance.show(
                    BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG1", true) + $"\nCount : {rows.Length}",
                                         "Question",
                                         MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    //Auto type
                    bool bAutoTypeDelete = false;

                    // Codes and AUTO_SAVE flags are collected from the grid before any database
                    // change. getData rebinds the grid only after the whole loop, so the handles
                    // stay valid while they are read.
                    List<bill_Delete> deleteList = new List<bill_Delete>();
                    foreach (int handleRow in rows)
                    {
                        string _billCD = grdView.GetRowCellValue(handleRow, "BILL_CD").ToString();
                        // A DBNull AUTO_SAVE turns into an empty string here and does not count as
                        // an auto bill.
                        string autoOrNot = grdView.GetRowCellValue(handleRow, "AUTO_SAVE").ToString();
                        deleteList.Add(new bill_Delete { BILL_CD = _billCD });
                        if ((autoOrNot ?? "") == "1")
                            bAutoTypeDelete = true;
                    }

                    // Bills with AUTO_SAVE "1" ask for a second confirmation. Declining cancels
                    // the delete of every selected bill, not just the auto ones.
                    if (bAutoTypeDelete)
                        if (BaseSingleton<Ne_MessageBox>.Instance.show(
                            BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DELETE_AUTO_CHITBILL", true),
                                         "Note",
                                         MessageBoxExButton.YesNo) != MessageBoxExResult.Yes) return;


                    string networkInform = Common.NetworkInformation();
                    // The network information is split on commas, and nets[1] below requires at
                    // least two fields.
                    string[] nets = networkInform.Split(',');

                    // The wait form stays up across all database calls for the selected bills.
                    Common.ShowWaitForm(this);
                    // Per bill, the linked chit is deleted first through chit_Delete with the
                    // second field of the network information. The bill and its lines are then
                    // only marked ISDEL = 1, not removed, and the list query leaves marked rows
                    // out.
                    foreach (bill_Delete delPara in deleteList)
                    {
                        // An empty chit code skips chit_Delete. The bill and its lines are still
                        // marked as deleted.
                        string chit_CD = Common.getChit_CD_BillInfo(delPara.BILL_CD);

                        if (!string.IsNullOrEmpty(chit_CD))
                        {
                            string qMain = "call chit_Delete('" + escapeSql(chit_CD) + "','" + escapeSql(nets[1]) + "');";
                            BaseSingleton<Net_Procedur>.Instance.execute(qMain, Net_DB.Net_DB_Company);
                        }

                        // Both UPDATE statements go out in one execute call, the header first and
                        // then its lines. Both use the escaped code.
                        string queryChitMainDelete = "UPDATE bill_info SET ISDEL = 1 WHERE BILL_CD ='" + escapeSql(delPara.BILL_CD) + "'; UPDATE billdetail_info SET ISDEL = 1 WHERE BILL_CD = '" + escapeSql(delPara.BILL_CD) + "';";
                        BaseSingleton<Net_Procedur>.Instance.execute(queryChitMainDelete, Net_DB.Net_DB_Company);
                    }

                    Common.CloseWaitForm();

                    // The reload drops the marked bills from the list. Focus returns to the old
                    // handle only if the shorter list still contains it.
                    getData(gridControlMain, gridControlSub);
                }
            }
        }
        #endregion ***** Delete TASK *****

        #region ***** Print TASK *****

        // The callback implements the "NavBarPrint" delegate
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            List<DataRow> dataRowList = new List<DataRow>();

            // newDataSet receives the two report tables once they are filled. It is then shared by
            // mydata and the preview.
            DataSet newDataSet = new DataSet();
            DataTable reportBillDT = new DataTable("BillInfo");
            DataTable reportBillDetailDT = new DataTable("BillDetailInfo");

            // Selected handles are turned into BILL_CD values before any reload. The
            // print-language reload rebinds a different grid, so the handles would not stay valid,
            // but the codes do.
            int[] rowSelected = grdView.GetSelectedRows();
            List<string> billCDList = new List<string>();
            // With no selection, a message is shown and nothing else happens: the language is not
            // switched and no tables are built.
            if (rowSelected.Length == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
                return;
            }
            else
            {
                foreach (int rowIndex in rowSelected)
                {
                    DataRowView rv = (DataRowView)grdView.GetRow(rowIndex);
                    // A selected handle that is not a data row, such as a group row, ends the
                    // print here. Nothing has been changed yet at this point.
                    if (null == rv)
                        return;

                    billCDList.Add(rv["BILL_CD"].ToString());
                }
            }

            // When the chosen print language differs from the user's, the app language is switched
            // for the whole print. The bills are queried again into printBillDS and bound to
            // printGridControl and the preview grid, so captions and language-dependent columns
            // come out in the print language. The finally block restores the old language and flag
            // on every exit path, including cancel and errors.
            bool bIsUserLanguage = BaseSingleton<Config>.Instance.configData.languages == cultureName;
            string OldlanguageString = BaseSingleton<Config>.Instance.configData.languages;
            if (!bIsUserLanguage)
            {
                //change language to cultureName for UI
                printDiffLanguage = true;
                // The flag is set before the country switch and the reload, so every table read
                // during the reload goes to printBillDS.
                Common.SetCountry(cultureName);
                getData(printGridControl, BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);
            }

            try
            {
                #region 해당언어로 인쇄데이타 전처리

                // With a language switch these are the print-language tables, otherwise the screen
                // tables. A null table here makes the next line throw, and the catch below shows
                // that as a message.
                DataTable originMainDataTable = getBillDataTable();
                DataTable originDetailDataTable = getBillDetailDataTable();

                // The report layout reads IS_MERGE_YMD, which the query may not return. The column
                // is added to the source table before Clone so both report tables share it.
                if (!originMainDataTable.Columns.Contains("IS_MERGE_YMD"))
                    originMainDataTable.Columns.Add("IS_MERGE_YMD", typeof(string));

                reportBillDT = originMainDataTable.Clone();
                // Cloning keeps the schema, including IS_MERGE_YMD added above, but no rows. Only
                // the bills picked in the grid are imported below, so the report never carries
                // other bills in the date range.
                reportBillDetailDT = originDetailDataTable.Clone();

                foreach (string handleBillCD in billCDList)
                {
                    // Each selected code becomes a quoted Select filter. Every header row with
                    // that code is copied, and so is every line row.
                    string expression = string.Format("{0} = '{1}'", "BILL_CD", handleBillCD);
                    DataRow[] foundBillRows = originMainDataTable.Select(expression);
                    foreach (DataRow row in foundBillRows)
                    {
                        // ImportRow keeps each row's RowState. Accepting first means the report
                        // rows arrive as Unchanged rather than Modified by the null and total
                        // fixes made in setGridMainDataProcess.
                        row.AcceptChanges();
                        reportBillDT.ImportRow(row);
                    }

                    // Line rows are imported without AcceptChanges, so they keep whatever RowState
                    // they had in the source table.
                    DataRow[] foundDetailRows = originDetailDataTable.Select(expression);
                    for (int i = 0; i < foundDetailRows.Count(); i++)
                    {
                        reportBillDetailDT.ImportRow(foundDetailRows[i]);
                    }
                }

                #endregion

                newDataSet.Tables.Add(reportBillDT);
                newDataSet.Tables.Add(reportBillDetailDT);

                // mydata and the preview hold the same DataSet object. The designer callbacks
                // later clear it and add their own tables.
                mydata = newDataSet;
                BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.dsChitInfo = newDataSet;

                // The dialog reports the chosen paper type through eSelectType.
                // frmSelecttype_eSelectType stores it in _rptStruct.bReportType before the branch
                // below reads that value.
                ValvaVio.frmPreviewTypeSelect frm = new ValvaVio.frmPreviewTypeSelect();
                frm.eSelectType += frmSelecttype_eSelectType;
                // Cancelling the type dialog ends the print here. The finally block still restores
                // the language.
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    frm = null;
                    return;
                }
                // form return true 인경우 A4
                if (BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType)
                {
                    // Yes opens the layout designer on the report tables. No previews at once with
                    // the saved field layout for this paper size.
                    MessageBoxExResult result = BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG6", true), "Question", MessageBoxExButton.YesNo);
                    if (result == MessageBoxExResult.Yes)
                    {
                        // The designer works on the report tables. Its preview and save events
                        // come back to frmDesign_PressPrintPreview and frmDesign_PressSave, which
                        // rebuild mydata from the tables they receive.
                        BillsReport.frmDesignA4 frm2 = new BillsReport.frmDesignA4(reportBillDT, reportBillDetailDT);

                        frm2.PressPrintPreview += frmDesign_PressPrintPreview;

                        frm2.PressSave += frmDesign_PressSave;

                        frm2.ShowDialog();
                    }
                    else if (result == MessageBoxExResult.No)
                    {
                        // Layout code "4" is the A4 layout, matching frmDesign_PressSave. The A5
                        // branch and its handlers use "5".
                        DataSet dtField = AccountManager.BillsReport.BillHelper.LoadControls("4");
                        BaseSingleton<ValvaVio.ReportManager>.Instance.SetLocationOfBill(dtField);
                        #region 기본인쇄 미리보기
                        // Shared final step of every print path: today's date as a short date
                        // string, the BillApprInfo report code, and the paper flag chosen in
                        // frmPreviewTypeSelect.
                        BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ValvaVio.ReportCode.BillApprInfo, BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType);
                        #endregion
                    }
                }
                else
                {
                    // The A5 branch mirrors A4. It passes layout code "5" to frmDesignA5 and to
                    // LoadControls, and wires the A5 callbacks.
                    MessageBoxExResult result = BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG6", true), "Question", MessageBoxExButton.YesNo);
                    if (result == MessageBoxExResult.Yes)
                    {
                        BillsReport.frmDesignA5 frm2 = new BillsReport.frmDesignA5(reportBillDT, reportBillDetailDT, "5");

                        frm2.PressPrintA5Preview += frmDesign_PressPrintA5Preview;

                        frm2.PressSaveA5 += frmDesign_PressSaveA5;

                        frm2.ShowDialog();
                    }
                    else if (result == MessageBoxExResult.No)
                    {
                        DataSet dtField = AccountManager.BillsReport.BillHelper.LoadControls("5");
                        BaseSingleton<ValvaVio.ReportManager>.Instance.SetLocationOfBill(dtField);
                        #region 기본인쇄 미리보기
                        BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ValvaVio.ReportCode.BillApprInfo, BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType);
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // The flag is cleared here as well, so after an error it is false even when the
                // print ran in the user's own language.
                printDiffLanguage = false;
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Only a print that switched the language restores it. A print in the user's own
                // language never touched the country setting.
                if (!bIsUserLanguage)
                {
                    //set original value
                    printDiffLanguage = false;
                    Common.SetCountry(OldlanguageString);
                }
            }
        }

        private void frmDesign_PressSaveA5(DataTable tbmain, DataTable detail)
        {
            // The tables are cleared first so the designer's main and detail tables land at index
            // 0 and 1 of mydata, which is the order the preview reads.
            mydata.Tables.Clear();
            // Main table first, detail second, because the preview reads them by index.
            mydata.Tables.Add(tbmain);
            mydata.Tables.Add(detail);

            BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.dsChitInfo = mydata;
            //디자인이 끝난 다음 Preview 화면으로 넘어가게 된다.
            DataSet dtField = AccountManager.BillsReport.BillHelper.LoadControls("5");
            // Saving reloads the stored A5 layout with code "5". The preview callback instead uses
            // the dtField that the designer passes in.
            BaseSingleton<ValvaVio.ReportManager>.Instance.SetLocationOfBill(dtField);
            #region 인쇄 미리보기
            BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ValvaVio.ReportCode.BillApprInfo, BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType);
            #endregion
        }

        /// <summary>
        /// A5 preview from inside the designer. The field layout comes from the designer's dtField
        /// argument, not from BillHelper.LoadControls.
        /// </summary>
        private void frmDesign_PressPrintA5Preview(DataSet dtField, DataTable tbmain, DataTable detail)
        {
            mydata.Tables.Clear();
            mydata.Tables.Add(tbmain);
            mydata.Tables.Add(detail);

            BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.dsChitInfo = mydata;

            BaseSingleton<ValvaVio.ReportManager>.Instance.SetLocationOfBill(dtField);
            #region 인쇄 미리보기
            BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ValvaVio.ReportCode.BillApprInfo, BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType);
            #endregion
        }


        /// <summary>
        /// A4 save callback. It takes the same steps as frmDesign_PressSaveA5, but with layout code
        /// "4".
        /// </summary>
        private void frmDesign_PressSave(DataTable tbmain, DataTable tbdetail)
        {
            mydata.Tables.Clear();
            mydata.Tables.Add(tbmain);
            mydata.Tables.Add(tbdetail);

            BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.dsChitInfo = mydata;
            //디자인이 끝난 다음 Preview 화면으로 넘어가게 된다.
            DataSet dtField = AccountManager.BillsReport.BillHelper.LoadControls("4");
            BaseSingleton<ValvaVio.ReportManager>.Instance.SetLocationOfBill(dtField);
            #region 인쇄 미리보기
            BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ValvaVio.ReportCode.BillApprInfo, BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType);
            #endregion
        }

        /// <summary>
        /// A4 preview callback. It takes the same steps as frmDesign_PressPrintA5Preview and uses
        /// the layout passed in by frmDesignA4.
        /// </summary>
        private void frmDesign_PressPrintPreview(DataSet dtField, DataTable tbmain, DataTable tbdetail)
        {
            mydata.Tables.Clear();
            mydata.Tables.Add(tbmain);
            mydata.Tables.Add(tbdetail);

            BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.dsChitInfo = mydata;

            BaseSingleton<ValvaVio.ReportManager>.Instance.SetLocationOfBill(dtField);
            #region 인쇄 미리보기
            BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ValvaVio.ReportCode.BillApprInfo, BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType);
            #endregion
        }

        /// <summary>
        /// Stores the paper choice in the shared report struct. The branch in
        /// ucGridNavBar1_NavBarPrint and every SetReportData call read it from there.
        /// </summary>
        private void frmSelecttype_eSelectType(bool bType)
        {
            BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType = bType;
        }
        #endregion ***** Print TASK *****

        #endregion

        #region ***** Search *****

        public void buttonSearch_Click(object sender, EventArgs e)
        {
            // A fresh search clears the highlight left by the last insert or edit.
            billCDNeedBackColor = string.Empty;
            getData(gridControlMain, gridControlSub);
        }

        #endregion

        #region **** grdView ****

        // 포커스 행 변경시
        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focus events can fire before the first load, when no table exists yet. In that case
            // they do nothing.
            DataTable originMainDataTable = getBillDataTable();
            if (null == originMainDataTable)
                return;

            // Negative handles, such as the auto-filter row or group rows, carry no bill, so the
            // detail grid stays as it was.
            if (e.FocusedRowHandle < 0)
                return;

            // The sender's GetRow returns the DataRowView behind the handle. Its BILL_CD becomes
            // the detail RowFilter through updateBillData.
            DataRowView row = (DataRowView)(sender as GridView).GetRow(e.FocusedRowHandle);
            if (null != row)
            {
                string billCD = row.Row["BILL_CD"].ToString();
                updateBillData(billCD);
            }
        }

        // ColumnWidth 변경시
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Widths are stored in column order. setMainDataGridView reads them back by
            // AbsoluteIndex, so a change in the query's column order would move widths onto other
            // columns.
            int[] columnWIs = new int[grdView.Columns.Count];
            for (int j = 0; j < grdView.Columns.Count; j++)
            {
                GridColumn gridColumn = grdView.Columns[j];
                columnWIs[j] = gridColumn.Width;
            }
            // The list is stored under the menu code and the view name. setMainDataGridView reads
            // it back with the same pair.
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_INFO, grdView.Name, columnWIs);
        }

        // Enter키 또는 더블클릭
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // The highlight is cleared before opening, so a cancelled edit leaves no RoyalBlue
            // row. A saved edit sets it again in selectData.
            billCDNeedBackColor = string.Empty;
            selectData();
        }



        /// <summary>
        /// Enter opens the focused bill. Through KeyPreview, frmBillInfo_KeyDown sees the same key
        /// first and skips its reload while gridControlMain has focus.
        /// </summary>
        public void grdView_KeyDown(object sender, KeyEventArgs e)
        {
            Keys KeyCode = e.KeyData;
            switch (KeyCode)
            {
                case Keys.Enter:
                    selectData();
                    break;
            }
        }

        /// <summary>
        /// After a column filter change, the detail grid follows the focused row, or the first row
        /// if none is focused. When the filter leaves no rows, the detail view is narrowed to
        /// BILL_CD '1', so it does not show the lines of all bills at once.
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (grdView.RowCount > 0)
            {
                // A negative focused handle, meaning no data row has focus, falls back to the
                // first visible row.
                int selRow = grdView.FocusedRowHandle >= 0 ? grdView.FocusedRowHandle : 0;
                DataRowView row = (DataRowView)grdView.GetRow(selRow);
                if (null != row)
                {
                    string billCD = row.Row["BILL_CD"].ToString();
                    updateBillData(billCD);
                }
            }
            else
            {
                DataTable originDetailDataTable = getBillDetailDataTable();
                if (null != originDetailDataTable)
                {
                    originDetailDataTable.DefaultView.RowFilter = "BILL_CD = '1'";
                }
            }
        }

        private void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // HighPriority keeps the selection colour over other row styling, so multi-selected
            // rows stay visible with the focused-cell look turned off.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);

                e.HighPriority = true;
            }

            // Paints the most recently inserted or edited bill in RoyalBlue until the next search
            // or double-click clears billCDNeedBackColor.
            if (!string.IsNullOrEmpty(billCDNeedBackColor))
            {
                GridView view = sender as GridView;
                // GetRowCellValue gives null for a handle without a data row. The cast keeps that
                // null, and the comparison below then fails without error.
                string value = (string)view.GetRowCellValue(e.RowHandle, view.Columns["BILL_CD"]);
                if (value == billCDNeedBackColor)
                {
                    e.Appearance.BackColor = Color.RoyalBlue;
                }
            }
        }

        #endregion

        #region **** Multi Select 관련 ***

        /// <summary>
        /// Dragging with the mouse selects every row from the press row to the row under the
        /// pointer. A release resets both handles to -1, and selectRows ignores -1, so moving
        /// without a pressed button selects nothing.
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // CalcHitInfo gives the handle under the pointer. Outside data rows the handle is
            // negative, and selectRows treats that as no row.
            int rowHandle = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                // MouseMove fires for every small movement. The equality check above limits
                // reselection to the moment the pointer reaches a new row.
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// The find panel's MRU edit is taken as layout item 2 of the FindControl's LayoutControl.
        /// Tab in that box is turned into Down.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            //MRU switch to tab
            if (grdView.IsFindPanelVisible)
            {
                // The find panel's controls are searched on every layout pass, because the grid
                // can rebuild them.
                FindControl findControl = gridControlMain.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl layoutControl = findControl.Controls[0] as LayoutControl;
                LayoutControlItem item = layoutControl.Items[2] as LayoutControlItem;
                MRUEdit mru = item.Control as MRUEdit;
                // Removing before adding keeps exactly one subscription. Layout fires many times,
                // and a second subscription would send two Down keys per Tab.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        private void grdView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only data rows carry an ISNOTUSE value to translate.
            if (e.RowHandle < 0) return;

            // The DISPLAY_NOTUSE text is filled from ISNOTUSE as each cell is drawn, so it always
            // follows the current UI language. "1" shows the not-used caption, and anything else
            // shows the in-use caption.
            if (e.Column.FieldName == "DISPLAY_NOTUSE")
            {
                // A DBNull ISNOTUSE becomes an empty string through ToString and shows the in-use
                // caption.
                string isNotuse = grdView.GetRowCellValue(e.RowHandle, grdView.Columns["ISNOTUSE"]).ToString();

                if (isNotuse == "1")
                {
                    // SetRowCellValue writes into the bound DataRow, so the translated text
                    // becomes part of the table's data and not just its display.
                    grdView.SetRowCellValue(e.RowHandle, "DISPLAY_NOTUSE", BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_none", true));
                }
                else
                {
                    grdView.SetRowCellValue(e.RowHandle, "DISPLAY_NOTUSE", BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use", true));
                }
            }
        }

        /// <summary>
        /// The Down key is sent through BeginInvoke so it runs after the current Tab key has been
        /// handled.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Handled is set on the synthetic event before SendKey hands it to the MRU edit.
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;

                (sender as MRUEdit).BeginInvoke(
                    new MethodInvoker(() => (sender as MRUEdit).SendKey(args))
                    );
            }
        }
        #endregion

        #region **** grdViewSub ****
        /// <summary>
        /// Double-clicking a line opens the bill focused in the main grid. The focused detail line
        /// plays no part.
        /// </summary>
        public void grdViewSub_DoubleClick(object sender, EventArgs e)
        {
            billCDNeedBackColor = string.Empty;
            selectData();
        }

        public void grdViewSub_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Same width storage as the main grid, keyed by grdViewSub's name.
            // setDetailDataGridView reads the list back by AbsoluteIndex.
            int[] columnWIs = new int[grdViewSub.Columns.Count];
            for (int j = 0; j < grdViewSub.Columns.Count; j++)
            {
                GridColumn gridColumn = grdViewSub.Columns[j];
                columnWIs[j] = gridColumn.Width;
            }
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_INFO, grdViewSub.Name, columnWIs);
        }
        #endregion

        #endregion

        #region **** Form 처리에 필요한 Method ****

        /// <summary>
        /// Loads the bills for the picker range into grid and their lines into gridDT. Nothing
        /// happens unless both grids have a default view. Exceptions are shown as a message, and
        /// the finally block always re-captions both grids and closes the wait form.
        /// </summary>
        private void getData(GridControl grid, GridControl gridDT)
        {
            if (grid == null || null == (GridView)grid.DefaultView)
                return;
            if (gridDT == null || null == (GridView)gridDT.DefaultView)
                return;

            GridView gridView = (GridView)grid.DefaultView;
            GridView gridViewDT = (GridView)gridDT.DefaultView;

            Common.ShowWaitForm(this);

            try
            {
                // The focused handle and the active column filters are captured before the rebind.
                // PopulateColumns recreates the columns and would otherwise lose both.
                int handleRow = gridView.FocusedRowHandle;
                ViewColumnFilterInfo[] columnFilteringInfo = new ViewColumnFilterInfo[gridView.ActiveFilter.Count];
                for (int i = 0; i < gridView.ActiveFilter.Count; i++)
                {
                    ViewColumnFilterInfo filters = gridView.ActiveFilter[i];
                    columnFilteringInfo[i] = filters;
                }

                // Main must load before detail. setMainDataGridView issues the query that fills
                // both tables, and setDetailDataGridView only binds the detail table of that same
                // result.
                setMainDataGridView(grid, dateTimePickerBegin.Value, dateTimePickerEnd.Value);
                setDetailDataGridView(gridDT);

                // After a reload the detail grid shows the lines of the first visible bill. If the
                // old focused row still exists, the block below moves focus and selection back to
                // it.
                if (gridView.RowCount > 0)
                {
                    // GetRow(0) is the first row in display order after sorting and filtering, not
                    // the first row of the table.
                    DataRowView row = (DataRowView)gridView.GetRow(0);

                    if (null != row)
                    {
                        string billCD = row.Row["BILL_CD"].ToString();
                        updateBillData(billCD);
                    }
                }

                // The check against RowCount skips focus restore when the refreshed list is
                // shorter than the old focused handle. For example, with old handle 7 and only 5
                // rows, the grid keeps row 0.
                if (handleRow >= 0 && gridView.RowCount > handleRow)
                {
                    gridView.UnselectRow(0);
                    // Setting FocusedRowHandle raises FocusedRowChanged, which switches the detail
                    // lines from row 0's bill to the restored bill.
                    gridView.FocusedRowHandle = handleRow;
                    gridView.SelectRow(handleRow);
                }

                for (int i = 0; i < columnFilteringInfo.Length; i++)
                {
                    ViewColumnFilterInfo filters = columnFilteringInfo[i];
                    // -999997 is the DevExpress auto-filter row handle. Writing each saved filter
                    // value into that row puts the user's column filters back after the data
                    // source was replaced.
                    gridView.SetRowCellValue(-999997, filters.Column, filters.Filter.Value);
                }
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown. The grids keep whatever had been bound
                // before the failure.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are applied in finally so columns get localized headers even when
                // loading fails part way.
                setLanguageforGridControl(grid);
                setLanguageforGridControl2(gridDT);

                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Queries bill_Select for the range, stores the result according to printDiffLanguage,
        /// normalizes and binds the header table, and then hides system columns and applies saved
        /// widths, number formats and currency visibility. The third procedure argument is always
        /// an empty string.
        /// </summary>
        private void setMainDataGridView(GridControl grid, DateTime begin, DateTime end)
        {
            if (grid == null || null == (GridView)grid.DefaultView)
                return;

            GridView gridView = (GridView)grid.DefaultView;
            stDisplayCurrency dcStruct = ucFCType1.getResult();
            string dcwCode = string.Empty;
            // The currency filter is passed to bill_Select as an SQL fragment. Local means bills
            // not flagged as export, including NULL; foreign means ISEXPORT_INVOICE = 1; any other
            // mode adds no condition.
            if (dcStruct.DCWayCode == DisplayCurrencyWay.VND)
                dcwCode = "AND (ISEXPORT_INVOICE IS NULL OR ISEXPORT_INVOICE <> 1)";
            else if (dcStruct.DCWayCode == DisplayCurrencyWay.FC)
                dcwCode = "AND ISEXPORT_INVOICE = 1";
            else
                dcwCode = string.Empty;

            // Only the date part of each picker is sent, as yyyyMMdd. The currency fragment
            // travels as the fourth quoted argument and contains no quotes of its own.
            string strQuery = "CALL bill_Select('" + begin.ToString("yyyyMMdd") + "', '" + end.ToString("yyyyMMdd") + "', '" + string.Empty + "', '" + dcwCode + "' );";
            // While printing in another language the result goes to printBillDS, so billDS and the
            // on-screen grid keep their data.
            if (printDiffLanguage)
                printBillDS = BaseSingleton<Net_Procedur>.Instance.execute(strQuery, Net_DB.Net_DB_Company);
            else
                billDS = BaseSingleton<Net_Procedur>.Instance.execute(strQuery, Net_DB.Net_DB_Company);
            DataTable originMainDataTable = getBillDataTable();
            if (null == originMainDataTable)
                return;

            // Normalization runs before binding, so the first paint already shows zeros, blanks
            // and rebuilt totals. It reads the line table of the same result, which is present
            // although not yet bound.
            setGridMainDataProcess(originMainDataTable.DefaultView);

            grid.DataSource = originMainDataTable.DefaultView;

            // PopulateColumns rebuilds the columns from the bound view and drops earlier column
            // settings, so everything below is reapplied on each load.
            gridView.PopulateColumns();
            // BestFit sets starting widths, and stored widths below override them where the stored
            // list covers a column. With ColumnAutoWidth off, the grid keeps those widths instead
            // of stretching the columns to fit.
            gridView.BestFitColumns();
            gridView.OptionsView.ColumnAutoWidth = false;

            // Columns are looked up by name from here on, so every name listed must be a column of
            // the query result.
            if (gridView.Columns.Count > 0)
            {
                // BILL_YMD is shown as a short date, using the format returned by
                // AM_CommonAPI.GetDateTimeFormat.
                gridView.Columns["BILL_YMD"].DisplayFormat.FormatString = "d";
                gridView.Columns["BILL_YMD"].DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                gridView.Columns["BILL_CD"].Visible = false;
                gridView.Columns["BILL_RELEASE_CD"].Visible = false;
                gridView.Columns["FORMAT_YEAR"].Visible = false;
                gridView.Columns["CUSTOMER_CD"].Visible = false;
                gridView.Columns["CUSTOMER_NM"].Visible = false;
                gridView.Columns["ADDRESS"].Visible = false;
                gridView.Columns["USERNM"].Visible = false;
                gridView.Columns["USERID"].Visible = false;
                gridView.Columns["ISNOTUSE"].Visible = false;
                gridView.Columns["ISNOTVAT"].Visible = false;
                gridView.Columns["ISEXPORT_INVOICE"].Visible = false;
                gridView.Columns["PAYMENT_CD"].Visible = false;
                gridView.Columns["IS_DIGIT"].Visible = false;
                gridView.Columns["IS_MERGE_YMD"].Visible = false;
                gridView.Columns["AUTO_SAVE"].Visible = false;
                gridView.Columns["HAS_ENDLINE"].Visible = false;
                gridView.Columns["MORE_SPACE_TAX"].Visible = false;

                // NUM_ORDER and DELIVERY_NOTES are shown only for company code "2026".
                gridView.Columns["NUM_ORDER"].Visible = gridView.Columns["DELIVERY_NOTES"].Visible = BaseSingleton<Config>.Instance.configData.companyCD == "2026";
            }

            // Width lists are kept per view name, so the print and preview grids read their own
            // lists and never the main grid's.
            int[] columnWIs = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_INFO, gridView.Name);
            foreach (GridColumn column in gridView.Columns)
            {
                // Contains makes text typed into the auto-filter row match anywhere inside a cell.
                column.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

                // A stored width is applied only when its list covers this column's index. Columns
                // added after the widths were saved keep the BestFit width.
                if (columnWIs != null && columnWIs.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    int width = columnWIs[column.AbsoluteIndex];
                    column.Width = width;
                }

                column.OptionsColumn.AllowEdit = false;

                string str_format = string.Empty;
                column.OptionsColumn.AllowMerge = DefaultBoolean.True;
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                if (column.FieldName.IndexOf("EX_RATE") > -1)
                {
                    // The exchange rate is hidden in local-currency mode. In the local mode only
                    // the non-_FC amounts are shown, and in the foreign mode only the _FC ones;
                    // any other mode shows both.
                    column.Visible = !(dcStruct.DCWayCode == DisplayCurrencyWay.VND);
                }
                // For example, in the local mode AMOUNT_FC, VAT_AMOUNT_FC and PAYMENT_AMOUNT_FC
                // are hidden, while AMOUNT, VAT_AMOUNT and PAYMENT_AMOUNT are shown.
                if (column.FieldName.IndexOf("AMOUNT") > -1)
                {
                    if (column.FieldName.IndexOf("_FC") > -1)
                        column.Visible = !(dcStruct.DCWayCode == DisplayCurrencyWay.VND);
                    else
                        column.Visible = !(dcStruct.DCWayCode == DisplayCurrencyWay.FC);
                }

                if (column.FieldName.IndexOf("AMOUNT") > -1)
                {
                    // Foreign amounts use NUMBER_DIGIT decimals, for example "N2". Local amounts
                    // use "N0" with no decimals.
                    if (column.FieldName.IndexOf("_FC") > -1)
                        str_format = "N" + Common.NUMBER_DIGIT;
                    else
                        str_format = "N0";

                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = str_format;
                }

                // The exchange rate always uses two decimals, whatever NUMBER_DIGIT is.
                if (column.FieldName.IndexOf("EX_RATE") > -1)
                {
                    str_format = "N2";

                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = str_format;
                }

                // Payment names come as one column per language with a PAYMENT_NM_ prefix. Only
                // the column for the current language stays visible.
                if (column.FieldName.IndexOf("PAYMENT_NM_") == 0)
                {
                    // For example, with the setting "ENG" a column PAYMENT_NM_ENG stays visible
                    // and a column PAYMENT_NM_KOR is hidden.
                    if (column.FieldName != "PAYMENT_NM_" + BaseSingleton<Config>.Instance.configData.languages)
                    {
                        column.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Binds the line table of the result that setMainDataGridView already fetched. It runs no
        /// query of its own, so it must follow that call. It returns early when the result has no
        /// second table.
        /// </summary>
        private void setDetailDataGridView(GridControl gridDT)
        {
            if (gridDT == null || null == (GridView)gridDT.DefaultView)
                return;

            GridView gridView = (GridView)gridDT.DefaultView;

            DataTable originDetailDataTable = getBillDetailDataTable();
            if (null == originDetailDataTable)
                return;

            // Normalization walks dv.Table.Rows, so every line of every bill is edited, not only
            // the lines passing the current RowFilter.
            setGridDetailDataProcess(originDetailDataTable.DefaultView);

            gridDT.DataSource = originDetailDataTable.DefaultView;

            gridView.PopulateColumns();

            // The lines' VAT and payment columns are hidden here. Their sums appear on the header
            // rows, where setGridMainDataProcess rebuilds them.
            gridView.Columns["BILLDETAIL_CD"].Visible = false;
            gridView.Columns["BILL_CD"].Visible = false;
            gridView.Columns["BILL_YMD"].Visible = false;
            gridView.Columns["VAT"].Visible = false;
            gridView.Columns["VAT_AMOUNT"].Visible = false;
            gridView.Columns["VAT_AMOUNT_FC"].Visible = false;
            gridView.Columns["PAYMENT_AMOUNT"].Visible = false;
            gridView.Columns["PAYMENT_AMOUNT_FC"].Visible = false;

            // The detail grid starts narrowed to BILL_CD '1' and is only widened to a real bill by
            // updateBillData when a row is focused.
            originDetailDataTable.DefaultView.RowFilter = "BILL_CD = '1'";

            // Widths for this grid are read under its own view name, which is where
            // grdViewSub_ColumnWidthChanged saves them.
            int[] columnWIs = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_INFO, gridView.Name);
            stDisplayCurrency dcStruct = ucFCType1.getResult();
            foreach (GridColumn column in gridView.Columns)
            {
                if (columnWIs != null && columnWIs.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    int width = columnWIs[column.AbsoluteIndex];
                    column.Width = width;
                }

                column.OptionsColumn.AllowEdit = false;

                string str_format = string.Empty;
                column.OptionsColumn.AllowMerge = DefaultBoolean.True;

                // The same currency mode rule as the main grid decides whether the foreign or
                // local prices and amounts are shown.
                if (column.FieldName.IndexOf("BILL_AMOUNT") > -1 || column.FieldName.IndexOf("UNIT_PRICE") > -1)
                {
                    if (column.FieldName.IndexOf("_FC") > -1)
                        column.Visible = !(dcStruct.DCWayCode == DisplayCurrencyWay.VND);
                    else
                        column.Visible = !(dcStruct.DCWayCode == DisplayCurrencyWay.FC);
                }

                // VAT in this list also catches any other column whose name contains VAT, and such
                // a column then falls to the "N0" format below.
                if (column.FieldName.IndexOf("UNIT_PRICE") > -1
                || column.FieldName.IndexOf("UNIT_PRICE_FC") > -1
                || column.FieldName.IndexOf("BILL_AMOUNT") > -1
                || column.FieldName.IndexOf("BILL_AMOUNT_FC") > -1
                || column.FieldName.IndexOf("VAT_AMOUNT") > -1
                || column.FieldName.IndexOf("VAT_AMOUNT_FC") > -1
                || column.FieldName.IndexOf("PAYMENT_AMOUNT") > -1
                || column.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1
                || column.FieldName.IndexOf("QUANTITY") > -1
                || column.FieldName.IndexOf("VAT") > -1)
                {
                    // Quantity uses two decimals. The other amount and price columns use the same
                    // local and foreign rule as the main grid.
                    if (column.FieldName.IndexOf("QUANTITY") > -1)
                        str_format = "N2";
                    else if (column.FieldName.IndexOf("UNIT_PRICE_FC") > -1
                    || column.FieldName.IndexOf("BILL_AMOUNT_FC") > -1
                    || column.FieldName.IndexOf("VAT_AMOUNT_FC") > -1
                    || column.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1)
                        str_format = "N" + Common.NUMBER_DIGIT;
                    else
                        str_format = "N0";

                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = str_format;
                }
            }
            // STT holds the line counter written by setNoColumnForGrid, so its column is kept
            // narrow.
            gridView.Columns["STT"].Width = 50;
        }

        /// <summary>
        /// Normalizes detail lines before display. Empty or zero quantity and unit prices become
        /// DBNull so the cell shows blank instead of 0, empty amounts become 0, and VAT amounts on
        /// ISNOTVAT lines are blanked.
        /// </summary>
        private void setGridDetailDataProcess(DataView dv)
        {

            bool bisNotVAT;

            foreach (DataRow dr in dv.Table.Rows)
            {
                // BeginEdit and EndEdit group all changes to one row into a single edit.
                dr.BeginEdit();
                bisNotVAT = false;
                if (dr.Table.Columns.Contains("ISNOTVAT"))
                {
                    // ISNOTVAT counts only when its text is exactly "1". DBNull, "0" or any other
                    // value leaves the VAT cells as they are.
                    if (dr["ISNOTVAT"] != null && dr["ISNOTVAT"].ToString() == "1")
                    {
                        bisNotVAT = true;
                    }
                }

                if (dr.Table.Columns.Contains("QUANTITY"))
                {
                    // DBNull.ToString gives an empty string, so DBNull is caught by the same test
                    // as an empty value.
                    if (dr["QUANTITY"] == null || string.IsNullOrEmpty(dr["QUANTITY"].ToString()))
                    {
                        dr["QUANTITY"] = DBNull.Value;
                    }
                    else
                    {
                        // A value that parses to zero, such as "0" or "0.00", is blanked the same
                        // way as an empty one.
                        if (StringEx.ToDouble(dr["QUANTITY"].ToString()) == 0)
                            dr["QUANTITY"] = DBNull.Value;

                    }
                }

                if (dr.Table.Columns.Contains("UNIT_PRICE"))
                {
                    if (dr["UNIT_PRICE"] == null || string.IsNullOrEmpty(dr["UNIT_PRICE"].ToString()))
                    {
                        dr["UNIT_PRICE"] = DBNull.Value;
                    }
                    else
                    {
                        if (StringEx.ToDouble(dr["UNIT_PRICE"].ToString()) == 0)
                            dr["UNIT_PRICE"] = DBNull.Value;
                    }
                }

                if (dr.Table.Columns.Contains("UNIT_PRICE_FC"))
                {
                    if (dr["UNIT_PRICE_FC"] == null || string.IsNullOrEmpty(dr["UNIT_PRICE_FC"].ToString()))
                    {
                        dr["UNIT_PRICE_FC"] = DBNull.Value;
                    }
                    else
                    {
                        if (StringEx.ToDouble(dr["UNIT_PRICE_FC"].ToString()) == 0)
                            dr["UNIT_PRICE_FC"] = DBNull.Value;
                    }
                }

                // Empty amounts become 0 rather than DBNull. A blank amount therefore still shows
                // as 0, while a blank price or quantity stays empty.
                if (dr.Table.Columns.Contains("BILL_AMOUNT"))
                {
                    if (dr["BILL_AMOUNT"] == null || string.IsNullOrEmpty(dr["BILL_AMOUNT"].ToString()))
                    {
                        dr["BILL_AMOUNT"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("BILL_AMOUNT_FC"))
                {
                    if (dr["BILL_AMOUNT"] == null || string.IsNullOrEmpty(dr["BILL_AMOUNT_FC"].ToString()))
                    {
                        dr["BILL_AMOUNT_FC"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("VAT_AMOUNT"))
                {
                    // On ISNOTVAT lines the VAT amount is cleared even when the database holds a
                    // value.
                    if (bisNotVAT)
                    {
                        dr["VAT_AMOUNT"] = DBNull.Value;
                    }
                    else
                    {
                        if (dr["VAT_AMOUNT"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT"].ToString()))
                        {
                            dr["VAT_AMOUNT"] = 0;
                        }
                    }
                }
                if (dr.Table.Columns.Contains("VAT_AMOUNT_FC"))
                {
                    if (bisNotVAT)
                    {
                        dr["VAT_AMOUNT_FC"] = DBNull.Value;
                    }
                    else
                    {
                        if (dr["VAT_AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT_FC"].ToString()))
                        {
                            dr["VAT_AMOUNT_FC"] = 0;
                        }
                    }
                }
                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT"))
                {
                    if (dr["PAYMENT_AMOUNT"] == null || string.IsNullOrEmpty(dr["PAYMENT_AMOUNT"].ToString()))
                    {
                        dr["PAYMENT_AMOUNT"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT_FC"))
                {
                    if (dr["PAYMENT_AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["PAYMENT_AMOUNT_FC"].ToString()))
                    {
                        dr["PAYMENT_AMOUNT_FC"] = 0;
                    }
                }
                dr.EndEdit();
            }
        }

        /// <summary>
        /// STT is a display counter written into the visible rows from 1 upward. It is rewritten
        /// each time the filter changes.
        /// </summary>
        private void setNoColumnForGrid(GridControl grid)
        {
            GridView gridView = (GridView)grid.DefaultView;
            int stt = 0;
            // Handles 0 to RowCount-1 follow the current sort and filter. For example, three
            // visible lines sorted by price get STT 1, 2 and 3 in that display order.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                stt++;
                gridView.SetRowCellValue(i, "STT", stt);
            }
        }

        /// <summary>
        /// Fills empty amount, VAT and payment cells with 0, blanks VAT on ISNOTVAT bills, and then
        /// derives header totals. Rows are edited in place, so the changes show directly in the
        /// bound DefaultView.
        /// </summary>
        private void setGridMainDataProcess(DataView dv)
        {

            bool bisNotVAT;

            foreach (DataRow dr in dv.Table.Rows)
            {
                dr.BeginEdit();
                bisNotVAT = false;
                if (dr.Table.Columns.Contains("ISNOTVAT"))
                {
                    if (dr["ISNOTVAT"] != null && dr["ISNOTVAT"].ToString() == "1")
                    {
                        bisNotVAT = true;
                    }
                }

                // Zero-filling runs before the totals, so the ISNOTVAT branch below can read
                // AMOUNT and AMOUNT_FC as numbers.
                if (dr.Table.Columns.Contains("AMOUNT"))
                {
                    if (dr["AMOUNT"] == null || string.IsNullOrEmpty(dr["AMOUNT"].ToString()))
                    {
                        dr["AMOUNT"] = 0;
                    }
                }
                if (dr.Table.Columns.Contains("AMOUNT_FC"))
                {
                    if (dr["AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["AMOUNT_FC"].ToString()))
                    {
                        dr["AMOUNT_FC"] = 0;
                    }
                }

                if (dr.Table.Columns.Contains("VAT_AMOUNT"))
                {
                    if (bisNotVAT)
                    {
                        dr["VAT_AMOUNT"] = DBNull.Value;
                    }
                    else
                    {
                        if (dr["VAT_AMOUNT"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT"].ToString()))
                        {
                            dr["VAT_AMOUNT"] = 0;
                        }
                    }
                }
                if (dr.Table.Columns.Contains("VAT_AMOUNT_FC"))
                {
                    if (bisNotVAT)
                    {
                        dr["VAT_AMOUNT_FC"] = DBNull.Value;
                    }
                    else
                    {
                        if (dr["VAT_AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["VAT_AMOUNT_FC"].ToString()))
                        {
                            dr["VAT_AMOUNT_FC"] = 0;
                        }
                    }
                }

                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT"))
                {
                    if (dr["PAYMENT_AMOUNT"] == null || string.IsNullOrEmpty(dr["PAYMENT_AMOUNT"].ToString()))
                    {
                        dr["PAYMENT_AMOUNT"] = 0;
                    }
                }

                if (dr.Table.Columns.Contains("PAYMENT_AMOUNT_FC"))
                {
                    if (dr["PAYMENT_AMOUNT_FC"] == null || string.IsNullOrEmpty(dr["PAYMENT_AMOUNT_FC"].ToString()))
                    {
                        dr["PAYMENT_AMOUNT_FC"] = 0;
                    }
                }

                // The VAT rate cell is cleared together with the VAT amounts on ISNOTVAT bills. On
                // other bills an empty rate becomes 0.
                if (dr.Table.Columns.Contains("VAT"))
                {
                    if (bisNotVAT)
                    {
                        dr["VAT"] = DBNull.Value;
                    }
                    else
                    {
                        if (dr["VAT"] == null || string.IsNullOrEmpty(dr["VAT"].ToString()))
                        {
                            dr["VAT"] = 0;
                        }
                    }
                }
                // A bill marked ISNOTVAT has no VAT. Its payment equals the net amount, for
                // example AMOUNT 1,000,000 gives PAYMENT_AMOUNT 1,000,000, and the VAT cells stay
                // empty.
                if (bisNotVAT)
                {
                    // This branch writes VAT_AMOUNT_FC and PAYMENT_AMOUNT_FC and reads AMOUNT and
                    // AMOUNT_FC without Contains checks, so those columns must exist whenever a
                    // bill is ISNOTVAT.
                    dr["VAT_AMOUNT"] = DBNull.Value;
                    dr["PAYMENT_AMOUNT"] = StringEx.ToDouble(dr["AMOUNT"].ToString());

                    dr["VAT_AMOUNT_FC"] = DBNull.Value;
                    dr["PAYMENT_AMOUNT_FC"] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());
                }
                else
                {

                    // For VAT bills the header VAT and payment totals are rebuilt from the detail
                    // lines of the same result set, so the header always matches its lines. A bill
                    // with no detail lines keeps the values from the query.
                    DataTable originDetailDataTable = getBillDetailDataTable();
                    if (null == originDetailDataTable)
                    {
                        continue;
                    }

                    string billCD = dr["BILL_CD"].ToString();
                    // The detail table keeps its full rows regardless of its DefaultView
                    // RowFilter, because Select searches the table itself. Every bill finds its
                    // own lines here.
                    DataRow[] dRows = originDetailDataTable.Select("BILL_CD='" + billCD + "'");

                    #region local
                    // For example, lines with VAT_AMOUNT 100,000 and 50,000 and PAYMENT_AMOUNT
                    // 1,100,000 and 550,000 give the header VAT_AMOUNT 150,000 and PAYMENT_AMOUNT
                    // 1,650,000.
                    if (dr.Table.Columns.Contains("AMOUNT") && dr.Table.Columns.Contains("VAT")) //부가세가치세
                    {
                        if (dRows != null && dRows.Length > 0)
                        {
                            double vat = 0;
                            double payment = 0;

                            foreach (DataRow drDetail in dRows)
                            {
                                vat += StringEx.ToDouble(drDetail["VAT_AMOUNT"].ToString());
                                payment += StringEx.ToDouble(drDetail["PAYMENT_AMOUNT"].ToString());
                            }

                            dr["VAT_AMOUNT"] = vat;
                            dr["PAYMENT_AMOUNT"] = payment;
                        }
                    }
                    #endregion

                    #region fc
                    if (dr.Table.Columns.Contains("AMOUNT_FC") && dr.Table.Columns.Contains("VAT")) //부가세가치세
                    {
                        if (dRows != null && dRows.Length > 0)
                        {
                            double vat = 0;
                            double payment = 0;

                            foreach (DataRow drDetail in dRows)
                            {
                                vat += StringEx.ToDouble(drDetail["VAT_AMOUNT_FC"].ToString());
                                payment += StringEx.ToDouble(drDetail["PAYMENT_AMOUNT_FC"].ToString());
                            }


                            // Foreign-currency sums are rounded to NUMBER_DIGIT places, matching
                            // the N format of the _FC columns. For example, with 2 digits, lines
                            // of 10.123 and 5.456 total 15.579 and are stored as 15.58. Local sums
                            // are not rounded.
                            dr["VAT_AMOUNT_FC"] = Math.Round(vat, Common.NUMBER_DIGIT);
                            dr["PAYMENT_AMOUNT_FC"] = Math.Round(payment, Common.NUMBER_DIGIT);
                        }
                    }
                    #endregion
                }

                dr.EndEdit();
            }
        }

        /// <summary>
        /// The detail RowFilter must be set before numbering. setNoColumnForGrid writes STT 1..n
        /// over the rows that are visible after filtering.
        /// </summary>
        private void updateBillData(string billCD)
        {
            DataTable originDetailDataTable = getBillDetailDataTable();
            originDetailDataTable.DefaultView.RowFilter = "BILL_CD = '" + billCD + "'";

            // Numbering always targets gridControlSub, even while the print-language tables are
            // active.
            setNoColumnForGrid(gridControlSub);
        }

        /// <summary>
        /// Opens the focused bill in frmBillInfo_Input with the current date range, after
        /// confirming with a fresh query that it still exists and is not marked deleted.
        /// </summary>
        public void selectData()
        {
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0 && grdView.FocusedRowHandle < grdView.RowCount)
            {
                string billCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "BILL_CD").ToString();

                if (!string.IsNullOrEmpty(billCD))
                {
                    // The bill is re-read before the editor opens, so one deleted since the last
                    // refresh is refused with a message instead of being edited.
                    string Sql = "SELECT BILL_CD FROM bill_info WHERE BILL_CD ='" + escapeSql(billCD) + "' and (ISDEL IS NULL OR ISDEL != '1')";
                    DataSet dataSetTemp = BaseSingleton<Net_Procedur>.Instance.execute(Sql, Net_DB.Net_DB_Company);
                    if (dataSetTemp != null && dataSetTemp.Tables.Count > 0)
                    {
                        if (dataSetTemp.Tables[0].Rows.Count > 0)
                        {
                            frmBillInfo_Input data = new frmBillInfo_Input(billCD, dateTimePickerBegin.Value, dateTimePickerEnd.Value); ;
                            if (null != data)
                            {
                                if (data.ShowDialog() == DialogResult.OK)
                                {
                                    getData(gridControlMain, gridControlSub);
                                    billCDNeedBackColor = data.globalBillCD;
                                    // After a save the grid is reloaded, the saved bill is
                                    // highlighted through billCDNeedBackColor, and the list
                                    // scrolls to it.
                                    scrollToRowWithbillCD(billCD);
                                }
                            }
                            data = null;
                        }
                        else
                        {
                            // An empty result, meaning the bill is gone or has ISDEL '1', shows
                            // the MsgNoHavePermission text, and no editor opens.
                            BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission", true), MessageBoxExButton.OK);
                        }
                    }
                }
            }
        }

        private void selectRows(GridView view, int startRow, int endRow)
        {
            // A handle of -1 means the pointer is outside any data row, and the selection is then
            // left as it is.
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection batch the clear-and-select into one change
                // notification.
                view.BeginSelection();
                view.ClearSelection();
                // The selection covers every row from the press row to the current row, including
                // both ends.
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// Points over headers, the find panel or empty space give a negative handle, which callers
        /// treat as no row.
        /// </summary>
        private int getRowAt(GridView view, int x, int y)
        {
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        #endregion

        #region ***** 사용자 class *****
        /// <summary>
        /// Returns the KOR, ENG or VIET variant of a column group. Later assignments win, so the
        /// user's language is taken when non-empty, then the next fallback. For KOR the order is
        /// KOR, then ENG, then VIET. An unknown language setting returns an empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string retStr = string.Empty;
            // A missing column counts as empty, the same as an empty cell.
            string strKOR = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string strENG = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string strVIET = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                // For example, with the setting "VIET" and prefix NAME_, where NAME_VIET is empty,
                // NAME_KOR is "A" and NAME_ENG is "B", the result is "B".
                case "KOR":
                    if (strVIET != string.Empty) retStr = strVIET;
                    if (strENG != string.Empty) retStr = strENG;
                    if (strKOR != string.Empty) retStr = strKOR;
                    break;
                case "ENG":
                    if (strVIET != string.Empty) retStr = strVIET;
                    if (strKOR != string.Empty) retStr = strKOR;
                    if (strENG != string.Empty) retStr = strENG;
                    break;
                case "VIET":
                    if (strKOR != string.Empty) retStr = strKOR;
                    if (strENG != string.Empty) retStr = strENG;
                    if (strVIET != string.Empty) retStr = strVIET;
                    break;
            }

            return retStr;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal.
        /// For example, O'K\1 becomes O''K\\1. Backslashes go first so the quote step adds none for
        /// the backslash step to double. Null is passed through.
        /// </summary>
        private string escapeSql(string value)
        {
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// When several rows share the code, the last one wins. If the code is not visible, for
        /// example because it was filtered out or fell outside the dates, the list scrolls to the
        /// first selected row instead.
        /// </summary>
        private void scrollToRowWithbillCD(string strBillCD)
        {
            int rowToScroll = -1;
            // Handles are positions in the current display order, so MakeRowVisible scrolls to the
            // row as it is now sorted and filtered.
            for (int i = 0; i < grdView.RowCount; i++)
            {
                DataRowView dr = (DataRowView)grdView.GetRow(i);
                string billCD = dr["BILL_CD"].ToString();
                if (billCD == strBillCD)
                    rowToScroll = i;
            }

            if (rowToScroll != -1)
            {
                grdView.MakeRowVisible(rowToScroll);
            }
            else
            {
                int[] rows = grdView.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    int handleRow = rows[0];
                    grdView.MakeRowVisible(handleRow);
                }
            }

        }
        #endregion

        #region Windows Form 디자이너에서 생성한 코드

        private DevExpress.XtraEditors.PanelControl plTop;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton buttonSearch;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// The main and detail grids use the MyGridControl and MyGridView types. The code in this
        /// form reaches them only through GridControl and GridView members.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControlMain;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private HideableGroupRowFooters.MyGridControl gridControlSub;
        private HideableGroupRowFooters.MyGridView grdViewSub;
        private ucGridNavBar ucGridNavBar1;
        private ucFCType ucFCType1;
        /// <summary>
        /// printGridControl sits in panelControl2 beside gridControlMain. It is hidden when the
        /// form is first shown and is bound only when printing switches the language.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private HideableGroupRowFooters.MyGridView printGridView;

        /// <summary>
        /// Container for the form's non-visual components. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is disposed only on an explicit Dispose. The panels and grids are child
        /// controls, and the base class disposes them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. splMain puts the date and currency bar above the grids and nav bar,
        /// and splitContainerControl1 puts the bill grid above the line grid. Fonts, positions and
        /// texts come from the form's resources. KeyPreview is turned on here, and
        /// frmBillInfo_KeyDown depends on it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillInfo));
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.ucFCType1 = new ucFCType();
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.printGridControl = new HideableGroupRowFooters.MyGridControl();
            this.printGridView = new HideableGroupRowFooters.MyGridView();
            this.gridControlMain = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlSub = new HideableGroupRowFooters.MyGridControl();
            this.grdViewSub = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSub)).BeginInit();
            this.SuspendLayout();
            // 
            // plTop
            // 
            this.plTop.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("plTop.Appearance.Font")));
            this.plTop.Appearance.Options.UseFont = true;
            this.plTop.Controls.Add(this.ucFCType1);
            this.plTop.Controls.Add(this.buttonSearch);
            this.plTop.Controls.Add(this.dateTimePickerBegin);
            this.plTop.Controls.Add(this.label5);
            this.plTop.Controls.Add(this.dateTimePickerEnd);
            this.plTop.Controls.Add(this.label3);
            resources.ApplyResources(this.plTop, "plTop");
            this.plTop.Name = "plTop";
            // 
            // ucFCType1
            // 
            this.ucFCType1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucFCType1.Appearance.Font")));
            this.ucFCType1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucFCType1, "ucFCType1");
            this.ucFCType1.Name = "ucFCType1";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("buttonSearch.Appearance.Font")));
            this.buttonSearch.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.buttonSearch, "buttonSearch");
            this.buttonSearch.Name = "buttonSearch";
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dateTimePickerBegin, "dateTimePickerBegin");
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dateTimePickerEnd, "dateTimePickerEnd");
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // splMain
            // 
            resources.ApplyResources(this.splMain, "splMain");
            this.splMain.Horizontal = false;
            this.splMain.Name = "splMain";
            this.splMain.Panel1.Controls.Add(this.plTop);
            this.splMain.Panel2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.Appearance.Font")));
            this.splMain.Panel2.Appearance.Options.UseFont = true;
            this.splMain.Panel2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.AppearanceCaption.Font")));
            this.splMain.Panel2.AppearanceCaption.Options.UseFont = true;
            this.splMain.Panel2.Controls.Add(this.splitContainerControl1);
            this.splMain.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splMain.SplitterPosition = 75;
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl3);
            this.splitContainerControl1.SplitterPosition = 304;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.printGridControl);
            this.panelControl2.Controls.Add(this.gridControlMain);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // printGridControl
            // 
            this.printGridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("printGridControl.EmbeddedNavigator.Appearance.Font")));
            this.printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.printGridControl, "printGridControl");
            this.printGridControl.MainView = this.printGridView;
            this.printGridControl.Name = "printGridControl";
            this.printGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printGridView});
            // 
            // printGridView
            // 
            this.printGridView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButton.Font")));
            this.printGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.printGridView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButtonActive.Font")));
            this.printGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.printGridView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.CustomizationFormHint.Font")));
            this.printGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.printGridView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.DetailTip.Font")));
            this.printGridView.Appearance.DetailTip.Options.UseFont = true;
            this.printGridView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Empty.Font")));
            this.printGridView.Appearance.Empty.Options.UseFont = true;
            this.printGridView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.EvenRow.Font")));
            this.printGridView.Appearance.EvenRow.Options.UseFont = true;
            this.printGridView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterCloseButton.Font")));
            this.printGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.printGridView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterPanel.Font")));
            this.printGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.printGridView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FixedLine.Font")));
            this.printGridView.Appearance.FixedLine.Options.UseFont = true;
            this.printGridView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedCell.Font")));
            this.printGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.printGridView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedRow.Font")));
            this.printGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.printGridView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FooterPanel.Font")));
            this.printGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupButton.Font")));
            this.printGridView.Appearance.GroupButton.Options.UseFont = true;
            this.printGridView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupFooter.Font")));
            this.printGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.printGridView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupPanel.Font")));
            this.printGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupRow.Font")));
            this.printGridView.Appearance.GroupRow.Options.UseFont = true;
            this.printGridView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HeaderPanel.Font")));
            this.printGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.printGridView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HideSelectionRow.Font")));
            this.printGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.printGridView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HorzLine.Font")));
            this.printGridView.Appearance.HorzLine.Options.UseFont = true;
            this.printGridView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.OddRow.Font")));
            this.printGridView.Appearance.OddRow.Options.UseFont = true;
            this.printGridView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Preview.Font")));
            this.printGridView.Appearance.Preview.Options.UseFont = true;
            this.printGridView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Row.Font")));
            this.printGridView.Appearance.Row.Options.UseFont = true;
            this.printGridView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.RowSeparator.Font")));
            this.printGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.printGridView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.SelectedRow.Font")));
            this.printGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.printGridView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.TopNewRow.Font")));
            this.printGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.printGridView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.VertLine.Font")));
            this.printGridView.Appearance.VertLine.Options.UseFont = true;
            this.printGridView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ViewCaption.Font")));
            this.printGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.printGridView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.EvenRow.Font")));
            this.printGridView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FilterPanel.Font")));
            this.printGridView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FooterPanel.Font")));
            this.printGridView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupFooter.Font")));
            this.printGridView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupRow.Font")));
            this.printGridView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.HeaderPanel.Font")));
            this.printGridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Lines.Font")));
            this.printGridView.AppearancePrint.Lines.Options.UseFont = true;
            this.printGridView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.OddRow.Font")));
            this.printGridView.AppearancePrint.OddRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Preview.Font")));
            this.printGridView.AppearancePrint.Preview.Options.UseFont = true;
            this.printGridView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Row.Font")));
            this.printGridView.AppearancePrint.Row.Options.UseFont = true;
            this.printGridView.GridControl = this.printGridControl;
            this.printGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.printGridView.Name = "printGridView";
            this.printGridView.OptionsView.ShowFooter = true;
            this.printGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlMain
            // 
            resources.ApplyResources(this.gridControlMain, "gridControlMain");
            this.gridControlMain.MainView = this.grdView;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.TabStop = false;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButton.Font")));
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButtonActive.Font")));
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.CustomizationFormHint.Font")));
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.DetailTip.Font")));
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Empty.Font")));
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.EvenRow.Font")));
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterCloseButton.Font")));
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterPanel.Font")));
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FixedLine.Font")));
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedCell.Font")));
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedRow.Font")));
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FooterPanel.Font")));
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupButton.Font")));
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupFooter.Font")));
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupPanel.Font")));
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupRow.Font")));
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HeaderPanel.Font")));
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HideSelectionRow.Font")));
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HorzLine.Font")));
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.OddRow.Font")));
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Preview.Font")));
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Row.Font")));
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.RowSeparator.Font")));
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.SelectedRow.Font")));
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.TopNewRow.Font")));
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.VertLine.Font")));
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ViewCaption.Font")));
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.EvenRow.Font")));
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FilterPanel.Font")));
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FooterPanel.Font")));
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupFooter.Font")));
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupRow.Font")));
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.HeaderPanel.Font")));
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Lines.Font")));
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.OddRow.Font")));
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Preview.Font")));
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Row.Font")));
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControlMain;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gridControlSub);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // gridControlSub
            // 
            resources.ApplyResources(this.gridControlSub, "gridControlSub");
            this.gridControlSub.MainView = this.grdViewSub;
            this.gridControlSub.Name = "gridControlSub";
            this.gridControlSub.TabStop = false;
            this.gridControlSub.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewSub});
            // 
            // grdViewSub
            // 
            this.grdViewSub.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.ColumnFilterButton.Font")));
            this.grdViewSub.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdViewSub.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.ColumnFilterButtonActive.Font")));
            this.grdViewSub.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdViewSub.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.CustomizationFormHint.Font")));
            this.grdViewSub.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdViewSub.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.DetailTip.Font")));
            this.grdViewSub.Appearance.DetailTip.Options.UseFont = true;
            this.grdViewSub.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.Empty.Font")));
            this.grdViewSub.Appearance.Empty.Options.UseFont = true;
            this.grdViewSub.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.EvenRow.Font")));
            this.grdViewSub.Appearance.EvenRow.Options.UseFont = true;
            this.grdViewSub.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.FilterCloseButton.Font")));
            this.grdViewSub.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdViewSub.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.FilterPanel.Font")));
            this.grdViewSub.Appearance.FilterPanel.Options.UseFont = true;
            this.grdViewSub.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.FixedLine.Font")));
            this.grdViewSub.Appearance.FixedLine.Options.UseFont = true;
            this.grdViewSub.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.FocusedCell.Font")));
            this.grdViewSub.Appearance.FocusedCell.Options.UseFont = true;
            this.grdViewSub.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.FocusedRow.Font")));
            this.grdViewSub.Appearance.FocusedRow.Options.UseFont = true;
            this.grdViewSub.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.FooterPanel.Font")));
            this.grdViewSub.Appearance.FooterPanel.Options.UseFont = true;
            this.grdViewSub.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.GroupButton.Font")));
            this.grdViewSub.Appearance.GroupButton.Options.UseFont = true;
            this.grdViewSub.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.GroupFooter.Font")));
            this.grdViewSub.Appearance.GroupFooter.Options.UseFont = true;
            this.grdViewSub.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.GroupPanel.Font")));
            this.grdViewSub.Appearance.GroupPanel.Options.UseFont = true;
            this.grdViewSub.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.GroupRow.Font")));
            this.grdViewSub.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewSub.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.HeaderPanel.Font")));
            this.grdViewSub.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewSub.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.HideSelectionRow.Font")));
            this.grdViewSub.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdViewSub.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.HorzLine.Font")));
            this.grdViewSub.Appearance.HorzLine.Options.UseFont = true;
            this.grdViewSub.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.OddRow.Font")));
            this.grdViewSub.Appearance.OddRow.Options.UseFont = true;
            this.grdViewSub.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.Preview.Font")));
            this.grdViewSub.Appearance.Preview.Options.UseFont = true;
            this.grdViewSub.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.Row.Font")));
            this.grdViewSub.Appearance.Row.Options.UseFont = true;
            this.grdViewSub.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.RowSeparator.Font")));
            this.grdViewSub.Appearance.RowSeparator.Options.UseFont = true;
            this.grdViewSub.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.SelectedRow.Font")));
            this.grdViewSub.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewSub.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.TopNewRow.Font")));
            this.grdViewSub.Appearance.TopNewRow.Options.UseFont = true;
            this.grdViewSub.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.VertLine.Font")));
            this.grdViewSub.Appearance.VertLine.Options.UseFont = true;
            this.grdViewSub.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.Appearance.ViewCaption.Font")));
            this.grdViewSub.Appearance.ViewCaption.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.AppearancePrint.EvenRow.Font")));
            this.grdViewSub.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.AppearancePrint.FilterPanel.Font")));
            this.grdViewSub.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.AppearancePrint.FooterPanel.Font")));
            this.grdViewSub.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.AppearancePrint.GroupFooter.Font")));
            this.grdViewSub.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.AppearancePrint.GroupRow.Font")));
            this.grdViewSub.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.AppearancePrint.HeaderPanel.Font")));
            this.grdViewSub.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.AppearancePrint.Lines.Font")));
            this.grdViewSub.AppearancePrint.Lines.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.AppearancePrint.OddRow.Font")));
            this.grdViewSub.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.AppearancePrint.Preview.Font")));
            this.grdViewSub.AppearancePrint.Preview.Options.UseFont = true;
            this.grdViewSub.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdViewSub.AppearancePrint.Row.Font")));
            this.grdViewSub.AppearancePrint.Row.Options.UseFont = true;
            this.grdViewSub.GridControl = this.gridControlSub;
            this.grdViewSub.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewSub.Name = "grdViewSub";
            this.grdViewSub.OptionsSelection.MultiSelect = true;
            this.grdViewSub.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmBillInfo
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmBillInfo.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splMain);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmBillInfo";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            this.plTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSub)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
