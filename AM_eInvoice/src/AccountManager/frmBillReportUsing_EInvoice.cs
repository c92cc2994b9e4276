/*
 * Shows an e-invoice number usage report for the date range chosen in ucDate11, in two grids. The
 * lower banded grid (gridControl/grdView) is filled from the stored procedure
 * getBillReportUsing_EInvoice. setDataProcess then rewrites each returned row to derive the
 * opening, used and closing number ranges and their counts, and setGridControlAttribute places the
 * columns under bands built in code. The upper grid (gridControlNumber) lists single issued and
 * lost invoice numbers, merged from two direct queries by createDataSource and grouped by form
 * symbol. Both grids reload on first show, on Search, and on activation when the input log has
 * grown since the form last lost focus. Printing hands the lower grid's table and a list of
 * caption strings to ReportManager, switching culture and filling the hidden printGridControl
 * first when another language is asked for.
 */
using Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraLayout;
using ValvaVio;

namespace AccountManager
{
    public partial class frmBillReportUsing_EInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Row handle under the pointer at MouseDown, used as the fixed end of a drag selection; -1
        /// means no drag is in progress, and MouseUp resets it to that.
        /// </summary>
        private int startRowHandle = -1;
        /// <summary>
        /// Last row handle reached while dragging, so the selection is rebuilt only when the
        /// pointer crosses into a different row rather than on every MouseMove.
        /// </summary>
        private int currentRowHandle = -1;
        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form last lost focus. Activated compares a fresh
        /// maximum against it to decide whether to reload, and it starts at 0, so the first
        /// comparison reloads whenever the log table has any positive code.
        /// </summary>
        private int iInputDataMax = 0;
        public frmBillReportUsing_EInvoice()
        {
            // Designer setup must run first, because init and the handlers it attaches reach into
            // the controls created there.
            InitializeComponent();

            // Registers events and configures the grids only; the first data load waits for the
            // Shown event.
            init();
        }

        private void init()
        {
            // 폼 폰트 설정
            Common.SetFont(this);

            // Handlers are attached before initControl and before the date control is initialized,
            // so nothing is loaded yet; loading starts in frmBillReportUsing_Shown.
            registEvent();
            initControl();

            // The date control must be initialized before any query runs, since every query method
            // casts ucDate11.getResult()[0] and [1] to DateTime.
            ucDate11.init();
            // The nav bar is tied to this report's menu code; the same code keys the saved column
            // widths read in setGridControlAttributeTop and written in grdView_ColumnWidthChanged.
            ucGridNavBar1.init(AccessMenuCode.BILL_REPORT_USING_EINVOICE);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Makes both grids read-only with whole-row multi-selection, and keeps a find panel open
        /// on the number grid.
        /// </summary>
        private void initControl()
        {
            // The find panel is opened only when it is not already shown, and its close button is
            // removed so the panel stays open; Ctrl+F in the KeyDown handler opens it again.
            if (!grdViewNumber.IsFindPanelVisible)
            {
                grdViewNumber.ShowFindPanel();
                grdViewNumber.OptionsFind.ShowCloseButton = false;
            }

            // Row multi-select is what lets the drag handlers select a block of rows through
            // SelectRange.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;

            // The auto-filter row is where setGridDataTop writes back the column filters it saved
            // before rebinding.
            grdViewNumber.OptionsView.ShowAutoFilterRow = true;
            grdViewNumber.OptionsSelection.MultiSelect = true;
            grdViewNumber.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdViewNumber.OptionsBehavior.Editable = false;
            grdViewNumber.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Prints from the table behind the on-screen grid. A null table, meaning nothing has been
        /// loaded, returns silently, while an empty one shows a message. The table comes from
        /// gridControl's DataView, so the row values printed are those of the last on-screen load,
        /// even when the hidden print grid is reloaded in another language.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            System.Data.DataTable printDt = getDataTable();
            if (printDt == null)
            {
                return;
            }

            if (printDt.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info");
                return;
            }

            // isSameCulture is true when the requested print language matches the current one. Only
            // when it differs is the culture switched and the hidden print grid reloaded in that
            // language.
            bool isSameCulture = (BaseSingleton<Config>.Instance.configData.languages == cultureName);
            //프린트 언어 셋팅
            // 선택 언어국가 설정
            string culture = BaseSingleton<Config>.Instance.configData.languages;

            try
            {
                // For a different language, the culture is switched first so that getData reloads
                // the hidden print grid with captions, band titles and state texts in that
                // language; ReportManager is then given that grid instead of the on-screen one.
                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                    getData(printGridControl);
                    BaseSingleton<ReportManager>.Instance.Preview.gridControl = printGridControl;
                }
                else
                {
                    BaseSingleton<ReportManager>.Instance.Preview.gridControl = gridControl;
                }

                // Clone copies only the schema of printDt, replacing the table created on the line
                // above; the rows are added one at a time below.
                DataTable dtTable = new DataTable("Mytable");

                dtTable = printDt.Clone();

                foreach (System.Data.DataRow dr in printDt.Rows)
                {
                    // ImportRow copies each row's values into the cloned table, and AcceptChanges
                    // after each one leaves all imported rows in the Unchanged state.
                    dtTable.ImportRow(dr);
                    dtTable.AcceptChanges();
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dtTable);

                // The period bounds are read again here for the report header; they are the same
                // dates the data was queried with, unless the user changed the picker without
                // searching.
                DateTime sDateTime = (DateTime)ucDate11.getResult()[0];
                DateTime eDateTime = (DateTime)ucDate11.getResult()[1];

                // The report data travels as a one-table DataSet set on the shared ReportManager
                // preview.
                BaseSingleton<ReportManager>.Instance.Preview.dsBillUsing = ds;

                // A new array of 20 caption slots replaces any earlier one on each print, and the
                // position of each text is what the report uses. Slots 0 to 18 are language
                // lookups made after any culture switch, except slot 11, which is a fixed literal
                // and does not follow cultureName; slot 19 joins two lookups with a single space.
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData = new object[20];
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[0] = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgOrgIndName", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_TaxCode", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[2] = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtaddress", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[3] = BaseSingleton<LanguageManager>.Instance.getLanguage("STT", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[4] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG18", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[5] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG34", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[6] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG38", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[7] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG40", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[8] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG35", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[9] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG36", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[10] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG37", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[11] = "Trong đó";
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[12] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG39", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[13] = BaseSingleton<LanguageManager>.Instance.getLanguage("btndelete", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[14] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG25", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[15] = BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[16] = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgLegalRep", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[17] = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgReportDate", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[18] = BaseSingleton<LanguageManager>.Instance.getLanguage("txtprepared", true);
                BaseSingleton<ReportManager>.Instance._rptStruct._oETCData[19] = string.Format("{0} {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("txtcalunit", true), BaseSingleton<LanguageManager>.Instance.getLanguage("txt_No", true));

                // Each date goes through DateTimeToString and then StringToShortDateString before
                // it reaches SetReportData, along with the report code that selects this layout.
                BaseSingleton<ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(sDateTime)), Common.StringToShortDateString(Common.DateTimeToString(eDateTime)), ReportCode.BillReportUsing_EInvoice_NEW);
            }
            catch (Exception ex)
            {
                // Any failure while building the report is shown as an error box and not rethrown,
                // so the finally block still restores the culture.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error");
            }
            finally
            {
                // The language is restored only when it was switched. Because this runs in
                // finally, the application returns to its own language even if loading or building
                // the report threw.
                if (!isSameCulture)
                {
                    Common.SetCountry(culture);
                }
            }
        }

        /// <summary>
        /// Wires form, grid and nav-bar events in one place; it is called once from init.
        /// </summary>
        private void registEvent()
        {
            // Shown, not the constructor, performs the first load, so the form is on screen while
            // the wait form runs.
            this.Shown += this.frmBillReportUsing_Shown;

            this.KeyDown += this.frmBillReportUsing_KeyDown;
            // Activated and Deactivate work as a pair through iInputDataMax to detect data entered
            // elsewhere while this form was in the background.
            this.Activated += this.frmBillReportUsing_Activated;
            this.Deactivate += this.frmBillReportUsing_Deactivate;
            this.LocationChanged += this.frmBillReportUsing_LocationChanged;
            this.FormClosed += this.frmBillReportUsing_FormClosed;
            this.buttonSearch.Click += this.buttonSearch_Click;
            this.grdView.DoubleClick += this.grdView_DoubleClick;
            // The ColumnWidthChanged handler stores the widths of grdViewNumber's columns, even
            // though it is attached to grdView.
            this.grdView.ColumnFilterChanged += this.grdView_ColumnFilterChanged;
            this.grdView.ColumnWidthChanged += this.grdView_ColumnWidthChanged;
            this.grdView.RowStyle += this.grdView_RowStyle;
            this.grdView.MouseDown += this.grdView_MouseDown;
            this.grdView.MouseMove += this.grdView_MouseMove;
            this.grdView.MouseUp += this.grdView_MouseUp;
            this.grdView.Layout += this.grdView_Layout;
            // The nav bar raises NavBarPrint with the culture name of the language chosen for
            // printing.
            this.ucGridNavBar1.NavBarPrint += this.ucGridNavBar1_NavBarPrint;
        }

        /// <summary>
        /// Sets the window title, the Search button text and the child controls' texts for the
        /// current language.
        /// </summary>
        private void setLanguageforControls()
        {
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                // For biller companies the title is the menu text after the first ']' and one more
                // character: "[123] Report" gives idx 4 and keeps the 6 characters from index 6,
                // "Report".
                string sLanguage = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_123", true);
                int idx = sLanguage.IndexOf(']');
                this.Text = sLanguage.Substring(idx + 2, sLanguage.Length - idx - 2);
            }
            else
            {
                // Other company types keep the current title up to and including the character
                // after ']' and append the lookup keyed by this.Tag, so "[45] Old" with idx 3
                // keeps "[45] " before the new text.
                string sLanguage = BaseSingleton<LanguageManager>.Instance.getLanguage(this.Tag + "", true);
                int idx = this.Text.IndexOf(']');
                this.Text = this.Text.Substring(0, idx + 2) + sLanguage;
            }

            this.buttonSearch.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true);
            // The nav bar is given the number grid's view, which must already have its columns, so
            // this runs after the grids are loaded.
            ucGridNavBar1.changeLanguage(grdViewNumber);
            ucDate11.changeLanguage();
        }

        /// <summary>
        /// Sets the lower grid's column captions by matching substrings of each FieldName, with the
        /// first matching branch winning; any field that matches no branch uses its own name as the
        /// language key.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
            {
                return;
            }

            GridView gv = grid.DefaultView as GridView;

            // Order matters because tests are substring tests. Hidden helper fields share captions
            // with the visible ones they contain: MIN_USED_FROM_NUM hits the USED_FROM_NUM branch
            // and PRE_RELEASE_TO_NUM hits RELEASE_TO_NUM. USED_ALL_TOTAL is tested before
            // USED_TOTAL.
            foreach (GridColumn gc in gv.Columns)
            {
                // Only the bill-kind column of the active language gets the IMENU_MSG18 caption;
                // the other language variants fall to the final branch and are hidden later in
                // setGridControlAttribute.
                if (gc.FieldName.IndexOf("BILLKIND_NM_" + BaseSingleton<Config>.Instance.configData.languages) > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG18", true);
                }
                else if (gc.FieldName.IndexOf("FORM_SYMBOL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice", true);
                }
                else if (gc.FieldName.IndexOf("BILL_SYMBOL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO", true);
                }
                else if (gc.FieldName.IndexOf("OP_TOTAL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_TOT", true);
                }
                else if (gc.FieldName.IndexOf("OP_FROM_NUM") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16", true);
                }
                else if (gc.FieldName.IndexOf("OP_TO_NUM") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG17", true);
                }
                else if (gc.FieldName.IndexOf("RELEASE_FROM_NUM") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16", true);
                }
                else if (gc.FieldName.IndexOf("RELEASE_TO_NUM") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG17", true);
                }
                else if (gc.FieldName.IndexOf("USED_FROM_NUM") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16", true);
                }
                else if (gc.FieldName.IndexOf("USED_TO_NUM") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG17", true);
                }
                else if (gc.FieldName.IndexOf("USED_ALL_TOTAL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_TOT", true);
                }
                else if (gc.FieldName.IndexOf("USED_TOTAL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblsubtotal", true);
                }
                else if (gc.FieldName.IndexOf("DEL_TOTAL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
                }
                else if (gc.FieldName.IndexOf("DEL_NUM_DETAIL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("txt_No", true);
                }
                else if (gc.FieldName.IndexOf("LOSS_TOTAL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
                }
                else if (gc.FieldName.IndexOf("LOSS_NUM_DETAIL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("txt_No", true);
                }
                else if (gc.FieldName.IndexOf("CANCEL_TOTAL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
                }
                else if (gc.FieldName.IndexOf("CANCEL_NUM_DETAIL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("txt_No", true);
                }
                else if (gc.FieldName.IndexOf("CLOSING_FROM_NUM") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16", true);
                }
                else if (gc.FieldName.IndexOf("CLOSING_TO_NUM") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG17", true);
                }
                else if (gc.FieldName.IndexOf("CLOSING_TOTAL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
                }
                else
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(gc.FieldName, true);
                }
            }
        }

        /// <summary>
        /// Sets the upper grid's captions in the same first-match way for the ITEM_ columns built
        /// by createDataSource. ITEM_BILL_STATE matches no branch, because it does not contain the
        /// longer ITEM_BILL_STATE_DISPLAY, so it uses its field name as the key;
        /// setGridControlAttributeTop hides it.
        /// </summary>
        private void setLanguageforGridControlDetail(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
            {
                return;
            }

            GridView gv = grid.DefaultView as GridView;

            foreach (GridColumn gc in gv.Columns)
            {
                if (gc.FieldName.IndexOf("ITEM_FORM_SYMBOL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice", true);
                }
                else if (gc.FieldName.IndexOf("ITEM_BILL_SYMBOL") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO", true);
                }
                else if (gc.FieldName.IndexOf("ITEM_BILL_NUMBER") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true);
                }
                else if (gc.FieldName.IndexOf("ITEM_BILL_YMD") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_YMD", true);
                }
                else if (gc.FieldName.IndexOf("ITEM_BILL_STATE_DISPLAY") > -1)
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblState", true);
                }
                else
                {
                    gc.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(gc.FieldName, true);
                }
            }
        }

        /// <summary>
        /// A language change reloads both grids and does not just re-caption them. Band captions
        /// and the state texts in the upper grid are written from language lookups while the data
        /// is built, so only a reload renews them. A hidden form is skipped.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                getDataTop(gridControlNumber);
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns the whole DataTable behind the lower grid, or null before any load. It assumes
        /// DataSource is the DataView set by setGridData. Because DataView.Table is the underlying
        /// table, the result holds every row and the hidden helper columns, not just the rows the
        /// grid's filters show.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (gridControl.DataSource != null)
            {
                dt = ((DataView)gridControl.DataSource).Table;
            }

            return dt;
        }

        /// <summary>
        /// Supplies the custom border painter for this form's skin.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        #region Event
        /// <summary>
        /// The print grid shares panelControl3 with the visible grid, so it is hidden before the
        /// first load; captions for the form are set after both grids hold data.
        /// </summary>
        public void frmBillReportUsing_Shown(object sender, EventArgs e)
        {
            printGridControl.Visible = false;

            getDataTop(gridControlNumber);
            getData(gridControl);
            setLanguageforControls();
        }

        private void frmBillReportUsing_Activated(object sender, EventArgs e)
        {
            // Skips the log query while the form is still initializing.
            if (IsInitializing)
            {
                return;
            }

            // Reloads both grids only when the log's maximum code has grown since Deactivate. For
            // example, 120 saved when focus left and 125 now means a reload, while 120 again
            // leaves the grids as they are. Every activation still runs one query.
            int inputDataMax = getLogDataInputMax();

            if (inputDataMax > iInputDataMax)
            {
                getDataTop(gridControlNumber);
                getData(gridControl);
            }
        }

        private void frmBillReportUsing_Deactivate(object sender, EventArgs e)
        {
            // Snapshot for the next Activated comparison.
            iInputDataMax = getLogDataInputMax();
        }

        private void frmBillReportUsing_LocationChanged(object sender, EventArgs e)
        {
            // Any open tooltip is closed when the form moves, since it would otherwise stay at its
            // old screen position.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmBillReportUsing_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        private void frmBillReportUsing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // These shortcuts reach the form before the focused control because KeyPreview is set
            // in the designer. Ctrl+P opens the third nav group, F3 toggles the nav pane, Ctrl+F
            // reopens the number grid's find panel and Ctrl+Q closes the form.
            switch (e.KeyData)
            {
                case Keys.P | Keys.Control:
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.H | Keys.Control:
                    grdView_DoubleClick(grdViewNumber, null);
                    break;
                case Keys.F | Keys.Control:
                    this.grdViewNumber.ShowFindPanel();
                    break;
                case Keys.Q | Keys.Control:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Upper grid first, then the lower grid, each behind its own wait form.
        /// </summary>
        public void buttonSearch_Click(object sender, EventArgs e)
        {
            getDataTop(gridControlNumber);
            getData(gridControl);
        }

        /// <summary>
        /// Loads the report rows for the selected period into the given grid, which is either the
        /// on-screen grid or the hidden print grid.
        /// </summary>
        private void getData(GridControl grid)
        {
            // 조회시작을 알린다.
            Common.ShowWaitForm(this);

            DateTime sDateTime = (DateTime)ucDate11.getResult()[0];
            DateTime eDateTime = (DateTime)ucDate11.getResult()[1];

            try
            {
                // Both bounds are passed as eight-digit year-month-day text inside the CALL
                // statement, and the whole range is sent to the procedure.
                string strSql = "CALL getBillReportUsing_EInvoice('" + sDateTime.ToString("yyyyMMdd") + "', '" + eDateTime.ToString("yyyyMMdd") + "');";
                DataSet result = BaseSingleton<Net_Procedur>.Instance.execute(strSql, Net_DB.Net_DB_Company);

                // A null result or one with no tables leaves the grid's previous data in place;
                // captions are still reapplied in finally.
                if (result != null && result.Tables.Count > 0)
                {
                    DataView dv = result.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error");
            }
            finally
            {
                // This runs even after a failure. It must follow setGridData, because
                // PopulateColumns there recreates the columns with default captions.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Rebinds a grid while keeping the user's focused row and column filters. Both are
        /// captured before the data source changes, because PopulateColumns recreates every column
        /// object. With bDataProcess left at its default of true, the table is rewritten by
        /// setDataProcess before binding.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (dv == null)
            {
                return;
            }

            if (grid == null || grid.DefaultView == null)
            {
                return;
            }

            GridView gv = grid.DefaultView as GridView;
            int focusedRowHandle = gv.FocusedRowHandle;
            // Filter entries are copied into an array because the view's ActiveFilter is rebuilt
            // once the columns are repopulated.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] filterInfo = new ViewColumnFilterInfo[gv.ActiveFilter.Count];
            for (int i = 0; i < gv.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo fInfo = gv.ActiveFilter[i];
                filterInfo[i] = fInfo;
            }

            if (bDataProcess)
            {
                setDataProcess(dv);
            }

            grid.DataSource = dv;

            // Columns are rebuilt from the new view, sized to their content, then auto width is
            // turned off so those widths hold and the grid scrolls sideways.
            gv.PopulateColumns();
            gv.BestFitColumns();
            gv.OptionsView.ColumnAutoWidth = false;

            //FindFilter 처리
            gv.ApplyFindFilter(gv.FindFilterText);

            // Bands are rebuilt after PopulateColumns because the columns they hold are the new
            // objects; summaries are added only for fields containing AMOUNT.
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // The old focus comes back only if that handle still exists. With focus on row 7
            // before a reload that returns 5 rows, focus stays where the grid put it.
            if (focusedRowHandle >= 0 && gv.RowCount > focusedRowHandle)
            {
                gv.FocusedRowHandle = focusedRowHandle;
            }

            // Each saved filter value is written into the auto-filter row cell of the same field
            // name; a field missing from the new result is skipped.
            for (int i = 0; i < filterInfo.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo fInfo = filterInfo[i];
                GridColumn col = gv.Columns[fInfo.Column.FieldName];
                if (col != null) gv.SetRowCellValue(GridControl.AutoFilterRowHandle, col, fInfo.Filter.Value);
            }
        }

        /// <summary>
        /// Rewrites each row from the procedure in place to derive the displayed ranges: the used
        /// range for the period, the opening range before it, the closing range after it, and their
        /// counts. The procedure's result must include every column named here, because values are
        /// written into existing columns. A database NULL arrives as DBNull, whose ToString is
        /// empty, so the IsNullOrEmpty tests are what detect missing values.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            DateTime sDateTime = (DateTime)ucDate11.getResult()[0];
            DateTime eDateTime = (DateTime)ucDate11.getResult()[1];

            foreach (DataRow drow in dv.Table.Rows)
            {
                drow.BeginEdit();

                // Used range start is the lower of the first issued and first lost numbers, taking
                // whichever one exists. Issued 15 and lost 12 give "0000012", padded to seven
                // digits; with neither present the start is left empty.
                if ((drow["MIN_USED_FROM_NUM"] == null || string.IsNullOrEmpty(drow["MIN_USED_FROM_NUM"].ToString())) &&
                    (drow["MIN_LOSS_FROM_NUM"] == null || string.IsNullOrEmpty(drow["MIN_LOSS_FROM_NUM"].ToString())))
                {
                    drow["USED_FROM_NUM"] = string.Empty;
                }
                else
                {
                    int usedFromNum = 0;
                    if ((drow["MIN_USED_FROM_NUM"] == null || string.IsNullOrEmpty(drow["MIN_USED_FROM_NUM"].ToString())))
                    {
                        usedFromNum = StringEx.ToInt32(drow["MIN_LOSS_FROM_NUM"].ToString());
                    }
                    else if (drow["MIN_LOSS_FROM_NUM"] == null || string.IsNullOrEmpty(drow["MIN_LOSS_FROM_NUM"].ToString()))
                    {
                        usedFromNum = StringEx.ToInt32(drow["MIN_USED_FROM_NUM"].ToString());
                    }
                    else
                    {
                        usedFromNum = Math.Min(StringEx.ToInt32(drow["MIN_USED_FROM_NUM"].ToString()), StringEx.ToInt32(drow["MIN_LOSS_FROM_NUM"].ToString()));
                    }
                    drow["USED_FROM_NUM"] = usedFromNum.ToString("D7");
                }

                // Used range end is the higher of the last issued and last lost numbers. Both
                // values are parsed even when only one is present; 40 and 38 give "0000040".
                if ((drow["MAX_USED_TO_NUM"] == null || string.IsNullOrEmpty(drow["MAX_USED_TO_NUM"].ToString())) &&
                    (drow["MAX_LOSS_TO_NUM"] == null || string.IsNullOrEmpty(drow["MAX_LOSS_TO_NUM"].ToString())))
                {
                    drow["USED_TO_NUM"] = string.Empty;
                }
                else
                {
                    int usedToNum = Math.Max(StringEx.ToInt32(drow["MAX_USED_TO_NUM"].ToString()), StringEx.ToInt32(drow["MAX_LOSS_TO_NUM"].ToString()));
                    drow["USED_TO_NUM"] = usedToNum.ToString("D7");
                }


                // With && binding tighter than ||, the opening range is rebuilt from history when
                // nothing was used in the period, or when usage starts at "0000001" or at the
                // release start. In any other case it simply runs from the used start to
                // PRE_RELEASE_TO_NUM.
                if (string.IsNullOrEmpty(drow["USED_FROM_NUM"].ToString()) && string.IsNullOrEmpty(drow["USED_TO_NUM"].ToString()) || (drow["USED_FROM_NUM"].ToString() == "0000001" || drow["USED_FROM_NUM"].ToString() == drow["RELEASE_FROM_NUM"].ToString()))
                {
                    // For the same form and bill symbol, reads the span of releases dated before
                    // the period start, plus the highest issued number and highest lost number
                    // dated before the period start. Rows whose ISDEL is '1' are left out in every
                    // joined table.
                    string strSql = @"SELECT 
                    (SELECT MIN(BR2.FROM_NUM) FROM BILL_RELEASE_EINVOICE BR2 WHERE (BR2.ISDEL IS NULL OR BR2.ISDEL != '1') AND BR2.FORM_SYMBOL = BR.FORM_SYMBOL AND BR2.BILL_SYMBOL = BR.BILL_SYMBOL AND BR2.USE_YMD < " + sDateTime.ToString("yyyyMMdd") + @") AS RELEASE_FROM_NUM,
                    (SELECT MAX(BR2.TO_NUM) FROM BILL_RELEASE_EINVOICE BR2 WHERE (BR2.ISDEL IS NULL OR BR2.ISDEL != '1') AND BR2.FORM_SYMBOL = BR.FORM_SYMBOL AND BR2.BILL_SYMBOL = BR.BILL_SYMBOL AND BR2.USE_YMD <" + sDateTime.ToString("yyyyMMdd") + @") AS RELEASE_TO_NUM,
                    (MAX(BI.BILL_NO)) AS MAX_USED_TO_NUM,
                    (MAX(BL.BILL_NUM)) AS MAX_LOSS_TO_NUM 
                    FROM bill_release_einvoice BR 
                    LEFT JOIN bill_loss_einvoice BL ON BR.BILL_RELEASE_CD=BL.BILL_RELEASE_CD AND (BL.ISDEL IS NULL OR BL.ISDEL != '1') AND BL.BILL_LOSS_YMD < " + sDateTime.ToString("yyyyMMdd") + " LEFT JOIN bill_info_einvoice BI ON BR.BILL_RELEASE_CD=BI.BILL_RELEASE_CD AND (BI.ISDEL IS NULL OR BI.ISDEL != '1') AND BI.BILL_YMD < " + sDateTime.ToString("yyyyMMdd") + "";

                    // The symbols are inserted as quoted literals after escapeSqlValue doubles
                    // backslashes and single quotes.
                    strSql += " WHERE BR.FORM_SYMBOL = '" + escapeSqlValue(drow["FORM_SYMBOL"].ToString()) + "' AND BR.BILL_SYMBOL = '" + escapeSqlValue(drow["BILL_SYMBOL"].ToString()) + "'";
                    strSql += " AND (BR.ISDEL IS NULL OR BR.ISDEL != 1) GROUP BY BR.FORM_SYMBOL,BR.BILL_SYMBOL";

                    DataTable result = BaseSingleton<Net_Procedur>.Instance.executeTable(strSql, Net_DB.Net_DB_Company);

                    int maxUsedToNum;

                    if (result != null && result.Rows.Count > 0)
                    {
                        DataRow row = result.Rows[0];

                        // With no earlier issue or loss, the whole earlier release span is still
                        // open at the period start.
                        if ((row["MAX_USED_TO_NUM"] == null || string.IsNullOrEmpty(row["MAX_USED_TO_NUM"].ToString())) &&
                            (row["MAX_LOSS_TO_NUM"] == null || string.IsNullOrEmpty(row["MAX_LOSS_TO_NUM"].ToString())))
                        {
                            drow["OP_FROM_NUM"] = row["RELEASE_FROM_NUM"].ToString();
                            drow["OP_TO_NUM"] = row["RELEASE_TO_NUM"].ToString();
                        }
                        else
                        {
                            // If earlier issuing reached exactly the release end, nothing was left
                            // open, so the opening range is blank. The two values are compared as
                            // text, not as numbers.
                            if (row["MAX_USED_TO_NUM"].ToString() == row["RELEASE_TO_NUM"].ToString())
                            {
                                drow["OP_FROM_NUM"] = string.Empty;
                                drow["OP_TO_NUM"] = string.Empty;
                            }
                            else
                            {
                                // Otherwise opening stock starts one past the higher of the
                                // earlier issued and lost maxima and runs to the release end.
                                // Issued 30 and lost 33 give "0000034".
                                maxUsedToNum = Math.Max(StringEx.ToInt32(row["MAX_USED_TO_NUM"].ToString()), StringEx.ToInt32(row["MAX_LOSS_TO_NUM"].ToString())) + 1;
                                drow["OP_FROM_NUM"] = maxUsedToNum.ToString("D7");
                                drow["OP_TO_NUM"] = row["RELEASE_TO_NUM"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // No earlier release for the symbol pair means no opening range.
                        drow["OP_FROM_NUM"] = string.Empty;
                        drow["OP_TO_NUM"] = string.Empty;
                    }
                }
                else
                {
                    // Here usage does not start at a release boundary, so the opening range is
                    // taken from the used start up to the previous release end.
                    drow["OP_FROM_NUM"] = drow["USED_FROM_NUM"].ToString();
                    drow["OP_TO_NUM"] = drow["PRE_RELEASE_TO_NUM"].ToString();
                }

                if (drow["OP_FROM_NUM"] == null && drow["OP_TO_NUM"] == null && drow["RELEASE_FROM_NUM"] == null && drow["RELEASE_TO_NUM"] == null)
                {
                    drow["OP_TOTAL"] = 0;
                }
                else
                {
                    // Here maxUsedToNum holds RELEASE_TO_NUM, the end of the period's release.
                    // OP_TOTAL counts the opening range, the release range, or both when both are
                    // nonzero: opening 34..50 (17) with release 51..100 (50) gives 67.
                    int maxUsedToNum = StringEx.ToInt32(drow["RELEASE_TO_NUM"].ToString());
                    int minReleaseNum = StringEx.ToInt32(drow["RELEASE_FROM_NUM"].ToString());
                    int maxOpNum = StringEx.ToInt32(drow["OP_TO_NUM"].ToString());
                    int minOpNum = StringEx.ToInt32(drow["OP_FROM_NUM"].ToString());

                    if (minReleaseNum == 0 && maxUsedToNum == 0)
                    {
                        drow["OP_TOTAL"] = maxOpNum - minOpNum + 1;
                    }
                    else if (minOpNum == 0 && maxOpNum == 0)
                    {
                        drow["OP_TOTAL"] = maxUsedToNum - minReleaseNum + 1;
                    }
                    else
                    {
                        drow["OP_TOTAL"] = (maxOpNum - minOpNum + 1) + (maxUsedToNum - minReleaseNum + 1);
                    }
                }

                // All four outflows count toward USED_ALL_TOTAL, including the loss total whose
                // column is hidden: 10 used, 1 deleted, 2 lost and 0 cancelled give 13.
                int usedTotal = StringEx.ToInt32(drow["USED_TOTAL"].ToString());
                int delTotal = StringEx.ToInt32(drow["DEL_TOTAL"].ToString());
                int lossTotal = StringEx.ToInt32(drow["LOSS_TOTAL"].ToString());
                int cancelTotal = StringEx.ToInt32(drow["CANCEL_TOTAL"].ToString());

                drow["USED_ALL_TOTAL"] = usedTotal + delTotal + lossTotal + cancelTotal;

                // Stock ends at the period's release end, or at the previous release end when no
                // release falls in the period.
                string preToNum = string.IsNullOrEmpty(drow["RELEASE_TO_NUM"].ToString()) ? drow["PRE_RELEASE_TO_NUM"].ToString() : drow["RELEASE_TO_NUM"].ToString();

                // When usage reached that end exactly, no closing stock remains. This is a text
                // comparison, so the end value must be in the same seven-digit form as USED_TO_NUM
                // to match.
                if (drow["USED_TO_NUM"].ToString() == preToNum)
                {
                    drow["CLOSING_FROM_NUM"] = string.Empty;
                    drow["CLOSING_TO_NUM"] = string.Empty;
                    drow["CLOSING_TOTAL"] = DBNull.Value;
                }
                else
                {
                    // Otherwise closing stock runs from one past the last used number to the stock
                    // end: used to 40 with end 100 gives 41..100 and a count of 60.
                    int fromNum = StringEx.ToInt32(drow["USED_TO_NUM"].ToString()) + 1;
                    int toNum = StringEx.ToInt32(preToNum);
                    drow["CLOSING_FROM_NUM"] = fromNum.ToString("D7");
                    drow["CLOSING_TO_NUM"] = toNum.ToString("D7");
                    drow["CLOSING_TOTAL"] = toNum - fromNum + 1;
                }

                // When nothing was used at all, the closing range replaces the one set above and
                // spans all available stock. It starts at the smaller nonzero start among the
                // opening and release ranges and ends at the larger end. Opening 34..50 with
                // release 51..100 gives 34..100, a count of 67; starts and ends of 0 give a count
                // of 0.
                if (drow["USED_ALL_TOTAL"] == null || StringEx.ToInt32(drow["USED_ALL_TOTAL"].ToString()) == 0)
                {
                    int maxUsedToNum = StringEx.ToInt32(drow["RELEASE_TO_NUM"].ToString());
                    int minReleaseNum = StringEx.ToInt32(drow["RELEASE_FROM_NUM"].ToString());
                    int maxOpNum = StringEx.ToInt32(drow["OP_TO_NUM"].ToString());
                    int minOpNum = StringEx.ToInt32(drow["OP_FROM_NUM"].ToString());
                    int fromNum;
                    int toNum;

                    if (minOpNum == 0)
                    {
                        fromNum = minReleaseNum;
                    }
                    else if (minReleaseNum == 0)
                    {
                        fromNum = minOpNum;
                    }
                    else
                    {
                        fromNum = Math.Min(minOpNum, minReleaseNum);
                    }

                    toNum = Math.Max(maxOpNum, maxUsedToNum);

                    drow["CLOSING_FROM_NUM"] = fromNum.ToString("D7");
                    drow["CLOSING_TO_NUM"] = toNum.ToString("D7");

                    if (fromNum == 0 && toNum == 0)
                    {
                        drow["CLOSING_TOTAL"] = 0;
                    }
                    else
                    {
                        drow["CLOSING_TOTAL"] = toNum - fromNum + 1;
                    }
                }

                // Zero counts are replaced with DBNull so cells show blank and are left out of
                // sums. This comes last because the steps above still read these totals as
                // numbers.
                if (drow["OP_TOTAL"] != null && StringEx.ToInt32(drow["OP_TOTAL"].ToString()) == 0)
                {
                    drow["OP_TOTAL"] = DBNull.Value;
                }

                if (drow["USED_ALL_TOTAL"] != null && StringEx.ToInt32(drow["USED_ALL_TOTAL"].ToString()) == 0)
                {
                    drow["USED_ALL_TOTAL"] = DBNull.Value;
                }

                if (drow["USED_TOTAL"] != null && StringEx.ToInt32(drow["USED_TOTAL"].ToString()) == 0)
                {
                    drow["USED_TOTAL"] = DBNull.Value;
                }
                if (drow["DEL_TOTAL"] != null && StringEx.ToInt32(drow["DEL_TOTAL"].ToString()) == 0)
                {
                    drow["DEL_TOTAL"] = DBNull.Value;
                }
                if (drow["LOSS_TOTAL"] != null && StringEx.ToInt32(drow["LOSS_TOTAL"].ToString()) == 0)
                {
                    drow["LOSS_TOTAL"] = DBNull.Value;
                }
                if (drow["CANCEL_TOTAL"] != null && StringEx.ToInt32(drow["CANCEL_TOTAL"].ToString()) == 0)
                {
                    drow["CANCEL_TOTAL"] = DBNull.Value;
                }
                if (drow["CLOSING_TOTAL"] != null && StringEx.ToInt32(drow["CLOSING_TOTAL"].ToString()) == 0)
                {
                    drow["CLOSING_TOTAL"] = DBNull.Value;
                }

                // Closes the edit begun for this row; the rewritten values are now what the grid
                // and the print path see.
                drow.EndEdit();
            }
        }

        /// <summary>
        /// Doubles each backslash and each single quote so a value can sit inside a quoted SQL
        /// literal: AB'C becomes AB''C and a\b becomes a\\b.
        /// </summary>
        private string escapeSqlValue(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the nine band headers in code on every load and assigns the report columns to
        /// them by field name. Columns placed in no band, such as the bill-kind name variants and
        /// the helper MIN_, MAX_ and PRE_ fields, are not shown by the banded view.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
            {
                return;
            }

            BandedGridView bandGridView = grid.DefaultView as BandedGridView;

            //Band 초기화는 고정으로 Column을 사용하지 않는 이상 편집이 어려우니 소스로 Band와 Column을 지정해준다
            bandGridView.Bands.Clear();

            // Bands 1, 2 and 6 have blank captions, so their columns are headed only by their own
            // captions; the others take language lookups, which is why a language change requires
            // a reload.
            GridBand gridBand1 = bandGridView.Bands.Add();
            gridBand1.Caption = "";
            gridBand1.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), this.Font.Size);
            gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand2 = bandGridView.Bands.Add();
            gridBand2.Caption = "";
            gridBand2.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), this.Font.Size);
            gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand3 = bandGridView.Bands.Add();
            gridBand3.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG35", true);
            gridBand3.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), this.Font.Size);
            gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand4 = bandGridView.Bands.Add();
            gridBand4.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG36", true);
            gridBand4.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), this.Font.Size);
            gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand5 = bandGridView.Bands.Add();
            gridBand5.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG37_eInvoice", true);
            gridBand5.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), this.Font.Size);
            gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand6 = bandGridView.Bands.Add();
            gridBand6.Caption = "";
            gridBand6.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), this.Font.Size);
            gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand7 = bandGridView.Bands.Add();
            gridBand7.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("btndelete", true);
            gridBand7.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), this.Font.Size);
            gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand8 = bandGridView.Bands.Add();
            gridBand8.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2", true);
            gridBand8.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), this.Font.Size);
            gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GridBand gridBand9 = bandGridView.Bands.Add();
            gridBand9.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG40", true);
            gridBand9.AppearanceHeader.Font = new System.Drawing.Font(Common.GetFontFamily(), this.Font.Size);
            gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gridBand1.Columns.Add(bandGridView.Columns["BILL_KIND_NAME"]);
            gridBand1.Columns.Add(bandGridView.Columns["FORM_SYMBOL"]);
            gridBand1.Columns.Add(bandGridView.Columns["BILL_SYMBOL"]);
            gridBand2.Columns.Add(bandGridView.Columns["OP_TOTAL"]);
            gridBand3.Columns.Add(bandGridView.Columns["OP_FROM_NUM"]);
            gridBand3.Columns.Add(bandGridView.Columns["OP_TO_NUM"]);
            gridBand4.Columns.Add(bandGridView.Columns["RELEASE_FROM_NUM"]);
            gridBand4.Columns.Add(bandGridView.Columns["RELEASE_TO_NUM"]);
            gridBand5.Columns.Add(bandGridView.Columns["USED_FROM_NUM"]);
            gridBand5.Columns.Add(bandGridView.Columns["USED_TO_NUM"]);
            gridBand5.Columns.Add(bandGridView.Columns["USED_ALL_TOTAL"]);
            gridBand6.Columns.Add(bandGridView.Columns["USED_TOTAL"]);
            gridBand7.Columns.Add(bandGridView.Columns["DEL_TOTAL"]);
            gridBand7.Columns.Add(bandGridView.Columns["DEL_NUM_DETAIL"]);
            gridBand8.Columns.Add(bandGridView.Columns["CANCEL_TOTAL"]);
            gridBand8.Columns.Add(bandGridView.Columns["CANCEL_NUM_DETAIL"]);
            gridBand9.Columns.Add(bandGridView.Columns["CLOSING_FROM_NUM"]);
            gridBand9.Columns.Add(bandGridView.Columns["CLOSING_TO_NUM"]);
            gridBand9.Columns.Add(bandGridView.Columns["CLOSING_TOTAL"]);

            // These helper columns are hidden on grdView by name. The loss columns are among them,
            // although LOSS_TOTAL still counts toward USED_ALL_TOTAL.
            grdView.Columns["PRE_RELEASE_FROM_NUM"].Visible = false;
            grdView.Columns["PRE_RELEASE_TO_NUM"].Visible = false;
            grdView.Columns["MIN_USED_FROM_NUM"].Visible = false;
            grdView.Columns["MIN_LOSS_FROM_NUM"].Visible = false;
            grdView.Columns["MAX_USED_TO_NUM"].Visible = false;
            grdView.Columns["MAX_LOSS_TO_NUM"].Visible = false;
            grdView.Columns["LOSS_TOTAL"].Visible = false;
            grdView.Columns["LOSS_NUM_DETAIL"].Visible = false;

            int[] columnWidthInfos = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_REPORT_USING_EINVOICE, bandGridView.Name);

            // Every column becomes read-only with merging allowed and centered headers. Bill-kind
            // name columns for other languages are hidden, so with the ENG language only
            // BILLKIND_NM_ENG stays visible.
            foreach (GridColumn gridColumn in bandGridView.Columns)
            {
                gridColumn.OptionsColumn.AllowEdit = false;
                gridColumn.OptionsColumn.AllowMerge = DefaultBoolean.True;
                gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                if (gridColumn.FieldName.IndexOf("BILLKIND_NM_") == 0 && gridColumn.FieldName != ("BILLKIND_NM_" + BaseSingleton<Config>.Instance.configData.languages))
                {
                    gridColumn.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reloads the upper grid with only the numbers of one form and bill symbol pair in the
        /// current period; setGridDataTop closes the wait form that the caller opened.
        /// </summary>
        private void ShowBillNum(string formsymbol, string billsymbol)
        {
            DateTime sDateTime = (DateTime)ucDate11.getResult()[0];
            DateTime eDateTime = (DateTime)ucDate11.getResult()[1];

            DataTable billInfoTable = getBillInfoTable(formsymbol, billsymbol, sDateTime, eDateTime);
            DataTable billLossTable = getBillLossTable(formsymbol, billsymbol, sDateTime, eDateTime);

            DataTable dataSource = createDataSource(billInfoTable, billLossTable);

            setGridDataTop(gridControlNumber, dataSource.DefaultView);
        }

        /// <summary>
        /// Ignores handles outside the data rows. The symbols are read from the focused row, not
        /// from the row at index.
        /// </summary>
        private void selectRow(int index)
        {
            if (index < 0 || index >= grdView.RowCount)
            {
                return;
            }

            Common.ShowWaitForm(this);

            string formsymbol = grdView.GetFocusedRowCellValue("FORM_SYMBOL").ToString();
            string billsymbol = grdView.GetFocusedRowCellValue("BILL_SYMBOL").ToString();

            ShowBillNum(formsymbol, billsymbol);
            Common.CloseWaitForm();
        }

        /// <summary>
        /// Lists issued e-invoices in the period, leaving out deleted invoices and releases,
        /// ADJUSTMENT_TYPE '7', and rows whose ERROR_CODE is set. BETWEEN makes both eight-digit
        /// date bounds inclusive.
        /// </summary>
        private DataTable getBillInfoTable(string formsymbol, string billsymbol, DateTime startDate, DateTime endDate)
        {
            string strSql = "SELECT " +
                "BI.BILL_NO, " +
                "BR.FORM_SYMBOL, " +
                "BR.BILL_SYMBOL, " +
                "BI.BILL_YMD, " +
                "BI.ISNOTUSE " +
                "FROM bill_info_einvoice BI " +
                "INNER JOIN BILL_RELEASE_EINVOICE BR ON BI.BILL_RELEASE_CD=BR.BILL_RELEASE_CD " +
                "WHERE (BI.ISDEL IS NULL OR BI.ISDEL != '1') " +
                "AND (BR.ISDEL IS NULL OR BR.ISDEL != '1') " +
                "AND ADJUSTMENT_TYPE != '7' " +
                "AND IFNULL(ERROR_CODE,'') = '' " +
                "AND BI.BILL_YMD BETWEEN '" + startDate.ToString("yyyyMMdd") + "' AND '" + endDate.ToString("yyyyMMdd") + "'";

            // An empty symbol adds no filter, which is how getDataTop lists every symbol.
            if (!string.IsNullOrEmpty(formsymbol))
            {
                strSql += " AND BR.FORM_SYMBOL = '" + escapeSqlValue(formsymbol) + "'";
            }
            if (!string.IsNullOrEmpty(billsymbol))
            {
                strSql += " AND BR.BILL_SYMBOL = '" + escapeSqlValue(billsymbol) + "'";
            }
            strSql += ";";

            return BaseSingleton<Net_Procedur>.Instance.executeTable(strSql, Net_DB.Net_DB_Company);
        }

        /// <summary>
        /// Lists lost numbers in the period in the same way as getBillInfoTable, but without the
        /// adjustment-type and error-code filters.
        /// </summary>
        private DataTable getBillLossTable(string formsymbol, string billsymbol, DateTime startDate, DateTime endDate)
        {
            string strSql = "SELECT " +
                "BL.BILL_NUM, " +
                "BR.FORM_SYMBOL, " +
                "BR.BILL_SYMBOL, " +
                "BL.BILL_LOSS_YMD, " +
                "BL.BILL_LOSS_TYPE " +
                "FROM bill_loss_einvoice BL " +
                "INNER JOIN BILL_RELEASE_EINVOICE BR ON BL.BILL_RELEASE_CD=BR.BILL_RELEASE_CD " +
                "WHERE (BL.ISDEL IS NULL OR BL.ISDEL != '1') " +
                "AND (BR.ISDEL IS NULL OR BR.ISDEL != '1') " +
                "AND BILL_LOSS_YMD BETWEEN '" + startDate.ToString("yyyyMMdd") + "' AND '" + endDate.ToString("yyyyMMdd") + "'";

            if (!string.IsNullOrEmpty(formsymbol))
            {
                strSql += " AND BR.FORM_SYMBOL = '" + escapeSqlValue(formsymbol) + "'";
            }
            if (!string.IsNullOrEmpty(billsymbol))
            {
                strSql += " AND BR.BILL_SYMBOL = '" + escapeSqlValue(billsymbol) + "'";
            }
            strSql += ";";

            return BaseSingleton<Net_Procedur>.Instance.executeTable(strSql, Net_DB.Net_DB_Company);
        }

        /// <summary>
        /// Merges issued and lost numbers into one table of six string columns. Issued rows come
        /// first, with state "2" when ISNOTUSE is "1" and "1" otherwise. Lost rows follow with
        /// state "4" and the btncancel2 text. Dates are converted and shown in the current
        /// culture's short form, so each BILL_YMD and BILL_LOSS_YMD value must convert to a
        /// DateTime.
        /// </summary>
        private DataTable createDataSource(DataTable billInfoTable, DataTable billLossTable)
        {
            DataTable table = new DataTable("Table");

            DataColumn col1 = new DataColumn("ITEM_FORM_SYMBOL", Type.GetType("System.String"));
            col1.MaxLength = 100;
            table.Columns.Add(col1);

            DataColumn col2 = new DataColumn("ITEM_BILL_SYMBOL", Type.GetType("System.String"));
            col2.MaxLength = 100;
            table.Columns.Add(col2);

            DataColumn col3 = new DataColumn("ITEM_BILL_NUMBER", Type.GetType("System.String"));
            col3.MaxLength = 100;
            table.Columns.Add(col3);

            DataColumn col4 = new DataColumn("ITEM_BILL_YMD", Type.GetType("System.String"));
            col4.MaxLength = 100;
            table.Columns.Add(col4);

            DataColumn col5 = new DataColumn("ITEM_BILL_STATE_DISPLAY", Type.GetType("System.String"));
            col5.MaxLength = 100;
            table.Columns.Add(col5);

            DataColumn col6 = new DataColumn("ITEM_BILL_STATE", Type.GetType("System.String"));
            col6.MaxLength = 100;
            table.Columns.Add(col6);

            foreach (DataRow itemRow in billInfoTable.Rows)
            {
                DataRow row = table.NewRow();
                row["ITEM_FORM_SYMBOL"] = itemRow["FORM_SYMBOL"].ToString();
                row["ITEM_BILL_SYMBOL"] = itemRow["BILL_SYMBOL"].ToString();
                row["ITEM_BILL_NUMBER"] = itemRow["BILL_NO"].ToString();
                row["ITEM_BILL_YMD"] = Convert.ToDateTime(itemRow["BILL_YMD"]).ToShortDateString();
                row["ITEM_BILL_STATE"] = itemRow["ISNOTUSE"].ToString() == "1" ? "2" : "1";
                row["ITEM_BILL_STATE_DISPLAY"] = itemRow["ISNOTUSE"].ToString() == "1" ?
                    BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_none", true) :
                    BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use", true);
                table.Rows.Add(row);
            }

            foreach (DataRow itemRow in billLossTable.Rows)
            {
                DataRow row = table.NewRow();
                row["ITEM_FORM_SYMBOL"] = itemRow["FORM_SYMBOL"].ToString();
                row["ITEM_BILL_SYMBOL"] = itemRow["BILL_SYMBOL"].ToString();
                row["ITEM_BILL_NUMBER"] = itemRow["BILL_NUM"].ToString();
                row["ITEM_BILL_YMD"] = Convert.ToDateTime(itemRow["BILL_LOSS_YMD"]).ToShortDateString();
                row["ITEM_BILL_STATE"] = "4";
                row["ITEM_BILL_STATE_DISPLAY"] = BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2", true);
                table.Rows.Add(row);
            }

            return table;
        }

        /// <summary>
        /// Loads every issued and lost number of the period, with no symbol filter, into the upper
        /// grid.
        /// </summary>
        private void getDataTop(GridControl grid)
        {
            // 조회시작을 알린다.
            Common.ShowWaitForm(this);

            DateTime sDateTime = (DateTime)ucDate11.getResult()[0];
            DateTime eDateTime = (DateTime)ucDate11.getResult()[1];

            try
            {
                DataTable billInfoTable = getBillInfoTable(string.Empty, string.Empty, sDateTime, eDateTime);
                DataTable billLossTable = getBillLossTable(string.Empty, string.Empty, sDateTime, eDateTime);

                DataTable dataSource = createDataSource(billInfoTable, billLossTable);

                // The data always goes to gridControlNumber; the grid argument is used only for
                // the captions set in finally.
                setGridDataTop(gridControlNumber, dataSource.DefaultView);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error");
            }
            finally
            {
                setLanguageforGridControlDetail(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Same save, rebind and restore sequence as setGridData, applied to the number list.
        /// </summary>
        private void setGridDataTop(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (dv == null)
            {
                return;
            }

            if (grid == null || grid.DefaultView == null)
            {
                return;
            }

            GridView gv = grid.DefaultView as GridView;
            int focusedRowHandle = gv.FocusedRowHandle;
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] filterInfo = new ViewColumnFilterInfo[gv.ActiveFilter.Count];
            for (int i = 0; i < gv.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo fInfo = gv.ActiveFilter[i];
                filterInfo[i] = fInfo;
            }

            if (bDataProcess)
            {
                setDataProcessTop(dv);
            }

            // Rows are sorted by bill symbol, then by number. Both columns are strings, so the
            // sort is textual.
            dv.Sort = "ITEM_BILL_SYMBOL, ITEM_BILL_NUMBER";

            grid.DataSource = dv;

            gv.PopulateColumns();

            //FindFilter 처리
            gv.ApplyFindFilter(gv.FindFilterText);

            gv.BestFitColumns();
            gv.OptionsView.ColumnAutoWidth = false;

            // Grouping by form symbol, restoring saved widths and hiding the state code happen
            // after the columns are repopulated.
            setGridControlAttributeTop(grid);

            if (focusedRowHandle >= 0 && gv.RowCount > focusedRowHandle)
            {
                gv.FocusedRowHandle = focusedRowHandle;
            }

            for (int i = 0; i < filterInfo.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo fInfo = filterInfo[i];
                GridColumn col = gv.Columns[fInfo.Column.FieldName];
                if (col != null) gv.SetRowCellValue(GridControl.AutoFilterRowHandle, col, fInfo.Filter.Value);
            }

            // Captions are reset here after PopulateColumns, and the wait form is closed here as
            // well as by the callers.
            setLanguageforGridControlDetail(grid);
            Common.CloseWaitForm();
        }

        private void setDataProcessTop(DataView dv)
        {
            DateTime sDateTime = (DateTime)ucDate11.getResult()[0];
            DateTime eDateTime = (DateTime)ucDate11.getResult()[1];
        }

        /// <summary>
        /// Groups the number list by form symbol, restores saved column widths by position, hides
        /// the state code column and makes every column read-only.
        /// </summary>
        private void setGridControlAttributeTop(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
            {
                return;
            }

            GridView gridView = grid.DefaultView as GridView;

            setGroupColumn(grid, "ITEM_FORM_SYMBOL");

            int[] columnWidthInfos = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_REPORT_USING_EINVOICE, gridView.Name);

            foreach (GridColumn gridColumn in gridView.Columns)
            {
                // A saved width is applied only when the stored array reaches the column's
                // position: with 5 saved widths, the column at AbsoluteIndex 5 keeps its best-fit
                // width.
                if (columnWidthInfos != null && columnWidthInfos.Length > gridColumn.AbsoluteIndex && gridColumn.AbsoluteIndex >= 0)
                {
                    int columnWidthInfo = columnWidthInfos[gridColumn.AbsoluteIndex];

                    gridColumn.Width = columnWidthInfo;
                }

                if (gridColumn.FieldName.Equals("ITEM_BILL_STATE"))
                {
                    gridColumn.Visible = false;
                }

                gridColumn.OptionsColumn.AllowEdit = false;
            }
        }

        public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Moving focus to another report row reloads the number list for that row's symbols.
            selectRow(e.FocusedRowHandle);
        }

        public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // With a single row, focus cannot move to another row, so a click is what loads its
            // numbers.
            if (grdView.RowCount == 1)
            {
                selectRow(e.RowHandle);
            }
        }

        private void grdView_DoubleClick(object sender, EventArgs e)
        {
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Widths are saved in column order under grdViewNumber's name;
            // setGridControlAttributeTop reads them back by AbsoluteIndex on the next load.
            int[] columnWidthInfos = new int[grdViewNumber.Columns.Count];

            for (int i = 0; i < grdViewNumber.Columns.Count; i++)
            {
                GridColumn gridColumn = grdViewNumber.Columns[i];

                columnWidthInfos[i] = gridColumn.Width;
            }

            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_REPORT_USING_EINVOICE, grdViewNumber.Name, columnWidthInfos);
        }


        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdViewNumber.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdViewNumber.PaintAppearance.SelectedRow); // apply a row appearance
                e.HighPriority = true; // use the specified appearance settings instead of any other formatting 
            }
        }

        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag selection at the row under the pointer; a negative handle, such as
            // from a group row or empty space, keeps selectRows from selecting.
            GridView view = sender as GridView;
            startRowHandle = getRowAt(view, e.X, e.Y);
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            int newRow = getRowAt(view, e.X, e.Y);

            // Rebuilds the selection only when the pointer enters another row. After MouseUp the
            // start is -1, so plain mouse movement selects nothing.
            if (currentRowHandle != newRow)
            {
                currentRowHandle = newRow;
                selectRows(view, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag so later MouseMove events without a pressed button do not change the
            // selection.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible)
            {
                // The find panel's layout is assumed to hold the search MRUEdit at item index 2.
                // The handler is detached before it is attached again on every layout pass.
                LayoutControl layoutControl = this.gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault().Controls[0] as LayoutControl;

                MRUEdit mru = (layoutControl.Items[2] as LayoutControlItem).Control as MRUEdit;
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        /// <summary>
        /// On Tab in the find box, a Down key is posted to the same editor through BeginInvoke, so
        /// it is processed after the current key event has finished.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs key = new KeyEventArgs(Keys.Down);
                key.Handled = true;
                (sender as MRUEdit).BeginInvoke((MethodInvoker)(() => (sender as MRUEdit).SendKey(key)));
            }
        }

        /// <summary>
        /// Groups by the named columns in the order given, skipping names the view lacks:
        /// ("A","X","B") with no X gives A index 0 and B index 1. It then focuses handle 0, shows
        /// group footers only for expanded groups, and expands them all.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (grid == null || grid.DefaultView == null)
            {
                return;
            }

            GridView gv = grid.DefaultView as GridView;
            int i = 0;

            foreach (string s in p)
            {
                if (gv.Columns[s] != null)
                {
                    gv.Columns[s].GroupIndex = i++;
                }
            }
            gv.FocusedRowHandle = 0;
            gv.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            gv.ExpandAllGroups();
        }

        /// <summary>
        /// 금액항목 합계 표시
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
            {
                return;
            }

            GridView gv = grid.DefaultView as GridView;
            string format = string.Empty;

            foreach (GridColumn gc in gv.Columns)
            {
                // For fields containing AMOUNT, foreign-currency fields (those containing FC_) use
                // Common.NUMBER_DIGIT decimals and the rest none, so a digit setting of 2 gives
                // "{0:N2}". The column's footer summary is cleared before its sum is added, and a
                // group sum is added to the view.
                if (gc.FieldName.IndexOf("AMOUNT") > -1)
                {
                    if (gc.FieldName.IndexOf("FC_") > -1)
                    {
                        format = "N" + Common.NUMBER_DIGIT;
                    }
                    else
                    {
                        format = "N0";
                    }

                    gc.Summary.Clear();
                    GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, gc.FieldName, "{0:" + format + "}");
                    gc.Summary.Add(item);

                    GridGroupSummaryItem gridGroupSummaryItem = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, gc.FieldName, gc, "{0:" + format + "}");

                    gv.GroupSummary.Add(gridGroupSummaryItem);
                }
            }
        }

        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Both ends must be data-row handles. Selection changes are batched between
            // BeginSelection and EndSelection, so the old block is cleared and the new range from
            // start to end is selected in one update.
            if (startRow > -1 && endRow > -1)
            {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        private int getRowAt(GridView view, int x, int y)
        {
            // Hit-tests the point in view coordinates and returns the row handle there, which is
            // negative when the point is not on a data row.
            GridHitInfo info = view.CalcHitInfo(new Point(x, y));
            return info.RowHandle;
        }

        private int getLogDataInputMax()
        {
            int inputDataMax = 0;

            // MAX over an empty table still yields one row holding NULL; the value is parsed from
            // its text, and 0 is returned when no row comes back at all.
            string strSql = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet result = BaseSingleton<Net_Procedur>.Instance.execute(strSql, Net_DB.Net_DB_Company);

            if (result != null && result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
            {
                inputDataMax = StringEx.ToInt32(result.Tables[0].Rows[0]["MAX"].ToString());
            }

            return inputDataMax;
        }

        /// <summary>
        /// Picks a text from the columns str+"KOR", str+"ENG" and str+"VIET" by assigning the
        /// nonempty ones in turn, so the last assignment wins and the current language is assigned
        /// last. With ENG selected and only the KOR and VIET columns filled, the KOR text wins
        /// because it is assigned after VIET. Any other language setting returns an empty string.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string result = string.Empty;

            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string vie = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    {
                        if (vie != string.Empty)
                        {
                            result = vie;
                        }
                        if (eng != string.Empty)
                        {
                            result = eng;
                        }
                        if (kor != string.Empty)
                        {
                            result = kor; 
                        }
                    }
                    break;
                case "ENG":
                    {
                        if (vie != string.Empty)
                        {
                            result = vie;
                        }
                        if (kor != string.Empty)
                        {
                            result = kor;
                        }
                        if (eng != string.Empty)
                        {
                            result = eng;
                        }
                    }
                    break;
                case "VIET":
                    {
                        if (kor != string.Empty)
                        {
                            result = kor;
                        }
                        if (eng != string.Empty)
                        {
                            result = eng;
                        }
                        if (vie != string.Empty)
                        {
                            result = vie;
                        }
                    }
                    break;
            }

            return result;
        }
        #endregion Event
    }
}
