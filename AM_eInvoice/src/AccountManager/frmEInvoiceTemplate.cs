/*
 * Lists e-invoice templates in a grid and lets the user add, view, modify or soft-delete them
 * through the frmEInvoiceTemplate_Input dialog. Rows come from the getEInvoice_template procedure
 * by way of getData, which binds them, hides the helper columns and captions the rest for the
 * current language. The nav bar and keyboard shortcuts both lead to the same insert, modify and
 * delete handlers. After a dialog closes with OK the grid is reloaded, and the saved template code
 * is kept in templateCDNeedBackColor so that RowStyle paints that row and the scroll helper brings
 * it into view.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using System.Data.OleDb;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;

using static AccountManager.AM_Enums;
using AM_eInvoice;
using ValvaVio;


using AM_Net_Manager;


using Utils;
using HideableGroupRowFooters;

namespace AccountManager {
    public partial class frmEInvoiceTemplate : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Code of the template saved last. RowStyle paints its row; an empty value means no row is
        /// highlighted. It stays set across reloads until another save replaces it.
        /// </summary>
        private string templateCDNeedBackColor = "";
        public frmEInvoiceTemplate() {
            // Controls must exist before init wires fonts, options and events to them.
            InitializeComponent();
            init();
           
            // Called again in the Shown handler, after the first data load.
            setLanguageforControls();
        }
        #region init
        private void init() {
            // Runs before the events are registered, so no grid handler sees a half-set form.
            Common.SetFont(this);
            initControl();
            registEvent();
            // 그리드 네비게이션 불러오기
            ucGridNavBar1.init(AccessMenuCode.EINVOICE_TEMPLATE);
            ucGridNavBar1.setNavGroupVisible("navBarGroup3", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
        }
        private void initControl() {
            // The find panel is opened once, without a close button, so the search box stays on
            // screen.
            if (grdView.IsFindPanelVisible == false) {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;

            // Whole-row multi-select is what lets the delete handler act on several templates at
            // once.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // A read-only view means double-click and Enter open the view dialog instead of
            // starting a cell edit.
            grdView.OptionsBehavior.Editable = false;

            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }
        public void ucGridNavBar1_NavBarInsert() {
            frmEInvoiceTemplate_Input frmEInvoiceTemplateIp = new frmEInvoiceTemplate_Input();
            // The grid is reloaded before the new code is stored and scrolled to, so the new row
            // is already among the loaded rows.
            if (frmEInvoiceTemplateIp != null && frmEInvoiceTemplateIp.ShowDialog() == DialogResult.OK) {
                getData(gridControlMain);
                templateCDNeedBackColor = frmEInvoiceTemplateIp.sTemplateCD;
                scrollToRowWithtemplateCD(frmEInvoiceTemplateIp.sTemplateCD);
            }
        }

        public void ucGridNavBar1_NavBarModify() {
            // Needs a focused data row; group rows and the auto-filter row have negative handles
            // and are skipped.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0) {
                Common.ShowWaitForm(this);
                string strTemplateCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "TEMPLATE_CD").ToString();
                // selectData is reached only when the template has no such reference.
                if(BaseSingleton<eInvoice_Common>.Instance.checkExistsTemplateCD(strTemplateCD, " AND IFNULL(REGISTER_EINVOICE,'') = '1' ")) {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DATA_USED", true), MessageBoxExButton.OK);
                    // The wait form is closed on this early return too, so it never stays open
                    // over the message box.
                    Common.CloseWaitForm();
                    return;
                }
                Common.CloseWaitForm();
                selectData(EInvoiceTemplateInput.modify);
            }
        }

        // delete data
        public void ucGridNavBar1_NavBarDelete() {
            // The guard checks the focused row, but the work below uses every selected row.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0) {

                Common.ShowWaitForm(this);
                int[] aSelectedRow = grdView.GetSelectedRows();
                string strTemplateCD = "";
                // All selected templates are checked before anything is asked or changed: if any
                // one is in use, the whole delete stops and no row is touched.
                for (int i = 0; i < aSelectedRow.Length; i++) {
                   
                    strTemplateCD = grdView.GetRowCellValue(aSelectedRow[i], "TEMPLATE_CD").ToString();
                    if (BaseSingleton<eInvoice_Common>.Instance.checkExistsTemplateCD(strTemplateCD, "")) {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_12", true), MessageBoxExButton.OK);
                        Common.CloseWaitForm();
                        return;
                    }
                }

                // The prompt appends the number of rows to be deleted.
                if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgDeleteGroupCode", true) + "\nCount : " + aSelectedRow.Length,
                   "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes) {
                    for (int i = 0; i < aSelectedRow.Length; i++) {

                        strTemplateCD = grdView.GetRowCellValue(aSelectedRow[i], "TEMPLATE_CD").ToString();
                        // Rows are only flagged ISDEL = 1, not removed. Backslashes and single
                        // quotes in the code are doubled before the code is put inside the quoted
                        // literal.
                        string query = "UPDATE einvoice_template SET ISDEL = 1 WHERE TEMPLATE_CD ='" + strTemplateCD.Replace("\\", "\\\\").Replace("'", "''") + "';";
                        BaseSingleton<Net_Procedur>.Instance.execute(query);
                    }

                    Common.CloseWaitForm();
                    // The wait form is closed first because getData opens and closes its own.
                    getData(gridControlMain);
                } else {
                    Common.CloseWaitForm();
                }
            }
        }

        private void registEvent() {
            this.KeyDown += new KeyEventHandler(frmEInvoiceTemplate_KeyDown);
            this.Shown += new EventHandler(frmEInvoiceTemplate_Shown);
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);

            ucGridNavBar1.NavBarInsert += ucGridNavBar1_NavBarInsert;
            ucGridNavBar1.NavBarModify += ucGridNavBar1_NavBarModify;
            ucGridNavBar1.NavBarDelete += ucGridNavBar1_NavBarDelete;
        }
        #endregion 
        #region set language //
        /// <summary>
        /// getData re-captions the grid columns; the form title is redone afterwards.
        /// </summary>
        public void changeLanguage() {
            getData(gridControlMain);
            setLanguageforControls();

        }


        private void setLanguageforControls() {
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER) {
                // The title is the text after "] " in the menu name. For example, "[X] Title" has
                // ']' at index 2, so Substring(4, 9 - 2 - 2) gives "Title". Without a ']', IndexOf
                // gives -1 and only the first character is dropped.
                string меnuTittle = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_125", true);
                int nVarLength = меnuTittle.IndexOf(']');
                this.Text = меnuTittle.Substring(nVarLength + 2, меnuTittle.Length - nVarLength - 2);
            } else {
                string _Text = BaseSingleton<LanguageManager>.Instance.getLanguage(this.Tag + "", true);
                // Keeps the current title up to and including "] " and appends the translation
                // keyed by the form's Tag.
                int nVarLength = this.Text.IndexOf(']');
                this.Text = this.Text.Substring(0, (nVarLength + 2)) + _Text;
            }
            ucGridNavBar1.changeLanguage(grdView, "");
        }
        #endregion

        #region Get Data
        public void buttonSearch_Click(object sender, EventArgs e) {
            getData(gridControlMain);
        }

       
        private void getData(DevExpress.XtraGrid.GridControl grid) {
            Common.ShowWaitForm(this);
            try {
                // The procedure is called with an empty string argument.
                string strQuery = "CALL getEInvoice_template('" + "');";
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(strQuery);
                // A null result or a result with no tables leaves the grid as it was.
                if (ds != null && ds.Tables.Count > 0) {
                    DataView dv = ds.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            } catch (Exception ex) {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            } finally {
                // Runs even after an error, so column captions are always redone and the wait form
                // always closes.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv) {
            if (dv == null) {
                return;
            }

            if (grid == null || grid.DefaultView == null) {
                return;
            }

            GridView view = (GridView)grid.DefaultView;

            grid.DataSource = dv;
            // PopulateColumns rebuilds the columns from the new source, which throws away earlier
            // visibility and captions. setGridControlAttribute and the caption pass must therefore
            // run after it on every load.
            view.PopulateColumns();
            view.BestFitColumns();
            view.OptionsView.ColumnAutoWidth = false;
            // Applies the current find-panel text again to the new data.
            view.ApplyFindFilter(view.FindFilterText);

            setGridControlAttribute(grid);
        }

        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid) {
            if (grid == null || grid.DefaultView == null) {
                return;
            }

            GridView view = (GridView)grid.DefaultView;
            foreach (GridColumn col in view.Columns) {
                // Substring match: with languages set to ENG, the column TEMPLATE_NM_ENG gets the
                // generic TEMPLATE_NM caption, and every other column is captioned by its own
                // field name.
                if (col.FieldName.IndexOf("TEMPLATE_NM_" + BaseSingleton<Config>.Instance.configData.languages) > -1) {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("TEMPLATE_NM", true);
                } else {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
                }
            }
        }

        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid) {
            if (grid == null || grid.DefaultView == null) {
                return;
            }

            GridView view = (GridView)grid.DefaultView;

            view.Columns["TEMPLATE_CD"].Visible = false;
            view.Columns["TEMPLATE_NM_VIET"].Visible = false;
            view.Columns["TEMPLATE_NM_ENG"].Visible = false;
            view.Columns["TEMPLATE_NM_KOR"].Visible = false;
            // Runs after the three name columns are hidden, so only the one for the configured
            // language shows. With ENG, TEMPLATE_NM_ENG is visible and the VIET and KOR columns
            // stay hidden.
            view.Columns["TEMPLATE_NM_"+ BaseSingleton<Config>.Instance.configData.languages].Visible = true;
            view.Columns["LOGO"].Visible = false;
            view.Columns["LOGO_NM"].Visible = false;
            view.Columns["BACKGROUND"].Visible = false;
            view.Columns["BACKGROUND_NM"].Visible = false;
            view.Columns["FORM_NM"].Visible = false;
            view.Columns["ISDEL"].Visible = false;

        }

        #endregion

        #region event

        private void frmEInvoiceTemplate_KeyDown(object sender, KeyEventArgs e) {
            // The designer sets KeyPreview, so these keys reach the form even while a child
            // control has focus.
            switch (e.KeyData) {
                case Keys.Return:
                    bool bNaNFocus = false;
                    // Enter pressed inside the nav bar is left to the nav bar. Anywhere else off
                    // the grid, Enter reloads the data.
                    if (ucGridNavBar1.ActiveControl != null) {
                        bNaNFocus = ucGridNavBar1.ActiveControl.Focused;
                    }

                    if (gridControlMain.Focused) {
                        grdView_DoubleClick(grdView, null);
                    } else if (bNaNFocus == false) {
                        getData(gridControlMain);
                    }

                    break;
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;

                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;

                case Keys.Insert:
                case Keys.Control | Keys.I:
                    ucGridNavBar1_NavBarInsert();
                    break;

                case Keys.Delete:
                case Keys.Control | Keys.D:
                    ucGridNavBar1_NavBarDelete();
                    break;

                case Keys.Control | Keys.E:
                    ucGridNavBar1_NavBarModify();
                    break;

                case Keys.Control | Keys.H:
                    grdView_DoubleClick(grdView, null);
                    break;

                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;

                case Keys.Control | Keys.G:
                    break;

                default:
                    break;
            }
        }

        public void frmEInvoiceTemplate_Shown(object sender, EventArgs e) {
            // Data is loaded when the form is first shown, not in the constructor.
            getData(gridControlMain);
            setLanguageforControls();
        }

        #region gridEvent

        private void grdView_DoubleClick(object sender, EventArgs e) {
            selectData(EInvoiceTemplateInput.view);
        }

        private void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
            // Selected rows take the SelectedRow appearance at high priority, so the selection
            // stays visible while focused-cell styling is off.
            if (grdView.IsRowSelected(e.RowHandle)) {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

            if (!string.IsNullOrEmpty(templateCDNeedBackColor)) {
                GridView view = sender as GridView;
                string strTemplateCD = (string)view.GetRowCellValue(e.RowHandle, view.Columns["TEMPLATE_CD"]);
                if (strTemplateCD == templateCDNeedBackColor) {
                    // Set after the selection style, so this background overrides it for the saved
                    // row even when that row is selected.
                    e.Appearance.BackColor = Color.RoyalBlue;
                }
            }
        }

        #endregion
        #endregion

        public void selectData(EInvoiceTemplateInput _inputState) {
            // Also checks the upper bound, since Ctrl+H and Enter can call this without a click on
            // a row.
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0 && grdView.FocusedRowHandle < grdView.RowCount) {
                string strTemplateCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "TEMPLATE_CD").ToString();
                // An empty code opens no dialog and shows the permission message instead.
                if (!string.IsNullOrEmpty(strTemplateCD)) {
                    frmEInvoiceTemplate_Input frmEInvoiceTemplateIp = new frmEInvoiceTemplate_Input(_inputState, strTemplateCD
                        , "", "", "", "", "", "","", "", "", "","");
                    if (frmEInvoiceTemplateIp.ShowDialog() == DialogResult.OK) {
                        getData(gridControlMain);
                        templateCDNeedBackColor = frmEInvoiceTemplateIp.sTemplateCD;
                        scrollToRowWithtemplateCD(frmEInvoiceTemplateIp.sTemplateCD);
                    }
                    // The dialog is disposed whether it returned OK or not.
                    frmEInvoiceTemplateIp.Dispose();
                } else {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission", true), MessageBoxExButton.OK);
                }
            }
        }

        private void scrollToRowWithtemplateCD(string strTemplateCD) {
            int indexRowNeedFocus = -1;
            // Scans every row, so when codes repeat the last match wins. The loop index is used as
            // the row handle.
            for (int i = 0; i < grdView.RowCount; i++) {
                DataRowView row = (DataRowView)grdView.GetRow(i);
                string sTemplate_CD = row["TEMPLATE_CD"].ToString();
                if (sTemplate_CD == strTemplateCD) {
                    indexRowNeedFocus = i;
                }
            }
            // Only scrolls; focus and selection do not change. The highlight comes from RowStyle.
            if (indexRowNeedFocus != -1) {
                grdView.MakeRowVisible(indexRowNeedFocus);
            } else {
                // If the code is not found, the first selected row is brought into view instead,
                // when there is one.
                int[] iSelectedRow = grdView.GetSelectedRows();
                if (iSelectedRow != null && iSelectedRow.Length > 0) {
                    int iRowNeedFocus = iSelectedRow[0];
                    grdView.MakeRowVisible(iRowNeedFocus);
                }
            }
        }



    }
}
