/*
 * Builds a date-range report of invoice number usage per form and serial, and shows it as two
 * grids. The top grid (gridControlNumber) lists each number that was issued or voided in the
 * range. The lower banded grid (gridControl) shows one row per serial: the opening stock, the
 * released, used, deleted, lost and cancelled ranges and counts, and the closing stock. A search
 * runs getDataTop first, which fills the top grid and the shared tbFilter list of serials, and
 * then getData, which calls a stored procedure, limits its rows to those serials and completes
 * each row in setDataProcess with one extra query per row. Printing copies the rows visible in the
 * lower grid into a DataSet for the report manager, and may first rebuild a hidden grid under
 * another UI culture. Activation compares the highest input-log key with the value saved on
 * deactivation to decide whether to reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

using Utils;

using Excel = Microsoft.Office.Interop.Excel;

using DevExpress.XtraEditors.Repository;

namespace AccountManager
{
    /// <summary>
    /// Report form for the usage of chit bill numbers. Its state is the two grids, the hidden print
    /// grid, the serial filter table, the last seen input-log key and the row handles used by drag
    /// selection.
    /// </summary>
    public class frmChitBillReportUsing : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.PanelControl plTop;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private ucGridNavBar ucGridNavBar1;
        private ucDate1 ucDate11;
        private DevExpress.XtraEditors.SimpleButton buttonSearch;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Top grid that holds the individual numbers from createDataSource, grouped by form symbol
        /// and sorted by serial and number.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControlNumber;
        private HideableGroupRowFooters.MyGridView grdViewNumber;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// Lower banded grid that holds the per-serial summary from getData. getDataTable reads its
        /// DataView when printing.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        /// <summary>
        /// Grid that is filled only when a print asks for a language other than the UI one. It is
        /// hidden in the Shown handler and is never shown on screen.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView printGridView;
        DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        /// <summary>
        /// Highest input-log key read when the form last lost focus. It starts at 0, so an
        /// activation before any Deactivate reloads whenever the log holds a positive key.
        /// </summary>
        int iInputDataMax = 0;
        /// <summary>
        /// Row handle under the mouse when the button went down, or -1 when no drag is in progress.
        /// While it is -1, MouseMove selects nothing.
        /// </summary>
        int startRowHandle = -1;
        /// <summary>
        /// Row handle the pointer was last over during a drag. It is kept so that the selection is
        /// rebuilt only when the pointer enters a different row.
        /// </summary>
        int currentRowHandle = -1; 
        /// <summary>
        /// Distinct ITEM_BILL_SYMBOL values from the last getDataTop. It stays null until
        /// getDataTop first gets past building it, and while it is null getData shows every row of
        /// the procedure.
        /// </summary>
        DataTable tbFilter = null;
        /// <summary>
        /// Designer container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// The designer controls must exist before init, because init reads them, wires their
        /// events and sets their options.
        /// </summary>
        public frmChitBillReportUsing()
        {
            // Builds every control and grid declared above. All later setup depends on these
            // objects.
            InitializeComponent();
            // Runs the non-designer setup. No data is loaded here; the first query waits for the
            // Shown event.
            init();
        }

        /// <summary>
        /// Order of setup: fonts, event wiring, grid options, the date picker, then the navigation
        /// bar. Event wiring has to come after InitializeComponent because it reaches into the
        /// ucDate11 child controls by index.
        /// </summary>
        private void init()
        {

            // Applies the shared application font to this form before any grid is filled.
            Common.SetFont(this);
            registEvent();
            initControl();
            // Prepares the date range control. Every later ucDate11.getResult() call reads the two
            // dates set here.
            ucDate11.init();
            // The navigation bar is bound to this menu code, and column widths are stored under
            // the same code.
            ucGridNavBar1.init(AccessMenuCode.CHIT_BILL_REPORT_USING);
            // Groups 1 and 2 of the navigation bar are hidden here. The print group navBarGroup3
            // is opened by the Ctrl+P shortcut.
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Sets find, filter and selection options for both grids. These survive later reloads,
        /// because setGridData only repopulates columns.
        /// </summary>
        private void initControl()
        {
            // The grdViewNumber find panel is opened without a close button so that it stays
            // available.
            if (!grdView.IsFindPanelVisible)
            {

            }
            // The find panel is opened only when it is not already visible, so calling this again
            // has no effect.
            if (!grdViewNumber.IsFindPanelVisible)
            {
                grdViewNumber.ShowFindPanel();
                grdViewNumber.OptionsFind.ShowCloseButton = false;
            }

            // Both grids are read-only with whole-row multi-selection.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;

            // The auto filter row of grdViewNumber is the row that setGridDataTop writes the saved
            // column filter values back into after a reload.
            grdViewNumber.OptionsView.ShowAutoFilterRow = true;
            grdViewNumber.OptionsSelection.MultiSelect = true;
            grdViewNumber.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdViewNumber.OptionsBehavior.Editable = false;
            grdViewNumber.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// Called when the navigation bar raises its print event. cultureName is the language
        /// requested for the print. The printed rows always come from the lower grid's current
        /// DataView, whichever grid is handed to the preview.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // DataView.ToTable returns only the rows that pass the view's RowFilter, so serials
            // hidden by the tbFilter filter are not printed.
            DataTable dtPrint = getDataTable();
            // A grid that was never bound returns null, and the print ends without a message.
            if (null == dtPrint) return;
            if (dtPrint.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info");
                return;
            }

            // isSameCulture is true when the requested print language already matches the UI language. In
            // that case the on-screen grid is printed as is. Otherwise the culture is switched
            // only for the print and restored in the finally block.
            bool isSameCulture = Config.Instance.configData.languages == cultureName;
            // The current language is saved before any switch so that the finally block can put it
            // back.
            string cultureNameSave = Config.Instance.configData.languages;
            try
            {
                // printGridControl is rebuilt under the temporary culture so that its captions
                // come out in the print language. The visible grid keeps the UI language.
                if (!isSameCulture)
                {
                    // Switches the application language so that getData and the caption lookups in
                    // setLanguageforGridControl produce print-language text.
                    Common.SetCountry(cultureName);
                    // Reruns the stored procedure and setDataProcess for the print grid, so each
                    // print in another language costs a full reload of the report.
                    getData(printGridControl);

                    ValvaVio.ReportManager.Instance.Preview.gridControl = printGridControl;
                }
                else
                {
                    ValvaVio.ReportManager.Instance.Preview.gridControl = gridControl;
                }


                DataTable dtRpt = new DataTable("Mytable");
                // Clone copies only the schema, so every row is then imported one by one into the
                // new table handed to the report.
                dtRpt = dtPrint.Clone();
                foreach (DataRow row in dtPrint.Rows)
                {
                    dtRpt.ImportRow(row);
                    // AcceptChanges after each import leaves every copied row in the Unchanged
                    // state before the table is passed on.
                    dtRpt.AcceptChanges();
                }

                // The report preview takes a DataSet, so the single copied table is wrapped in
                // one.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtRpt);

                // Index 0 of the date control result is the start date and index 1 the end date.
                // Both are cast to DateTime, so any other value type throws and is caught below.
                DateTime startDate = (DateTime)ucDate11.getResult()[0];
                DateTime endDate = (DateTime)ucDate11.getResult()[1];

                // Hands the copied rows to the preview. Which grid the preview uses was chosen
                // above according to the language.
                ValvaVio.ReportManager.Instance.Preview.dsBillUsing = ds;

                // The report reads these 20 captions by position, so the slot order must stay in
                // step with the report layout. Slot 19 joins two captions with a space.
                ValvaVio.ReportManager.Instance._rptStruct._oETCData = new object[20];
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[0] = LanguageManager.Instance.getLanguage("MsgOrgIndName");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[1] = LanguageManager.Instance.getLanguage("lbl_TaxCode");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[2] = LanguageManager.Instance.getLanguage("rpt_txtaddress");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[3] = LanguageManager.Instance.getLanguage("STT");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[4] = LanguageManager.Instance.getLanguage("IMENU_MSG18");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[5] = LanguageManager.Instance.getLanguage("IMENU_MSG34");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[6] = LanguageManager.Instance.getLanguage("IMENU_MSG38");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[7] = LanguageManager.Instance.getLanguage("IMENU_MSG40");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[8] = LanguageManager.Instance.getLanguage("IMENU_MSG35");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[9] = LanguageManager.Instance.getLanguage("IMENU_MSG36");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[10] = LanguageManager.Instance.getLanguage("IMENU_MSG37");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[11] = LanguageManager.Instance.getLanguage("MsgInclude");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[12] = LanguageManager.Instance.getLanguage("IMENU_MSG39");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[13] = LanguageManager.Instance.getLanguage("btndelete");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[14] = LanguageManager.Instance.getLanguage("IMENU_MSG25");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[15] = LanguageManager.Instance.getLanguage("btncancel2");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[16] = LanguageManager.Instance.getLanguage("MsgLegalRep");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[17] = LanguageManager.Instance.getLanguage("MsgReportDate");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[18] = LanguageManager.Instance.getLanguage("txtprepared");
                ValvaVio.ReportManager.Instance._rptStruct._oETCData[19] = string.Format("{0} {1}",LanguageManager.Instance.getLanguage("txtcalunit"),LanguageManager.Instance.getLanguage("txt_No"));

                // Starts the report with both dates converted by Common.DateTimeToString and then
                // Common.StringToShortDateString, and with the report code that selects the bill
                // usage layout.
                ValvaVio.ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(startDate)), Common.StringToShortDateString(Common.DateTimeToString(endDate)),ValvaVio.ReportCode.BillReportUsing);

            }
            catch (Exception exp)
            {
                // Any failure while building the print, including a failed language switch or
                // reload, ends here with the exception message, and the finally block still runs.
                Ne_MessageBox.Instance.show(exp.Message, "error");
            }
            finally
            {
                // The culture is restored only when it was switched, and this also happens when
                // building the print failed.
                if (!isSameCulture)
                {
                    Common.SetCountry(cultureNameSave);
                }
            }
        }

        /// <summary>
        /// Wires every handler the form uses. Each call adds a handler, so running this twice would
        /// make each event fire twice.
        /// </summary>
        private void registEvent()
        {
            // Enter in either date box runs the search.
            ucDate11.Controls[0].Controls[0].KeyDown += new KeyEventHandler(ucDate11_KeyDown);
            ucDate11.Controls[0].Controls[1].KeyDown += new KeyEventHandler(ucDate11_KeyDown);
            
            // Shown triggers the first data load and the caption setup.
            this.Shown += new EventHandler(frmChitBillReportUsing_Shown);
            this.KeyDown += new KeyEventHandler(frmChitBillReportUsing_KeyDown);
            // Activated and Deactivate work as a pair: Deactivate records the input-log key and
            // Activated reloads when the key has grown.
            this.Activated += new EventHandler(frmChitBillReportUsing_Activated);
            this.Deactivate += new EventHandler(frmChitBillReportUsing_Deactivate);
            this.LocationChanged += new EventHandler(frmChitBillReportUsing_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmChitBillReportUsing_FormClosed);

            buttonSearch.Click += new EventHandler(buttonSearch_Click);

            // These handlers are attached to the lower summary view.
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            // MouseDown, MouseMove and MouseUp together give drag selection of a row range on the
            // view that raised them.
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            // Each layout pass of the lower view checks for a find panel to hook its Tab key.
            grdView.Layout +=new EventHandler(grdView_Layout);

            // The print event of the navigation bar calls the print routine with the requested
            // culture name.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// Sets the form title, the search button text, the navigation bar and the date control for
        /// the current language. Grid captions are set separately after each load.
        /// </summary>
        private void setLanguageforControls()
        {
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                string caption = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_104");
                // When the caption has no ']' at all, IndexOf gives -1 and the Substring below
                // drops only the first character. When ']' is the last character, the start index
                // passes the end and Substring throws.
                int startIndex = caption.IndexOf(']');
                // This drops the text up to the ']' and the one character after it. Example: "[A]
                // Report" becomes "Report". The caption must contain ']' followed by at least one
                // character.
                this.Text = caption.Substring(startIndex + 2, caption.Length - startIndex - 2);
            }
            else
            {
                // For every other company type the full menu caption is used unchanged as the
                // title.
                this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_104");
            }
            buttonSearch.Text = LanguageManager.Instance.getLanguage("btnSer");
            ucGridNavBar1.changeLanguage(grdViewNumber, ""); 
            ucDate11.changeLanguage();
        }

        /// <summary>
        /// Sets the column captions of a summary grid, either the on-screen grid or the print grid.
        /// Any column that matches no substring uses its own field name as the language key.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            // This local grdView hides the form's grdView field, so the loop changes the captions
            // of whichever grid was passed in.
            GridView grdView = (GridView)grid.DefaultView;

            foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdView.Columns)
            {
                // Matching is by substring and the first matching branch wins. For example,
                // MIN_USED_FROM_NUM also matches USED_FROM_NUM and PRE_RELEASE_TO_NUM matches
                // RELEASE_TO_NUM, so those columns get the same captions.
                if (grdCol.FieldName.IndexOf("BILLKIND_NM_" + Config.Instance.configData.languages) > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG18");
                else if (grdCol.FieldName.IndexOf("FORM_SYMBOL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("lbl_formofinvoice");
                else if (grdCol.FieldName.IndexOf("BILL_SYMBOL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("SERIAL_NO");
                else if (grdCol.FieldName.IndexOf("OP_TOTAL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("IMENU_TOT");
                else if (grdCol.FieldName.IndexOf("OP_FROM_NUM") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG16");
                else if (grdCol.FieldName.IndexOf("OP_TO_NUM") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG17");
                else if (grdCol.FieldName.IndexOf("RELEASE_FROM_NUM") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG16");
                else if (grdCol.FieldName.IndexOf("RELEASE_TO_NUM") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG17");
                else if (grdCol.FieldName.IndexOf("USED_FROM_NUM") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG16");
                else if (grdCol.FieldName.IndexOf("USED_TO_NUM") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG17");
                else if (grdCol.FieldName.IndexOf("USED_ALL_TOTAL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("IMENU_TOT");
                else if (grdCol.FieldName.IndexOf("USED_TOTAL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("lblsubtotal");
                else if (grdCol.FieldName.IndexOf("DEL_TOTAL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
                else if (grdCol.FieldName.IndexOf("DEL_NUM_DETAIL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("txt_No");
                else if (grdCol.FieldName.IndexOf("LOSS_TOTAL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
                else if (grdCol.FieldName.IndexOf("LOSS_NUM_DETAIL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("txt_No");
                else if (grdCol.FieldName.IndexOf("CANCEL_TOTAL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
                else if (grdCol.FieldName.IndexOf("CANCEL_NUM_DETAIL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("txt_No");
                else if (grdCol.FieldName.IndexOf("CLOSING_FROM_NUM") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG16");
                else if (grdCol.FieldName.IndexOf("CLOSING_TO_NUM") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG17");
                else if (grdCol.FieldName.IndexOf("CLOSING_TOTAL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");               
                else grdCol.Caption = LanguageManager.Instance.getLanguage(grdCol.FieldName);

            }
        }

        /// <summary>
        /// Sets captions for the six columns of the top number grid. ITEM_BILL_STATE matches none
        /// of the tests and is looked up by its field name, although it is hidden.
        /// </summary>
        private void setLanguageforGridControlDetail(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdView.Columns)
            {
                // ITEM_FORM_SYMBOL is tested first. None of the five names contains another, so
                // the order does not change the result here.
                if (grdCol.FieldName.IndexOf("ITEM_FORM_SYMBOL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("lbl_formofinvoice");
                else if (grdCol.FieldName.IndexOf("ITEM_BILL_SYMBOL") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("SERIAL_NO");
                else if (grdCol.FieldName.IndexOf("ITEM_BILL_NUMBER") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("lblVAT_NO");
                else if (grdCol.FieldName.IndexOf("ITEM_BILL_YMD") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("VAT_YMD");
                else if (grdCol.FieldName.IndexOf("ITEM_BILL_STATE_DISPLAY") > -1) grdCol.Caption = LanguageManager.Instance.getLanguage("lblState");
                else grdCol.Caption = LanguageManager.Instance.getLanguage(grdCol.FieldName);
            }
        }

        /// <summary>
        /// Reloads both grids and then sets the control texts. The grids go first so that their
        /// captions, set during the load, also use the new language.
        /// </summary>
        public void changeLanguage()
        {
            // This reloads only while the form is shown. Otherwise the Shown handler loads the
            // data later.
            if (this.Visible)
            {
                getDataTop(gridControlNumber);
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns the lower grid's rows as a new table, or null when the grid has no data source.
        /// The cast holds because setGridData always binds a DataView.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (null != gridControl.DataSource)
            {
                // ToTable copies the rows in the view's current sort order and keeps only those
                // that pass its RowFilter.
                dt = ((DataView)gridControl.DataSource).ToTable();
            }

            return dt;
        }

        /// <summary>
        /// Supplies a MyFormPainter built from this form and its look-and-feel to draw the form
        /// border.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }
        #region Event
        /// <summary>
        /// The first load happens here rather than in the constructor, so the wait form and the
        /// queries run only once the form is on screen.
        /// </summary>
        public void frmChitBillReportUsing_Shown(object sender, EventArgs e)
        {
            // printGridControl exists only to build a print in another language, so it is never
            // shown.
            this.printGridControl.Visible = false;/*인쇄용 그리드 숨기기*/
            // The top grid is loaded before the summary because getData needs the tbFilter that
            // getDataTop builds.
            getDataTop(gridControlNumber);
            getData(gridControl);
            // Control texts are set last, after both grids have their data and captions.
            setLanguageforControls();
        }

        /// <summary>
        /// A reload happens only when the input log grew since the form last lost focus, which
        /// avoids a query round on every activation.
        /// </summary>
        private void frmChitBillReportUsing_Activated(object sender, EventArgs e)
        {
            // While the form is still initializing, activation does not query the database.
            if (!this.IsInitializing)
            {
                // One small query per activation reads the current highest log key. For example, a
                // key of 120 at deactivation and 125 now causes a reload, while 120 now does
                // nothing.
                int max = getLogDataInputMax();
                if (max > iInputDataMax)
                {
                    getDataTop(gridControlNumber);
                    getData(gridControl);
                }
            }
        }

        /// <summary>
        /// Runs each time the form loses focus.
        /// </summary>
        private void frmChitBillReportUsing_Deactivate(object sender, EventArgs e)
        {
            // This remembers the latest log key so that the next activation can detect new input.
            iInputDataMax = getLogDataInputMax();
        }

        /// <summary>
        /// An open tooltip is closed when the form moves, so it is not left at the old position.
        /// </summary>
        private void frmChitBillReportUsing_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// The same tooltip cleanup runs when the form closes.
        /// </summary>
        public void frmChitBillReportUsing_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even while a
        /// grid or date box has focus.
        /// </summary>
        private void frmChitBillReportUsing_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifier keys, so each case matches only that exact
            // combination. For example, Ctrl+Shift+Q falls to default.
            switch (e.KeyData)
            {
                case Keys.Control | Keys.Q:
                    this.Close();
                    break;
                case Keys.Control | Keys.F:
                    // Ctrl+F reopens the number grid's find panel. Its close button is hidden in
                    // initControl.
                    grdViewNumber.ShowFindPanel();
                    break;
                case Keys.Control | Keys.P:
                    // Ctrl+P opens the print group of the navigation bar.
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.I:
                    break;
                case Keys.Control | Keys.H:
                    // Ctrl+H calls the double-click handler with grdViewNumber as sender and null
                    // event arguments.
                    grdView_DoubleClick (grdViewNumber, null);
                    break;
                case Keys.F3:
                    // F3 toggles the state of the navigation bar pane.
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Control | Keys.G:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles key presses in the two date boxes wired in registEvent.
        /// </summary>
        private void ucDate11_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;
            // Only a plain Enter passes this test. Enter with a modifier such as Shift has a
            // different KeyData and is ignored.
            if (key != Keys.Return) return;

            // buttonSearch_Click does not read its arguments, so nulls are passed.
            buttonSearch_Click(null, null);
        }

        //조회
        public void buttonSearch_Click(object sender, EventArgs e)
        {
            // getDataTop runs first because it fills tbFilter, which getData uses to filter
            // serials.
            getDataTop(gridControlNumber);
            getData(gridControl);
        }
        #endregion

        #region 조회
        /// <summary>
        /// 조회
        /// </summary>
        private void getData(GridControl grid)
        {
            // The wait form opened here is closed in the finally block, so it also closes when the
            // query throws.
            Common.ShowWaitForm(this);

            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
            try
            {
                // Dates are passed as yyyyMMdd text. The end date is included by the procedure's
                // own logic.
                string sql = "CALL getChitBillReportUsing('" + startDate.ToString("yyyyMMdd") + "', '" + endDate.ToString("yyyyMMdd") + "');";
                // Runs the summary procedure. Its first table supplies every column that
                // setDataProcess and setGridControlAttribute read by name.
                DataSet ds = Net_Procedur.Instance.execute(sql);
                
                // When no table comes back, the grid keeps its previous rows and only the captions
                // are refreshed in finally.
                if (ds != null && ds.Tables.Count > 0)
                { 
                    if (tbFilter != null)
                    {
                        // "1=2" seeds the filter so that each serial can be added with " or ".
                        // With no serials in tbFilter every row is hidden. tbFilter is filled by
                        // getDataTop, so getDataTop must run before this method.
                        string str = "1=2 ";
                        // One OR term is appended per serial in tbFilter. Serials go through no
                        // escaping here, unlike the SQL text built elsewhere in this form.
                        foreach (DataRow dr in tbFilter.Rows)
                            str = str +  " or BILL_SYMBOL = '" + dr["ITEM_BILL_SYMBOL"].ToString() + "' ";
                        // The filter is set on the table's DefaultView, the same view that is
                        // bound on the next lines, so the grid and a later print see the same
                        // filtered rows.
                        ds.Tables[0].DefaultView.RowFilter = str;
                    }
                    DataView dv = ds.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            finally
            {
                // Captions are reapplied in finally, so the grid is relabeled even when the load
                // failed.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }

        }

        /// <summary>
        /// Binds a DataView to a summary grid while keeping the focused row and the column filters.
        /// bDataProcess defaults to true, and when it is true setDataProcess changes the rows
        /// before the view is bound.
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // A null view or grid leaves the grid as it is.
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;
            // The focused handle is read before the data source changes, because rebinding resets
            // focus.
            int RowHandle = grdView.FocusedRowHandle;

            // The active column filters are copied before the data source is replaced, because
            // PopulateColumns rebuilds the columns.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] columnFilters = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[grdView.ActiveFilter.Count];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo columnFilter = grdView.ActiveFilter[i];
                columnFilters[i] = columnFilter;
            }

            // The computed range columns are filled before binding, so the grid's first paint
            // already shows them.
            if (bDataProcess) setDataProcess(dv);
            // Binding the DataView makes the grid follow its RowFilter and sort.
            grid.DataSource = dv;

            // PopulateColumns rebuilds the columns from the view's schema. BestFitColumns then
            // sizes them to their content, and turning ColumnAutoWidth off keeps those widths
            // instead of stretching them to the grid.
            grdView.PopulateColumns();
            grdView.BestFitColumns();
            grdView.OptionsView.ColumnAutoWidth = false;
            // The text in the find panel is applied again to the new rows, so a search typed
            // before the reload stays in effect.
            grdView.ApplyFindFilter(grdView.FindFilterText);

            // Bands and summaries look columns up by field name, so they can be set only after
            // PopulateColumns has created those columns.
            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // The previous focus is restored only if that row handle still exists after the
            // reload.
            if (RowHandle >= 0 && grdView.RowCount > RowHandle) grdView.FocusedRowHandle = RowHandle;

            for (int i = 0; i < columnFilters.Length ; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo columnFilter = columnFilters[i];
                // -999997 is the grid's auto-filter row handle. Writing the old values into it
                // reapplies each column filter.
                grdView.SetRowCellValue(-999997,columnFilter.Column, columnFilter.Filter.Value);
            }
        }

        /// <summary>
        /// Fills the derived columns of each summary row in place: the used range, the opening
        /// range and total, the total of all uses, and the closing range and total. It runs one
        /// database query per row.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            // The start date limits the opening-balance query below to records dated before the
            // period.
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
            int from;
            int to;
            int op_from;
            int op_to;
            int used_from;
            int used_to;
            int used_used;
            int used_del;
            int used_loss;
            int used_cancel;
            string sql;
            DataTable dt;
            DataRow dr;
            int closing_from;
            int closing_to;
            // This loops over dv.Table.Rows, which means every row of the table, including rows
            // hidden by the serial RowFilter. Each of those rows also costs an opening-balance
            // query.
            foreach (DataRow row in dv.Table.Rows)
	        {
                // Edits are grouped per row and committed by EndEdit at the bottom of the loop.
                row.BeginEdit();

                // The used range starts at the lowest number that was either issued or voided in
                // the period. It stays empty only when both sources are empty. Example: MIN_USED
                // 12 and MIN_LOSS 9 give "0000009".
                if ((row["MIN_USED_FROM_NUM"] == null || string.IsNullOrEmpty(row["MIN_USED_FROM_NUM"].ToString())) && (row["MIN_LOSS_FROM_NUM"] == null || string.IsNullOrEmpty(row["MIN_LOSS_FROM_NUM"].ToString())))
                {
                    row["USED_FROM_NUM"] = string.Empty;
                }
                else
                {
                    // Only MIN_USED is empty in this branch, so the loss start is used alone.
                    if (row["MIN_USED_FROM_NUM"] == null || string.IsNullOrEmpty(row["MIN_USED_FROM_NUM"].ToString()))
                    {
                        // StringEx.ToInt32 turns the stored text into a number so that the two
                        // sources can be compared.
                        used_from = StringEx.ToInt32(row["MIN_LOSS_FROM_NUM"].ToString());
                    }
                    else if (row["MIN_LOSS_FROM_NUM"] == null || string.IsNullOrEmpty(row["MIN_LOSS_FROM_NUM"].ToString()))
                    {
                        used_from = StringEx.ToInt32(row["MIN_USED_FROM_NUM"].ToString());
                    }
                    else
                    {
                        // Both sources are present, so the lower of the two starts is taken.
                        used_from = Math.Min(StringEx.ToInt32(row["MIN_USED_FROM_NUM"].ToString()), StringEx.ToInt32(row["MIN_LOSS_FROM_NUM"].ToString()));
                    }

                    // Numbers are zero-padded to seven digits, so 46 becomes "0000046". Later
                    // steps compare these strings against release numbers, so the padding has to
                    // match theirs.
                    row["USED_FROM_NUM"] = used_from.ToString("D7");
                }

                // The used range ends at the highest issued or voided number. A missing side
                // parses as 0 and so never wins the Max.
                if ((row["MAX_USED_TO_NUM"] == null || string.IsNullOrEmpty(row["MAX_USED_TO_NUM"].ToString())) && (row["MAX_LOSS_TO_NUM"] == null || string.IsNullOrEmpty(row["MAX_LOSS_TO_NUM"].ToString())))
                {
                    // With no issued or voided number in the period, the used end is left blank.
                    row["USED_TO_NUM"] = string.Empty;
                }
                else
                {
                    used_to = Math.Max(StringEx.ToInt32(row["MAX_USED_TO_NUM"].ToString()), StringEx.ToInt32(row["MAX_LOSS_TO_NUM"].ToString()));
                    row["USED_TO_NUM"] = used_to.ToString("D7");
                }

                #region OP_FROM_NUM, OP_TO_NUM, OP_TOTAL
                
                // Opening balance: the release span dated before the start date, plus the highest
                // number issued or voided before it, for this form and serial.
                sql = @"SELECT 
                    (SELECT MIN(BR2.FROM_NUM) FROM CHIT_BILL_RELEASE BR2 WHERE (BR2.ISDEL IS NULL OR BR2.ISDEL != '1') AND BR2.FORM_SYMBOL = BR.FORM_SYMBOL AND BR2.BILL_SYMBOL = BR.BILL_SYMBOL AND BR2.RELEASE_YMD < " + startDate.ToString("yyyyMMdd") + @") AS RELEASE_FROM_NUM,
                    (SELECT MAX(BR2.TO_NUM) FROM CHIT_BILL_RELEASE BR2 WHERE (BR2.ISDEL IS NULL OR BR2.ISDEL != '1') AND BR2.FORM_SYMBOL = BR.FORM_SYMBOL AND BR2.BILL_SYMBOL = BR.BILL_SYMBOL AND BR2.RELEASE_YMD <" + startDate.ToString("yyyyMMdd") + @") AS RELEASE_TO_NUM,
                    (MAX(CD.VAT_CHIT_NO)) AS MAX_USED_TO_NUM,
                    (MAX(BL.BILL_NUM)) AS MAX_LOSS_TO_NUM 
                    FROM CHIT_BILL_RELEASE BR 
                    LEFT JOIN CHIT_BILL_LOSS BL ON BR.BILL_RELEASE_CD=BL.BILL_RELEASE_CD AND (BL.ISDEL IS NULL OR BL.ISDEL != '1') AND BL.BILL_LOSS_YMD < " + startDate.ToString("yyyyMMdd") + @" 
                    LEFT JOIN ChitDetailInfo CD ON CD.VAT_SERIAL_NO = BR.BILL_SYMBOL AND IFNULL(CD.ISDEL,'0') != '1' AND CD.VAT_YMD < " + startDate.ToString("yyyyMMdd") + @"
                    WHERE BR.FORM_SYMBOL = '" + escapeSql(row["FORM_SYMBOL"].ToString()) + @"' AND BR.BILL_SYMBOL = '" + escapeSql(row["BILL_SYMBOL"].ToString()) + "' AND (BR.ISDEL IS NULL OR BR.ISDEL != 1) GROUP BY BR.FORM_SYMBOL,BR.BILL_SYMBOL";

                // The WHERE clause fixes both symbols and the query groups by those same two, so
                // the result has at most one row.
                dt = Net_Procedur.Instance.executeTable(sql);

                // No row means this form and serial has no release that is not deleted, so there
                // is no opening stock.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The single grouped row holds the earlier release bounds and the earlier
                    // usage maxima.
                    dr = dt.Rows[0];
                    // When nothing was issued or voided before the start date, the whole earlier
                    // release range counts as opening stock.
                    if ((dr["MAX_USED_TO_NUM"] == null || string.IsNullOrEmpty(dr["MAX_USED_TO_NUM"].ToString())) && (dr["MAX_LOSS_TO_NUM"] == null || string.IsNullOrEmpty(dr["MAX_LOSS_TO_NUM"].ToString())))
                    {
                        // The earlier release bounds are copied as they come back from the query,
                        // without D7 padding.
                        row["OP_FROM_NUM"] = dr["RELEASE_FROM_NUM"].ToString();
                        row["OP_TO_NUM"] = dr["RELEASE_TO_NUM"].ToString();
                    }
                    else
                    {
                        // This is a string comparison. When the highest used number equals the
                        // last released number, nothing was left open at the start.
                        if (dr["MAX_USED_TO_NUM"].ToString() == dr["RELEASE_TO_NUM"].ToString())
                        {
                            // Both opening bounds are blanked, so OP_TOTAL below counts only the
                            // period release.
                            row["OP_FROM_NUM"] = string.Empty;
                            row["OP_TO_NUM"] = string.Empty;
                        }
                        else
                        {
                            // Opening stock begins one past the highest earlier issued or voided
                            // number. Example: used 40 and lost 45 with release end 100 give an
                            // opening range of "0000046" to 100.
                            from = Math.Max(StringEx.ToInt32(dr["MAX_USED_TO_NUM"].ToString()), StringEx.ToInt32(dr["MAX_LOSS_TO_NUM"].ToString())) + 1;
                            row["OP_FROM_NUM"] = from.ToString("D7");
                            // The opening end is always the earlier release end, whatever the
                            // start.
                            row["OP_TO_NUM"] = dr["RELEASE_TO_NUM"].ToString();
                        }
                    }
                }
                else
                {
                    // No earlier release row, so both opening bounds are empty strings, which
                    // parse as 0 below.
                    row["OP_FROM_NUM"] = string.Empty;
                    row["OP_TO_NUM"] = string.Empty;
                }

                // OP_TOTAL counts the opening range plus the range released in the period. An
                // empty bound parses as 0, and that marks its side as absent.
                if (row["OP_FROM_NUM"] == null && row["OP_TO_NUM"] == null && row["RELEASE_FROM_NUM"] == null && row["RELEASE_TO_NUM"] == null)
                {
                    row["OP_TOTAL"] = 0;
                }
                else
                {
                    // Parses the period release bounds and the opening bounds. An empty string
                    // parses as 0, which the branches below read as a missing range.
                    to = StringEx.ToInt32(row["RELEASE_TO_NUM"].ToString());
                    from = StringEx.ToInt32(row["RELEASE_FROM_NUM"].ToString());
                    op_to = StringEx.ToInt32(row["OP_TO_NUM"].ToString());
                    op_from = StringEx.ToInt32(row["OP_FROM_NUM"].ToString());
                    // With no release in the period only the opening range counts. Example:
                    // 46..100 gives 55.
                    if (from == 0 && to == 0)
                    {
                        row["OP_TOTAL"] = op_to - op_from + 1;
                    }
                    else if (op_from == 0 && op_to == 0)
                    {
                        // Only the period release counts. For example, 101..200 gives 100.
                        row["OP_TOTAL"] = to - from + 1;
                    }
                    else
                    {
                        // Both ranges are present. Example: opening 46..100 (55) plus released
                        // 101..200 (100) gives 155.
                        row["OP_TOTAL"] = op_to - op_from + 1 + to - from + 1;
                    }
                }

                #endregion

                // These four counts come from the procedure. An empty value parses as 0, so it
                // adds nothing to the sum below.
                used_used = StringEx.ToInt32(row["USED_TOTAL"].ToString());
                used_del = StringEx.ToInt32(row["DEL_TOTAL"].ToString());
                used_loss = StringEx.ToInt32(row["LOSS_TOTAL"].ToString());
                used_cancel = StringEx.ToInt32(row["CANCEL_TOTAL"].ToString());

                // USED_ALL_TOTAL is the sum of issued, deleted, lost and cancelled counts.
                // Example: 10 + 1 + 2 + 0 gives 13.
                row["USED_ALL_TOTAL"] = used_used + used_del + used_loss + used_cancel;

                // When nothing was released in the period, the closing end falls back to the
                // earlier release end in PRE_RELEASE_TO_NUM.
                string dr_rl_to = string.IsNullOrEmpty(row["RELEASE_TO_NUM"].ToString()) ? row["PRE_RELEASE_TO_NUM"].ToString() : row["RELEASE_TO_NUM"].ToString();

                // When the used range reaches the last released number, no closing stock remains.
                if (row["USED_TO_NUM"].ToString() == dr_rl_to)
                {
                    row["CLOSING_FROM_NUM"] = string.Empty;
                    row["CLOSING_TO_NUM"] = string.Empty;
                    // DBNull is used so that the cell shows empty and the zero blanking further
                    // down has nothing to change.
                    row["CLOSING_TOTAL"] = DBNull.Value;
                }
                else
                {
                    // Closing stock runs from one past the last used number to the release end.
                    // Example: used to 150 with release end 200 gives 151..200, a total of 50.
                    closing_from = StringEx.ToInt32(row["USED_TO_NUM"].ToString()) + 1;
                    closing_to = StringEx.ToInt32(dr_rl_to);
                    row["CLOSING_FROM_NUM"] = closing_from.ToString("D7");
                    row["CLOSING_TO_NUM"] = closing_to.ToString("D7");
                    row["CLOSING_TOTAL"] = closing_to - closing_from + 1;
                }

                
                // When nothing was used in the period, the closing range overrides the one above.
                // It is the union of the opening and released ranges: lowest start, highest end. A
                // side that is 0 is treated as absent.
                if (row["USED_ALL_TOTAL"] == null || StringEx.ToInt32(row["USED_ALL_TOTAL"].ToString()) == 0)
                {
                    to = StringEx.ToInt32(row["RELEASE_TO_NUM"].ToString());
                    from = StringEx.ToInt32(row["RELEASE_FROM_NUM"].ToString());
                    op_to = StringEx.ToInt32(row["OP_TO_NUM"].ToString());
                    op_from = StringEx.ToInt32(row["OP_FROM_NUM"].ToString());

                    if (op_from == 0)
                    {
                        // With no opening range the closing range starts at the release start,
                        // which may also be 0.
                        closing_from = from;
                    }
                    else if (from == 0)
                    {
                        // With no release in the period the closing range starts at the opening
                        // start.
                        closing_from = op_from;
                    }
                    else
                    {
                        // Both starts exist. For example, opening 46 and release 101 give 46.
                        closing_from = Math.Min(op_from, from);
                    }

                    // The larger end wins. For example, opening end 100 and release end 200 give
                    // 200, so 46..200 totals 155.
                    closing_to = Math.Max(op_to, to);
                    row["CLOSING_FROM_NUM"] = closing_from.ToString("D7");
                    row["CLOSING_TO_NUM"] = closing_to.ToString("D7");

                    if (closing_from == 0 && closing_to == 0)
                    {
                        // With no ranges at all the total is 0, and the blanking below turns it
                        // into DBNull.
                        row["CLOSING_TOTAL"] = 0;
                    }
                    else
                    {
                        row["CLOSING_TOTAL"] = closing_to - closing_from + 1;
                    }
                }

                // Zero totals are blanked to DBNull so the cells show empty instead of 0.
                if (row["OP_TOTAL"] != null && StringEx.ToInt32(row["OP_TOTAL"].ToString()) == 0) row["OP_TOTAL"] = DBNull.Value;
                if (row["USED_ALL_TOTAL"] != null && StringEx.ToInt32(row["USED_ALL_TOTAL"].ToString()) == 0) row["USED_ALL_TOTAL"] = DBNull.Value;
                if (row["USED_TOTAL"] != null && StringEx.ToInt32(row["USED_TOTAL"].ToString()) == 0) row["USED_TOTAL"] = DBNull.Value;
                if (row["DEL_TOTAL"] != null && StringEx.ToInt32(row["DEL_TOTAL"].ToString()) == 0) row["DEL_TOTAL"] = DBNull.Value;
                if (row["LOSS_TOTAL"] != null && StringEx.ToInt32(row["LOSS_TOTAL"].ToString()) == 0) row["LOSS_TOTAL"] = DBNull.Value;
                if (row["CANCEL_TOTAL"] != null && StringEx.ToInt32(row["CANCEL_TOTAL"].ToString()) == 0) row["CANCEL_TOTAL"] = DBNull.Value;
                if (row["CLOSING_TOTAL"] != null && StringEx.ToInt32(row["CLOSING_TOTAL"].ToString()) == 0) row["CLOSING_TOTAL"] = DBNull.Value;
                // Commits the row's edits as one change.
                row.EndEdit();
	        }
        }

        /// <summary>
        /// Rebuilds the band headers of a summary grid and places each column in its band, hides
        /// helper columns and shows only the bill-kind name column for the current language.
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            // The cast needs a banded view. Both the on-screen and the print summary views are
            // banded.
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdView = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)grid.DefaultView;

            // Bands are rebuilt on every load, because PopulateColumns leaves the new columns
            // unbanded.
            grdView.Bands.Clear();
            // Bands appear left to right in the order they are added: key columns, opening total,
            // opening range, release range, used range, and then the used, deleted, lost,
            // cancelled and closing groups.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band0 = grdView.Bands.Add();
            band0.Caption = "";
            band0.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size); ;
            band0.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band00 = grdView.Bands.Add();
            band00.Caption = "";
            band00.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size); ;
            band00.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band1 = grdView.Bands.Add();
            band1.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG35");
            band1.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size); ;
            band1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band2 = grdView.Bands.Add();
            band2.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG36");
            band2.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size); ;
            band2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band3 = grdView.Bands.Add();
            band3.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG37");
            band3.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size); ;
            band3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band4 = grdView.Bands.Add();
            band4.Caption = "";
            band4.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size); ;
            band4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band5 = grdView.Bands.Add();
            band5.Caption = LanguageManager.Instance.getLanguage("btndelete");
            band5.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size); ;
            band5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band6 = grdView.Bands.Add();
            band6.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG25");
            band6.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size); ;
            band6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band7 = grdView.Bands.Add();
            band7.Caption = LanguageManager.Instance.getLanguage("btncancel2");
            band7.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size); ;
            band7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band8 = grdView.Bands.Add();
            band8.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG40");
            band8.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size); ;
            band8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Each column is moved into its band by field name, so a renamed procedure column
            // changes this layout.
            band0.Columns.Add(grdView.Columns["BILL_KIND_NAME"]);
            band0.Columns.Add(grdView.Columns["FORM_SYMBOL"]);
            band0.Columns.Add(grdView.Columns["BILL_SYMBOL"]);
            band00.Columns.Add(grdView.Columns["OP_TOTAL"]);
            band1.Columns.Add(grdView.Columns["OP_FROM_NUM"]);
            band1.Columns.Add(grdView.Columns["OP_TO_NUM"]);
            band2.Columns.Add(grdView.Columns["RELEASE_FROM_NUM"]);
            band2.Columns.Add(grdView.Columns["RELEASE_TO_NUM"]);
            band3.Columns.Add(grdView.Columns["USED_FROM_NUM"]);
            band3.Columns.Add(grdView.Columns["USED_TO_NUM"]);
            band3.Columns.Add(grdView.Columns["USED_ALL_TOTAL"]);
            band4.Columns.Add(grdView.Columns["USED_TOTAL"]);
            band5.Columns.Add(grdView.Columns["DEL_TOTAL"]);
            band5.Columns.Add(grdView.Columns["DEL_NUM_DETAIL"]);
            band6.Columns.Add(grdView.Columns["LOSS_TOTAL"]);
            band6.Columns.Add(grdView.Columns["LOSS_NUM_DETAIL"]);
            band7.Columns.Add(grdView.Columns["CANCEL_TOTAL"]);
            band7.Columns.Add(grdView.Columns["CANCEL_NUM_DETAIL"]);
            band8.Columns.Add(grdView.Columns["CLOSING_FROM_NUM"]);
            band8.Columns.Add(grdView.Columns["CLOSING_TO_NUM"]);
            band8.Columns.Add(grdView.Columns["CLOSING_TOTAL"]);

            // The helper columns hold earlier release bounds and usage extremes used only in
            // setDataProcess, so they are hidden from view.
            this.grdView.Columns["PRE_RELEASE_FROM_NUM"].Visible = false;
            this.grdView.Columns["PRE_RELEASE_TO_NUM"].Visible = false;
            
            this.grdView.Columns["MIN_USED_FROM_NUM"].Visible = false;
            this.grdView.Columns["MIN_LOSS_FROM_NUM"].Visible = false;
            this.grdView.Columns["MAX_USED_TO_NUM"].Visible = false;
            this.grdView.Columns["MAX_LOSS_TO_NUM"].Visible = false;

            // Reads the saved widths for the menu code under this view's name.
            int[] gridColumnWidthInfo = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.CHIT_BILL_REPORT_USING, grdView.Name);
            // Every column is made read-only and centered, whether or not a band contains it.
            foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdView.Columns)
            {
                grdCol.OptionsColumn.AllowEdit = false;
                grdCol.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                grdCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                
                // Of the BILLKIND_NM_ columns, only the one for the current language stays
                // visible.
                if (grdCol.FieldName.IndexOf("BILLKIND_NM_") == 0)
                {
                    // Other BILLKIND_NM_ columns, which belong to other languages, are hidden.
                    if (grdCol.FieldName != "BILLKIND_NM_" + Config.Instance.configData.languages)
                    {
                        grdCol.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the contents of the top grid with the numbers of one form and serial in the
        /// current date range. tbFilter is not changed, so the summary grid's filter stays as it
        /// was.
        /// </summary>
        private void ShowBillNum(string formsymbol, string billsymbol)
        {
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];

            // Issued numbers and voided numbers are queried separately and merged by
            // createDataSource.
            DataTable dtInfo = getBillInfoTable(formsymbol, billsymbol, startDate, endDate);
            DataTable dtLoss = getBillLossTable(formsymbol, billsymbol, startDate, endDate);
 
            DataTable dt = createDataSource(dtInfo, dtLoss);
     
            // Binds the merged rows through the same path as a full top load, so filters and focus
            // are kept.
            setGridDataTop(gridControlNumber, dt.DefaultView);
        }

        /// <summary>
        /// Loads the number detail for the summary row at the index given. Indexes outside the
        /// visible rows, such as negative group or filter handles, are ignored.
        /// </summary>
        private void selectRow(int index)
        {
            if (index >= 0 && index < grdView.RowCount)
            {
                Common.ShowWaitForm(this);

                // The form and serial are read from the focused row, not from the index argument.
                string formsymbol = grdView.GetFocusedRowCellValue("FORM_SYMBOL").ToString();
                string billsymbol = grdView.GetFocusedRowCellValue("BILL_SYMBOL").ToString();
                // Errors from these queries are not caught here, so the wait form stays open when
                // one throws.
                ShowBillNum(formsymbol, billsymbol);

                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Returns the issued numbers dated within the range, including both end days, for releases
        /// that are not deleted. An empty form or serial adds no condition on that symbol.
        /// </summary>
        private DataTable getBillInfoTable(string formsymbol, string billsymbol, DateTime startDate, DateTime endDate)
        {
            //발행
            string sql = @"SELECT DISTINCT  CD.VAT_CHIT_NO AS BILL_NO, BR.FORM_SYMBOL, BR.BILL_SYMBOL, CD.VAT_YMD AS BILL_YMD, '0' ISNOTUSE FROM ChitDetailInfo CD    INNER JOIN CHIT_BILL_RELEASE BR ON CD.VAT_SERIAL_NO = BR.BILL_SYMBOL WHERE IFNULL(CD.ISDEL,'0') != '1'    AND (BR.ISDEL IS NULL OR BR.ISDEL != '1')    AND CD.VAT_YMD BETWEEN '" + startDate.ToString("yyyyMMdd") + "' AND '" + endDate.ToString("yyyyMMdd") + "'";
            if (!string.IsNullOrEmpty(formsymbol))
                sql += " AND BR.FORM_SYMBOL = '" + escapeSql(formsymbol) + "'";
            if (!string.IsNullOrEmpty(billsymbol))
                sql += " AND BR.BILL_SYMBOL = '" + escapeSql(billsymbol) + "'";
            sql += ";";
            return Net_Procedur.Instance.executeTable(sql);
        }

        /// <summary>
        /// Returns the loss records dated within the range, including both end days, joined to
        /// their release by release code, with the same optional symbol conditions.
        /// </summary>
        private DataTable getBillLossTable(string formsymbol, string billsymbol, DateTime startDate, DateTime endDate)
        {
            string sql = @"SELECT DISTINCT  BL.BILL_NUM, BR.FORM_SYMBOL, BR.BILL_SYMBOL, BL.BILL_LOSS_YMD, BL.BILL_LOSS_TYPE  FROM CHIT_BILL_LOSS BL     INNER JOIN CHIT_BILL_RELEASE BR ON BL.BILL_RELEASE_CD=BR.BILL_RELEASE_CD  WHERE (BL.ISDEL IS NULL OR BL.ISDEL != '1')     AND (BR.ISDEL IS NULL OR BR.ISDEL != '1')     AND BILL_LOSS_YMD BETWEEN '" + startDate.ToString("yyyyMMdd") + @"'     AND '" + endDate.ToString("yyyyMMdd") + "'";
            if (!string.IsNullOrEmpty(formsymbol))
                sql += " AND BR.FORM_SYMBOL = '" + escapeSql(formsymbol) + "'";
            if (!string.IsNullOrEmpty(billsymbol))
                sql += " AND BR.BILL_SYMBOL = '" + escapeSql(billsymbol) + "'";
            sql += ";";
            return Net_Procedur.Instance.executeTable(sql);
        }

        /// <summary>
        /// Builds one table from both query results: issued rows first, then loss rows. Every
        /// column is text, and the state code sits next to its display label.
        /// </summary>
        private DataTable createDataSource(DataTable billInfoTable, DataTable billLossTable)
        {
            DataTable dt = new DataTable("Table");
            DataColumn dc000 = new DataColumn("ITEM_FORM_SYMBOL", typeof(string));
            dc000.MaxLength = 100;
            dt.Columns.Add(dc000);
            DataColumn dc001 = new DataColumn("ITEM_BILL_SYMBOL", typeof(string));
            dc001.MaxLength = 100;
            dt.Columns.Add(dc001);
            DataColumn dc002 = new DataColumn("ITEM_BILL_NUMBER", typeof(string));
            dc002.MaxLength = 100;
            dt.Columns.Add(dc002);
            DataColumn dc003 = new DataColumn("ITEM_BILL_YMD", typeof(string));
            dc003.MaxLength = 100;
            dt.Columns.Add(dc003);
            DataColumn dc004 = new DataColumn("ITEM_BILL_STATE_DISPLAY", typeof(string));
            dc004.MaxLength = 100;
            dt.Columns.Add(dc004);
            DataColumn dc005 = new DataColumn("ITEM_BILL_STATE", typeof(string));
            dc005.MaxLength = 100;
            dt.Columns.Add(dc005);

            DataRow dr_inf;
            DataRow dr_data;
            // Each issued row becomes one detail row with its number, date and state.
            foreach (object infoRow in billInfoTable.Rows)
            {
                dr_inf = (DataRow)infoRow;
                dr_data = dt.NewRow();
                dr_data["ITEM_FORM_SYMBOL"] = dr_inf["FORM_SYMBOL"].ToString();
                dr_data["ITEM_BILL_SYMBOL"] = dr_inf["BILL_SYMBOL"].ToString();
                dr_data["ITEM_BILL_NUMBER"] = dr_inf["BILL_NO"].ToString();
                // Convert.ToDateTime accepts the date value from the query, and ToShortDateString
                // formats it in the current culture, so the dates shown follow the UI language
                // settings.
                dr_data["ITEM_BILL_YMD"] = Convert.ToDateTime(dr_inf["BILL_YMD"]).ToShortDateString();
                // State codes are: 1 issued, 2 not used (when ISNOTUSE is "1"), 3 and 4 for loss
                // rows.
                dr_data["ITEM_BILL_STATE"] = (dr_inf["ISNOTUSE"].ToString() == "1" ? "2" : "1");
                dr_data["ITEM_BILL_STATE_DISPLAY"] = (dr_inf["ISNOTUSE"].ToString() == "1" ? LanguageManager.Instance.getLanguage("TSslipmng_none") : LanguageManager.Instance.getLanguage("State_Use"));
                dt.Rows.Add(dr_data);
            }

            // Each loss row is added after all issued rows. The final order comes from the sort
            // set in setGridDataTop.
            foreach (object lossRow in billLossTable.Rows)
            {
                dr_inf = (DataRow)lossRow;
                dr_data = dt.NewRow();
                dr_data["ITEM_FORM_SYMBOL"] = dr_inf["FORM_SYMBOL"].ToString();
                dr_data["ITEM_BILL_SYMBOL"] = dr_inf["BILL_SYMBOL"].ToString();
                dr_data["ITEM_BILL_NUMBER"] = dr_inf["BILL_NUM"].ToString();
                // The loss date is read as text and parsed by Common.StringToDateTime before it is
                // formatted as a short date.
                dr_data["ITEM_BILL_YMD"] = Common.StringToDateTime(dr_inf["BILL_LOSS_YMD"].ToString()).ToShortDateString();
                // Loss type "1" maps to state 3. Every other type maps to 4, but the display text
                // still separates type "2" from the rest.
                dr_data["ITEM_BILL_STATE"] = dr_inf["BILL_LOSS_TYPE"].ToString() == "1" ? "3" : "4";
                switch (dr_inf["BILL_LOSS_TYPE"].ToString())
                {
                    // Type 1 uses the same label key as band6 in the summary grid, and type 2 uses
                    // the same key as band5.
                    case "1" : dr_data["ITEM_BILL_STATE_DISPLAY"] = LanguageManager.Instance.getLanguage("IMENU_MSG25"); break;
                    case "2" : dr_data["ITEM_BILL_STATE_DISPLAY"] = LanguageManager.Instance.getLanguage("btndelete"); break;
                    default : dr_data["ITEM_BILL_STATE_DISPLAY"] = LanguageManager.Instance.getLanguage("btncancel2"); break;

                }

                dt.Rows.Add(dr_data);
            }

            return dt;
        }

        /// <summary>
        /// Loads every issued and voided number in the range into the top grid and rebuilds
        /// tbFilter from those rows. getData depends on this list.
        /// </summary>
        private void getDataTop(GridControl grid)
        {
            Common.ShowWaitForm(this);

            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
            try
            {
                // Empty symbols mean no form or serial condition, so all serials in the range are
                // returned.
                DataTable dtInfo = getBillInfoTable("", "", startDate, endDate);
                DataTable dtLoss = getBillLossTable("", "", startDate, endDate);

                DataTable dt = createDataSource(dtInfo, dtLoss);
                // This is the distinct list of serials that have an issued or voided number in the
                // range. getData shows only these serials.
                tbFilter = dt.DefaultView.ToTable(true, new string[] { "ITEM_BILL_SYMBOL" });
                setGridDataTop(gridControlNumber, dt.DefaultView);

            }
            catch (Exception ex)
            {
                // On failure tbFilter keeps its previous value, so the next getData filters by the
                // serials of the last successful load.
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            finally
            {
                setLanguageforGridControlDetail(grid);
                Common.CloseWaitForm();
            }

        }

        /// <summary>
        /// Binds the detail rows to the top grid while keeping the focused row and the column
        /// filters, in the same way as setGridData. It also applies the detail captions and closes
        /// the wait form itself.
        /// </summary>
        private void setGridDataTop(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            // The focused handle is saved before the rebind resets it.
            int RowHandle = grdView.FocusedRowHandle;

            //필터조건 보존
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] columnFilters = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[grdView.ActiveFilter.Count];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo columnFilter = grdView.ActiveFilter[i];
                columnFilters[i] = columnFilter;
            }

            if (bDataProcess) setDataProcessTop(dv);
            // Rows are sorted by serial and then by number. Numbers are strings, so this order is
            // textual.
            dv.Sort = "ITEM_BILL_SYMBOL, ITEM_BILL_NUMBER";
            // The view is bound after its sort is set, so the first display is already ordered.
            grid.DataSource = dv;

            // Columns are rebuilt from the six detail fields, and the saved find text is applied
            // to the new rows.
            grdView.PopulateColumns();
            grdView.ApplyFindFilter(grdView.FindFilterText);
            grdView.BestFitColumns();
            grdView.OptionsView.ColumnAutoWidth = false;

            // The grouping and saved widths are applied before focus is restored. The restore on
            // the next line overrides the reset to row 0 done by setGroupColumn.
            setGridControlAttributeTop(grid);
            if (RowHandle >= 0 && grdView.RowCount > RowHandle) grdView.FocusedRowHandle = RowHandle;

            //필터조건 재설정
            for (int i = 0; i < columnFilters.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo columnFilter = columnFilters[i];
                grdView.SetRowCellValue(-999997, columnFilter.Column, columnFilter.Filter.Value);
            }

            // The detail captions are set again, because PopulateColumns resets column captions.
            setLanguageforGridControlDetail(grid);
            Common.CloseWaitForm();
        }

        private void setDataProcessTop(DataView dv)
        {
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
        }

        /// <summary>
        /// Groups the top grid by form symbol, applies saved column widths and hides the raw state
        /// code.
        /// </summary>
        private void setGridControlAttributeTop(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            setGroupColumn(grid, new string[] { "ITEM_FORM_SYMBOL" });

            // Saved widths are stored per menu code and view name, and setColumnWidthInfo in the
            // width handler writes them under grdViewNumber's name.
            int[] gridColumnWidthInfo = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.CHIT_BILL_REPORT_USING, grdView.Name);
            foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdView.Columns)
            {
                // Saved widths are applied only when a saved entry exists for the column's
                // absolute index.
                if (null != gridColumnWidthInfo && gridColumnWidthInfo.Length > grdCol.AbsoluteIndex && grdCol.AbsoluteIndex >= 0)
                {
                    int colWidth = gridColumnWidthInfo[grdCol.AbsoluteIndex];
                    grdCol.Width = colWidth;
                }
                //발행/폐기/파기/취소
                if (grdCol.FieldName.Equals("ITEM_BILL_STATE"))
                {
                    grdCol.Visible = false;
                }
                // Every column of the top grid is made read-only.
                grdCol.OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// When focus moves to another summary row, the top grid is replaced with that row's
        /// numbers.
        /// </summary>
        public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            selectRow(e.FocusedRowHandle);
        }

        public void grdView_RowClick(object sender, RowClickEventArgs e)
        {
            // With a single row the focused row never changes, so a click has to trigger the
            // detail load here.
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

        /// <summary>
        /// Saves the current width of every column of grdViewNumber, in column order, as one array.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Widths are saved for grdViewNumber under its own name, so that
            // setGridControlAttributeTop can restore them.
            int[] gridColChanged = new int[grdViewNumber.Columns.Count];
            for (int i = 0; i < grdViewNumber.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn grdCol = grdViewNumber.Columns[i];
                gridColChanged[i] = grdCol.Width;
            }
            // The array is written under the same menu code and view name that
            // setGridControlAttributeTop reads.
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.CHIT_BILL_REPORT_USING, grdViewNumber.Name, gridColChanged);
        }

        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if(grdViewNumber.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdViewNumber.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// A press outside the data rows stores a negative handle, and selectRows then does
        /// nothing.
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // The row under the mouse when the button is pressed is the anchor for drag selection.
            startRowHandle = this.getRowAt(sender as GridView, e.X, e.Y);
        }

        /// <summary>
        /// Runs on every mouse move, with or without a pressed button.
        /// </summary>
        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            int rowHandle = this.getRowAt(sender as GridView, e.X, e.Y);
            // For example, moving within row 3 does nothing. Entering row 4 after a press on row 1
            // selects rows 1 to 4.
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                this.selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        /// <summary>
        /// Clearing both handles ends the drag, so later moves without a press do not change the
        /// selection.
        /// </summary>
        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// Finds the search box in the lower grid's find panel and routes its Tab key to
        /// mru_PreviewKeyDown.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {

            if (grdView.IsFindPanelVisible)
            {
                // The find box is located by position: the first FindControl of the grid, its
                // first child as a LayoutControl, and that layout's third item as the MRUEdit. A
                // different find panel layout changes what these indexes reach.
                var findControl = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                var layoutControl = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                var mru = (layoutControl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as MRUEdit;
                // Removing the handler before adding it keeps exactly one subscription, even
                // though Layout fires many times.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }
  
        /// <summary>
        /// Runs before the search box processes a key.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Tab in the find box is turned into Down. It is posted with BeginInvoke so that
                // it runs after the current key is processed.
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as MRUEdit).SendKey(args)));
            }
        }

        /// <summary>
        /// Sets the grouping of a grid from the given column names, then focuses the first row and
        /// expands every group.
        /// </summary>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            int i = 0;
            foreach (string columnName in p)
            {
                // Group levels follow the order of the names given. Names that are not present are
                // skipped without using up a level.
                if (null != (grdView.Columns[columnName])) grdView.Columns[columnName].GroupIndex = i++;
            }

            // Focus moves to the first row after regrouping, and all groups are expanded.
            grdView.FocusedRowHandle = 0;
            // Group footers are shown only for expanded groups, which replaces the VisibleAlways
            // mode set in the designer.
            grdView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            grdView.ExpandAllGroups();
        }

        /// <summary>
        /// Rebuilds the group summaries and adds a Sum total and a Sum group summary for each
        /// AMOUNT column. Other columns keep whatever summaries they had.
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;
            // Clearing first keeps group summaries from piling up when the grid reloads.
            grdView.GroupSummary.Clear();

            string format = string.Empty;
            foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdView.Columns)
            {
                // Summaries are added only to columns whose name contains AMOUNT. FC_ columns use
                // Common.NUMBER_DIGIT decimals, and all others use whole numbers.
                if (grdCol.FieldName.IndexOf("AMOUNT") > -1)
                {
                    if (grdCol.FieldName.IndexOf("FC_") > -1) format = "N" + Common.NUMBER_DIGIT;
                    else format = "N0";

                    grdCol.Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, grdCol.FieldName, "{0:" + format + "}");
                    grdCol.Summary.Add(item);
                    DevExpress.XtraGrid.GridGroupSummaryItem itemGroup = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, grdCol.FieldName, grdCol, "{0:" + format + "}");
                    grdView.GroupSummary.Add(itemGroup);
                }
            }
        }

        /// <summary>
        /// Replaces the selection with the rows from startRow to endRow. SelectRange accepts the
        /// two handles in either order, so dragging upward works as well.
        /// </summary>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            // Selection happens only while the button is held, which means startRow is set, and
            // while the pointer is over a row.
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection batch the clear and the range into one selection
                // change.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// Returns the row handle under a point given in the view's client coordinates.
        /// </summary>
        private int getRowAt(GridView view, int x, int y)
        {
            // The hit test returns a negative handle when the point is outside the data rows.
            var info = view.CalcHitInfo(new Point(x, y));
            return info.RowHandle;
        }
        #endregion

        #region Common

        /// <summary>
        /// Reads the highest INPUT_LOG_CD in log_data_input. It runs on every activation and every
        /// deactivation.
        /// </summary>
        private int getLogDataInputMax()
        {
            int max = 0;
            string sql = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = Net_Procedur.Instance.execute(sql);
            // A failed or empty result leaves max at 0, which never triggers a reload because
            // iInputDataMax is at least 0.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // This returns 0 when the log is empty or the value does not parse.
                max = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }
            return max;
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal in the queries of this form.
        /// </summary>
        private static string escapeSql(string value)
        {
            if (value == null) return string.Empty;
            // Backslashes are doubled first, then single quotes. Example: O'K becomes O''K. Null
            // gives an empty string.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Picks one text from the KOR, ENG and VIET variants of a column prefix in a row. Missing
        /// columns count as empty.
        /// </summary>
        private string getLanguage(DataRow row, string str)
        {
            string ret = string.Empty;
            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;
            // The current language wins when it is filled. Otherwise the other languages are
            // tried, with the later assignments taking priority. Example: with KOR set, the result
            // is kor, then eng, then viet. An unknown language setting returns an empty string.
            switch (Config.Instance.configData.languages)
            {
                case "KOR":
                    if (viet != string.Empty) ret = viet;
                    if (eng != string.Empty) ret = eng;
                    if (kor != string.Empty) ret = kor;
                    break;
                case "ENG":
                    if (viet != string.Empty) ret = viet;
                    if (kor != string.Empty) ret = kor;
                    if (eng != string.Empty) ret = eng;
                    break;
                case "VIET":
                    if (kor != string.Empty) ret = kor;
                    if (eng != string.Empty) ret = eng;
                    if (viet != string.Empty) ret = viet;
                    break;
                default:
                    break;
            }
            return ret;
        }

        #endregion

        #region 디자인
        /// <summary>
        /// disposing is true when Dispose is called from code and false when called from the
        /// finalizer. Only the first case releases the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. A vertical split puts the date and search panel above the
        /// content. The content is split again, with the number grid on top and a panel holding the
        /// print grid and the summary grid below. The navigation bar sits beside them. KeyPreview
        /// is turned on so that the form's shortcut handler sees keys first, and the form opens
        /// maximized and without a taskbar entry.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChitBillReportUsing));
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ucDate11 = new AccountManager.ucDate1();
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlNumber = new HideableGroupRowFooters.MyGridControl();
            this.grdViewNumber = new HideableGroupRowFooters.MyGridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.printGridControl = new HideableGroupRowFooters.MyGridControl();
            this.printGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // plTop
            // 
            this.plTop.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("plTop.Appearance.Font")));
            this.plTop.Appearance.Options.UseFont = true;
            this.plTop.Controls.Add(this.buttonSearch);
            this.plTop.Controls.Add(this.ucDate11);
            resources.ApplyResources(this.plTop, "plTop");
            this.plTop.Name = "plTop";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("buttonSearch.Appearance.Font")));
            this.buttonSearch.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.buttonSearch, "buttonSearch");
            this.buttonSearch.Name = "buttonSearch";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate11.Appearance.Font")));
            this.ucDate11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate11, "ucDate11");
            this.ucDate11.Name = "ucDate11";
            // 
            // splMain
            // 
            resources.ApplyResources(this.splMain, "splMain");
            this.splMain.Horizontal = false;
            this.splMain.Name = "splMain";
            // 
            // splMain.Panel1
            // 
            this.splMain.Panel1.Controls.Add(this.plTop);
            // 
            // splMain.Panel2
            // 
            this.splMain.Panel2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.Appearance.Font")));
            this.splMain.Panel2.Appearance.Options.UseFont = true;
            this.splMain.Panel2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.AppearanceCaption.Font")));
            this.splMain.Panel2.AppearanceCaption.Options.UseFont = true;
            this.splMain.Panel2.Controls.Add(this.splitContainerControl1);
            this.splMain.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splMain.SplitterPosition = 52;
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl2);
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl3);
            this.splitContainerControl1.SplitterPosition = 238;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControlNumber);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // gridControlNumber
            // 
            resources.ApplyResources(this.gridControlNumber, "gridControlNumber");
            this.gridControlNumber.MainView = this.grdViewNumber;
            this.gridControlNumber.Name = "gridControlNumber";
            this.gridControlNumber.TabStop = false;
            this.gridControlNumber.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewNumber});
            // 
            // grdViewNumber
            // 
            this.grdViewNumber.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.ColumnFilterButton.Font")));
            this.grdViewNumber.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdViewNumber.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.ColumnFilterButtonActive.Font")));
            this.grdViewNumber.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdViewNumber.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.CustomizationFormHint.Font")));
            this.grdViewNumber.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdViewNumber.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.DetailTip.Font")));
            this.grdViewNumber.Appearance.DetailTip.Options.UseFont = true;
            this.grdViewNumber.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.Empty.Font")));
            this.grdViewNumber.Appearance.Empty.Options.UseFont = true;
            this.grdViewNumber.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.EvenRow.Font")));
            this.grdViewNumber.Appearance.EvenRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FilterCloseButton.Font")));
            this.grdViewNumber.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdViewNumber.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FilterPanel.Font")));
            this.grdViewNumber.Appearance.FilterPanel.Options.UseFont = true;
            this.grdViewNumber.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FixedLine.Font")));
            this.grdViewNumber.Appearance.FixedLine.Options.UseFont = true;
            this.grdViewNumber.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FocusedCell.Font")));
            this.grdViewNumber.Appearance.FocusedCell.Options.UseFont = true;
            this.grdViewNumber.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FocusedRow.Font")));
            this.grdViewNumber.Appearance.FocusedRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.FooterPanel.Font")));
            this.grdViewNumber.Appearance.FooterPanel.Options.UseFont = true;
            this.grdViewNumber.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.GroupButton.Font")));
            this.grdViewNumber.Appearance.GroupButton.Options.UseFont = true;
            this.grdViewNumber.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.GroupFooter.Font")));
            this.grdViewNumber.Appearance.GroupFooter.Options.UseFont = true;
            this.grdViewNumber.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.GroupPanel.Font")));
            this.grdViewNumber.Appearance.GroupPanel.Options.UseFont = true;
            this.grdViewNumber.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.GroupRow.Font")));
            this.grdViewNumber.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.HeaderPanel.Font")));
            this.grdViewNumber.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewNumber.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.HideSelectionRow.Font")));
            this.grdViewNumber.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.HorzLine.Font")));
            this.grdViewNumber.Appearance.HorzLine.Options.UseFont = true;
            this.grdViewNumber.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.OddRow.Font")));
            this.grdViewNumber.Appearance.OddRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.Preview.Font")));
            this.grdViewNumber.Appearance.Preview.Options.UseFont = true;
            this.grdViewNumber.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.Row.Font")));
            this.grdViewNumber.Appearance.Row.Options.UseFont = true;
            this.grdViewNumber.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.RowSeparator.Font")));
            this.grdViewNumber.Appearance.RowSeparator.Options.UseFont = true;
            this.grdViewNumber.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.SelectedRow.Font")));
            this.grdViewNumber.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.TopNewRow.Font")));
            this.grdViewNumber.Appearance.TopNewRow.Options.UseFont = true;
            this.grdViewNumber.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.VertLine.Font")));
            this.grdViewNumber.Appearance.VertLine.Options.UseFont = true;
            this.grdViewNumber.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.Appearance.ViewCaption.Font")));
            this.grdViewNumber.Appearance.ViewCaption.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.EvenRow.Font")));
            this.grdViewNumber.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.FilterPanel.Font")));
            this.grdViewNumber.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.FooterPanel.Font")));
            this.grdViewNumber.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.GroupFooter.Font")));
            this.grdViewNumber.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.GroupRow.Font")));
            this.grdViewNumber.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.HeaderPanel.Font")));
            this.grdViewNumber.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.Lines.Font")));
            this.grdViewNumber.AppearancePrint.Lines.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.OddRow.Font")));
            this.grdViewNumber.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.Preview.Font")));
            this.grdViewNumber.AppearancePrint.Preview.Options.UseFont = true;
            this.grdViewNumber.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdViewNumber.AppearancePrint.Row.Font")));
            this.grdViewNumber.AppearancePrint.Row.Options.UseFont = true;
            this.grdViewNumber.GridControl = this.gridControlNumber;
            this.grdViewNumber.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewNumber.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdViewNumber.Name = "grdViewNumber";
            this.grdViewNumber.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.printGridControl);
            this.panelControl3.Controls.Add(this.gridControl);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // printGridControl
            // 
            this.printGridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("printGridControl.EmbeddedNavigator.Appearance.Font")));
            this.printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.printGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3);
            resources.ApplyResources(this.printGridControl, "printGridControl");
            this.printGridControl.MainView = this.printGridView;
            this.printGridControl.Name = "printGridControl";
            this.printGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printGridView});
            // 
            // printGridView
            // 
            this.printGridView.Appearance.BandPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.BandPanel.Font")));
            this.printGridView.Appearance.BandPanel.Options.UseFont = true;
            this.printGridView.Appearance.BandPanelBackground.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.BandPanelBackground.Font")));
            this.printGridView.Appearance.BandPanelBackground.Options.UseFont = true;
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
            this.printGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.printGridView.GridControl = this.printGridControl;
            this.printGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.printGridView.Name = "printGridView";
            this.printGridView.OptionsView.ShowFooter = true;
            this.printGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand2
            // 
            resources.ApplyResources(this.gridBand2, "gridBand2");
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.BandPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.BandPanel.Font")));
            this.grdView.Appearance.BandPanel.Options.UseFont = true;
            this.grdView.Appearance.BandPanelBackground.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.BandPanelBackground.Font")));
            this.grdView.Appearance.BandPanelBackground.Options.UseFont = true;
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
            this.grdView.Appearance.HeaderPanelBackground.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HeaderPanelBackground.Font")));
            this.grdView.Appearance.HeaderPanelBackground.Options.UseFont = true;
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
            this.grdView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            resources.ApplyResources(this.gridBand1, "gridBand1");
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmChitBillReportUsing
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmChitBillReportUsing.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splMain);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmChitBillReportUsing";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;            
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
