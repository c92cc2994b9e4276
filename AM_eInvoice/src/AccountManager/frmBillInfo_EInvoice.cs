/*
 * Lists e-invoice bills for a date range in a master grid and shows the focused bill's lines in a
 * detail grid. Both grids come from one call to bill_Select_EInvoice, whose first table holds
 * bills and whose second holds lines. getData runs each load: it builds the bill table, fills
 * blank amounts, totals VAT bills from their lines, rebinds both grids, restores filters and
 * widths, and builds a new check-mark selection. The checked rows feed the delete, sign-only (type
 * "1") and certify-and-send (type "2") actions. Both signing actions sign each bill's XML with the
 * company certificate, store it, then reload the finished bills and zip and upload them through
 * eInvoice_MailServices. printDiffLanguage picks which DataSet every load writes and every
 * accessor reads.
 */
namespace AccountManager
{
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using System.Data;
using System.Data.Common;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using AM_eInvoice;
using System.Xml;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using Utils;

/// <summary>
/// The form's designer fields, Dispose and InitializeComponent sit at the end of the class.
/// Everything above them is the list, selection and e-invoice logic.
/// </summary>
public class frmBillInfo_EInvoice : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// InitializeComponent must run before init, because init attaches events to the controls it
    /// creates and configures them.
    /// </summary>
    public frmBillInfo_EInvoice()
    {
        InitializeComponent();
        init();
    }

    /// <summary>
    /// Sets fonts, hooks events and configures the grid, then prepares the currency control and the
    /// nav bar. No data is loaded here. The first query waits for the Shown event, so the
    /// constructor stays free of database calls.
    /// </summary>
    void init()
    {
        Common.SetFont(this);
        registEvent();
        initControl();

        // The currency-type control is initialised before any load, because setMainDataGridView,
        // setDetailDataGridView and ExportZipData all read its result to build the SQL filter and
        // to choose the visible amount columns.
        ucFCType1.init();
        // The nav bar is bound to the same menu code that stores this form's column widths. Its
        // first group is hidden, the button named simpleButton2 is disabled and the second group
        // is shown.
        ucGridNavBar1.init(AccessMenuCode.BILL_INFO_EINVOICE);
        ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
        ucGridNavBar1.setControlEnable(ucGridNavBar1, "simpleButton2", false);
        ucGridNavBar1.showGroup("navBarGroup2");
    }

    /// <summary>
    /// Runs once from init. It sets options that PopulateColumns does not reset, so later reloads
    /// keep the find panel, the auto-filter row and the row-select mode.
    /// </summary>
    void initControl()
    {
        if (!grdView.IsFindPanelVisible)
        {
            grdView.ShowFindPanel();
            grdView.OptionsFind.ShowCloseButton = false;
        }

        grdView.OptionsView.ShowAutoFilterRow = true;
        // Row-select mode is the view's own selection, used by the mouse drag range and by
        // grdView_RowStyle. It is separate from the check-mark selection that the sign, send and
        // delete actions read.
        grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        // With the focused-cell appearance off, the focused row is painted as one band, without a
        // highlighted single cell.
        grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        // Only one send button is shown: the certify-and-send button for type "2", and the
        // sign-only button for type "1".
        btn_eInvoice_Certain_List.Visible = Common.eInvoice_Type == "2";
        btn_eInvoice_Sign_List.Visible = Common.eInvoice_Type == "1";
        // For companyCD "2200", the sign-only button stays hidden even under type "1".
        if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "2200") {
             btn_eInvoice_Sign_List.Visible = false;
        }
    }

    /// <summary>
    /// Each handler is attached exactly once here. Calling registEvent a second time would attach
    /// each handler again, so every event would run its handler twice.
    /// </summary>
    void registEvent()
    {
        this.Shown += new EventHandler(frmBillInfo_Shown);
        this.KeyDown += new KeyEventHandler(frmBillInfo_KeyDown);
        buttonSearch.Click += new EventHandler(buttonSearch_Click);
        grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
        grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
        // Double-click, Enter inside the grid and Ctrl+H all end in selectData. selectData opens
        // the focused bill for editing.
        grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
        grdView.KeyDown += new KeyEventHandler(grdView_KeyDown);
        grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
        grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
        grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
        grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
        grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
        // Layout fires every time the view arranges itself. The find box's Tab handling is
        // attached there because the find box may not exist when the form starts.
        grdView.Layout += new EventHandler(grdView_Layout);
        grdView.CustomRowCellEdit += new CustomRowCellEditEventHandler(grdView_CustomRowCellEdit);
        grdViewSub.DoubleClick += new EventHandler(grdViewSub_DoubleClick);
        grdViewSub.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdViewSub_ColumnWidthChanged);
        ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
        ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
        ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        btn_eInvoice_Certain_List.Click += new EventHandler(btn_eInvoice_Certain_List_Click);
        btn_eInvoice_Sign_List.Click += new EventHandler(btn_eInvoice_Sign_List_Click);
    }

    /// <summary>
    /// Draws the form border with the shared custom painter instead of the skin's default painter.
    /// </summary>
    protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
    {
        return new Utils.MyFormPainter(this, LookAndFeel);
    }

    /// <summary>
    /// Used by selectData and by the delete action to place a bill or voucher code inside
    /// single-quoted SQL text.
    /// </summary>
    private static string escapeSql(string value)
    {
        // Backslashes are doubled and single quotes are doubled, and null becomes an empty string.
        // For example, a'b\c becomes a''b\\c.
        return (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
    }

    //--------------------------------------------------------------------------------------------------
    #region Base Methods
    //--------------------------------------------------------------------------------------------------
    DataSet billDS;
    /// <summary>
    /// Receives the query result when printDiffLanguage is set. Otherwise billDS receives it.
    /// </summary>
    DataSet printBillDS; 
    /// <summary>
    /// Chooses which DataSet loads write and which the table accessors read. It starts false, so
    /// billDS is used unless the field is set.
    /// </summary>
    bool printDiffLanguage;
    /// <summary>
    /// Built again at the end of every main-grid load. Delete, sign and send read the checked rows
    /// from it, so it stays null until a load has bound a bill table.
    /// </summary>
    GridCheckMarksSelection selection;
    /// <summary>
    /// Row handle where the current mouse drag started. -1 means no drag is in progress or the
    /// press was off the data rows.
    /// </summary>
    int startRowHandle = -1;
    /// <summary>
    /// Row handle the drag last reached. Comparing against it lets the mouse-move handler redraw
    /// the range only when the pointer enters a new row.
    /// </summary>
    int currentRowHandle = -1;
    /// <summary>
    /// BILL_CD that grdView_RowStyle paints RoyalBlue. An empty value means no row is highlighted.
    /// </summary>
    string billCDNeedBackColor = string.Empty;

    /// <summary>
    /// Lets other classes in the assembly read which rows are checked in the main grid.
    /// </summary>
    internal GridCheckMarksSelection Selection
    {
        get { return selection; }
    }

    /// <summary>
    /// Returns the bills table, which is the first table of whichever DataSet printDiffLanguage
    /// selects. Returns null when that DataSet has not been loaded or came back with no tables.
    /// </summary>
    public DataTable getBillDataTable()
    {
        DataTable dt = null;
        if (printDiffLanguage)
        {
            if (printBillDS != null && printBillDS.Tables.Count > 0) dt = printBillDS.Tables[0];
        }
        else
        {
            if (billDS != null && billDS.Tables.Count > 0) dt = billDS.Tables[0];
        }

        return dt;
    }

    /// <summary>
    /// Returns the lines table, the second table of the same DataSet. Returns null when fewer than
    /// two tables came back. setGridMainDataProcess reads the lines through this method when it
    /// totals each bill.
    /// </summary>
    public DataTable getBillDetailDataTable()
    {
        DataTable dt = null;
        if (printDiffLanguage)
        {
            if (printBillDS != null && printBillDS.Tables.Count > 1) dt = printBillDS.Tables[1];
        }
        else
        {
            if (billDS != null && billDS.Tables.Count > 1) dt = billDS.Tables[1];
        }

        return dt;
    }
    /// <summary>
    /// Scratch DataSet that the design and print handlers clear and refill with a main table and a
    /// detail table before handing it to the report manager.
    /// </summary>
    private DataSet mydata = new DataSet();

    public void frmBillInfo_Shown(object sender, EventArgs e)
    {
        // The print grid stays hidden. The first load happens when the form is shown, not in the
        // constructor.
        printGridControl.Visible = false;
        getData(gridControlMain, gridControlSub);
        setLanguageforControls();
    }

    /// <summary>
    /// Form-level shortcuts. KeyPreview is set in InitializeComponent, so these run before the
    /// focused control handles the key.
    /// </summary>
    void frmBillInfo_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyData)
        {
            case Keys.Return:
                {
                    bool navBarFocused = false;
                    if (ucGridNavBar1.ActiveControl != null)
                        navBarFocused = ucGridNavBar1.ActiveControl.Focused;


                    // Enter reloads the list unless the main grid or a nav-bar control has focus.
                    // In the grid, Enter opens the focused bill instead.
                    if (gridControlMain.Focused) break;
                    else if (navBarFocused) break;

                    getData(gridControlMain, gridControlSub); break;
                }
            case Keys.Insert: ucGridNavBar1_NavBarInsert(); break;
            case Keys.Delete: ucGridNavBar1_NavBarDelete(); break;
            case Keys.Q | Keys.Control: this.Close(); break;

            case Keys.F | Keys.Control: grdView.ShowFindPanel(); break;
            case Keys.P | Keys.Control: ucGridNavBar1.showGroup("navBarGroup3"); break;
            case Keys.F3: ucGridNavBar1.changeNavPaneState(); break;
            case Keys.I | Keys.Control: ucGridNavBar1_NavBarInsert(); break;
            case Keys.D | Keys.Control: ucGridNavBar1_NavBarDelete(); break;
            // The double-click handler ignores its arguments and hit-tests the current pointer
            // position. Ctrl+H therefore does nothing while the pointer rests over the check-mark
            // column.
            case Keys.H | Keys.Control: grdView_DoubleClick(grdView, null); break;
        }
    }

    /// <summary>
    /// A search clears the highlight first, so no earlier saved bill stays blue after a new query.
    /// </summary>
    public void buttonSearch_Click(object sender, EventArgs e)
    {
        billCDNeedBackColor = string.Empty;
        getData(gridControlMain, gridControlSub);
    }

    /// <summary>
    /// Keeps the detail grid on the focused bill. An unloaded bill table and negative handles, such
    /// as the auto-filter row, are ignored and leave the detail filter unchanged.
    /// </summary>
    public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        DataTable dt = getBillDataTable();
        if (dt == null) return;
        if (e.FocusedRowHandle < 0) return;

        // sender is the main view. A row that is not a DataRowView gives null and leaves the
        // detail grid as it was.
        DataRowView dr = ((sender as GridView).GetRow(e.FocusedRowHandle)) as DataRowView;
        if (dr != null)
        {
            string billCD = dr.Row["BILL_CD"].ToString();
            updateBillData(billCD);
        }
    }

    /// <summary>
    /// Runs whenever any main-grid column is resized and saves the widths of all columns at once.
    /// </summary>
    public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
    {
        // Widths are stored in column order. The load code restores them by AbsoluteIndex, and a
        // stored list of a different length is only partly applied.
        int[] val = new int[grdView.Columns.Count];
        for (int i = 0; i < grdView.Columns.Count; i++)
        {
            DevExpress.XtraGrid.Columns.GridColumn cell = grdView.Columns[i];
            val[i] = cell.Width;
        }
        // Both grids store their widths under the _004_101 code, kept apart by the view name.
        Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_INFO_EINVOICE, grdView.Name, val);
    }

    /// <summary>
    /// Opens the focused bill, which is not always the row clicked, because selectData reads
    /// FocusedRowHandle and not the hit row.
    /// </summary>
    private void grdView_DoubleClick(object sender, EventArgs e)
    {
        GridHitInfo info;
        // The hit test uses the current pointer position rather than the event arguments, so the
        // method also works when called with null arguments.
        Point pt = grdView.GridControl.PointToClient(Control.MousePosition);
        info = grdView.CalcHitInfo(pt);
        // A double-click on the check-mark column only toggles the check box. It must not open the
        // invoice.
        if (info.Column == selection.CheckMarkColumn)
            return;

        billCDNeedBackColor = string.Empty;
        selectData();
    }

    /// <summary>
    /// Enter inside the grid opens the focused bill. The form-level Enter handler skips its reload
    /// while the grid has focus, so only one of the two acts.
    /// </summary>
    public void grdView_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyData)
        {
            case Keys.Return: selectData(); break;
        }
    }

    public void grdView_ColumnFilterChanged(object sender, EventArgs e)
    {
        // Checked rows are cleared whenever a filter changes, so rows hidden by the filter can
        // never stay checked for sign, send or delete.
        selection.ClearSelection();

        if (grdView.RowCount > 0)
        {
            // Uses the focused row when there is one, otherwise the first visible row, so the
            // detail grid follows the filtered list.
            int i = grdView.FocusedRowHandle >= 0 ? grdView.FocusedRowHandle : 0;
            DataRowView dr = ((sender as GridView).GetRow(i)) as DataRowView;
            if (dr != null)
            {
                string billCD = dr.Row["BILL_CD"].ToString();
                updateBillData(billCD);
            }
        }
        else
        {
            DataTable detailTable = getBillDetailDataTable();
            // When no bill is left after filtering, the detail filter is set to the code '1'. This
            // leaves the detail grid empty unless a bill has that exact code.
            if (detailTable != null) detailTable.DefaultView.RowFilter = "BILL_CD = '1'";
        }
    }

    private void grdView_RowStyle(object sender, RowStyleEventArgs e)
    {
        // Checked rows are painted with the selected-row appearance at high priority, so they stay
        // visible while another row has focus.
        if (grdView.IsRowSelected(e.RowHandle))
        {
            e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
            e.HighPriority = true;
        }

        // The last saved or opened bill is painted RoyalBlue until a search or another
        // double-click clears billCDNeedBackColor.
        if (!string.IsNullOrEmpty(billCDNeedBackColor))
        {
            GridView view = sender as GridView;
            string billCD = (string)view.GetRowCellValue(e.RowHandle, view.Columns["BILL_CD"]);
            if (billCD == billCDNeedBackColor)
            {
                e.Appearance.BackColor = Color.RoyalBlue;
            }
        }
    }

    /// <summary>
    /// Dragging with the mouse selects the range from the row where the press started to the row
    /// under the pointer. The handles reset on release.
    /// </summary>
    private void grdView_MouseDown(object sender, MouseEventArgs e)
    {
        // Records where a drag starts. A press off the data rows stores -1, which keeps selectRows
        // from selecting anything until the next press.
        startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
    }

    private void grdView_MouseMove(object sender, MouseEventArgs e)
    {
        int rowHandle = getRowAt(sender as GridView, e.X, e.Y);
        // The selection is redrawn only when the pointer reaches a new row, not on every mouse
        // move.
        if (currentRowHandle != rowHandle)
        {
            currentRowHandle = rowHandle;
            selectRows(sender as GridView, startRowHandle, currentRowHandle);
        }
    }

    private void grdView_MouseUp(object sender, MouseEventArgs e)
    {
        // Release ends the drag. The range selected during the drag stays selected in the view.
        startRowHandle = -1;
        currentRowHandle = -1;
    }

    /// <summary>
    /// Tab in the find box is turned into a Down key, which moves into the results. The find box is
    /// reached by fixed positions inside the find panel's layout.
    /// </summary>
    public void grdView_Layout(object sender, EventArgs e)
    {
        if (grdView.IsFindPanelVisible)
        {
            var findControl = gridControlMain.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
            var layoutControl = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
            var mruEdit = (layoutControl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;
            // Removing before adding keeps exactly one handler on the find box, however often
            // Layout fires.
            mruEdit.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            mruEdit.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
        }
    }

    /// <summary>
    /// Fills DISPLAY_NOTUSE from ISNOTUSE each time the grid asks for that cell's editor, so the
    /// state text follows each row as it is drawn.
    /// </summary>
    private void grdView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        if (e.RowHandle < 0) return;
        if (e.Column.FieldName == "DISPLAY_NOTUSE")
        {
            // ISNOTUSE "1" shows the "none" label, and any other value shows the "in use" label.
            string notUse = grdView.GetRowCellValue(e.RowHandle, grdView.Columns["ISNOTUSE"]).ToString();
            if (notUse == "1")
            {
                grdView.SetRowCellValue(e.RowHandle, "DISPLAY_NOTUSE", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_none"));
            }
            else
            {
                grdView.SetRowCellValue(e.RowHandle, "DISPLAY_NOTUSE", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use"));
            }
        }
    }

    private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
        // sender is the find panel's MRU edit, the only control this handler is attached to.
        DevExpress.XtraEditors.MRUEdit txtEdit = sender as DevExpress.XtraEditors.MRUEdit;
        if (e.KeyCode == Keys.Tab)
        {
            // A new Down key event is built instead of reusing the Tab event. Marking it handled
            // keeps it from being processed again.
            KeyEventArgs down = new KeyEventArgs(Keys.Down);
            down.Handled = true;
            // The Down key is posted with BeginInvoke so it runs after the current key handling
            // ends.
            txtEdit.BeginInvoke(new MethodInvoker(() => txtEdit.SendKey(down)));
        }
    }

    /// <summary>
    /// Double-clicking a detail line opens its parent bill, the one focused in the main grid, not
    /// the line itself.
    /// </summary>
    public void grdViewSub_DoubleClick(object sender, EventArgs e)
    {
        billCDNeedBackColor = string.Empty;
        selectData();
    }

    /// <summary>
    /// Saves the detail grid's widths in the same way as the main grid, stored under the detail
    /// view's name.
    /// </summary>
    public void grdViewSub_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
    {
        int[] val = new int[grdViewSub.Columns.Count];
        for (int i = 0; i < grdViewSub.Columns.Count; i++)
        {
            DevExpress.XtraGrid.Columns.GridColumn cell = grdViewSub.Columns[i];
            val[i] = cell.Width;
        }
        Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_INFO_EINVOICE, grdViewSub.Name, val);
    }

    /// <summary>
    /// Full reload of both grids for the current date range, currency choice and e-invoice mode.
    /// Every call in this form passes gridControlMain first and gridControlSub second. The first
    /// grid is bound to the bills table and the second to the lines table.
    /// </summary>
    private void getData(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.GridControl gridDT)
    {
        if (grid == null || grid.DefaultView == null) return;
        if (gridDT == null || gridDT.DefaultView == null) return;

        DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewDT = (DevExpress.XtraGrid.Views.Grid.GridView)gridDT.DefaultView;

        // The wait form is closed in the finally block, so an exception during the load does not
        // leave it open.
        Common.ShowWaitForm(this);
        try
        {
            // The focused handle is captured before rebinding, because the rebind resets focus to
            // the first row.
            int rowHandle = gridView.FocusedRowHandle;
            // The active column filters are copied before the grid is rebound. PopulateColumns
            // rebuilds the columns, and this copy is what restores them afterwards.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] columnFilterBackup = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            for (int x = 0; x < gridView.ActiveFilter.Count; x++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filterCell = gridView.ActiveFilter[x];
                columnFilterBackup[x] = filterCell;
            }

            // The main table is built first. setGridMainDataProcess totals each bill from the
            // detail table of the same DataSet, and that detail table is already loaded by the
            // same call.
            setMainDataGridView(grid, dateTimePickerBegin.Value, dateTimePickerEnd.Value);
            setDetailDataGridView(gridDT);

            // The detail grid is filtered to the first listed bill right away, so it never shows
            // lines from every bill after a reload.
            if (gridView.RowCount > 0)
            {
                DataRowView dr = ((gridView).GetRow(0)) as DataRowView;
                if (dr != null)
                {
                    string billCD = dr.Row["BILL_CD"].ToString();
                    updateBillData(billCD);
                }
            }

            // Focus returns to the old row handle only if that index still exists. Row 0, selected
            // by the reload, is unselected first.
            if (rowHandle >= 0 && gridView.RowCount > rowHandle)
            {
                // The old handle is a position, not a bill. If rows were added or removed since
                // the last load, focus lands on whichever bill now sits at that index.
                gridView.UnselectRow(0);
                gridView.FocusedRowHandle = rowHandle;
                gridView.SelectRow(rowHandle);
            }
            for (int x = 0; x < columnFilterBackup.Length; x++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filterCell = columnFilterBackup[x];
                // -999997 is the DevExpress auto-filter row handle. Writing each saved filter
                // value into that row reapplies the user's auto-filter text after reload.
                gridView.SetRowCellValue(-999997, filterCell.Column, filterCell.Filter.Value);
            }
        }
        catch (Exception ex)
        {
            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OKOnly);
        }
        finally
        {
            // Captions are set in finally so the headers are translated even when loading fails
            // part-way.
            setLanguageforGridControl(grid);
            setLanguageforGridControl2(gridDT);
            Common.CloseWaitForm();
        }
    }

    /// <summary>
    /// Queries bills through bill_Select_EInvoice and binds the first result table to the main
    /// grid. It then hides internal columns, sets number formats, stored widths and currency
    /// visibility, and attaches a new check-mark column. begin and end reach the procedure as
    /// yyyyMMdd text, for example 5 March 2024 becomes 20240305.
    /// </summary>
    private void setMainDataGridView(DevExpress.XtraGrid.GridControl grid, DateTime begin, DateTime end)
    {
        if (grid == null || grid.DefaultView == null) return;
        DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

        // The same currency result sets both the SQL filter below and which amount columns stay
        // visible in the loop further down.
        stDisplayCurrency dc = ucFCType1.getResult();
        string strCondition = string.Empty;
        // Display-currency way 1 lists only non-export bills, where a null ISEXPORT_INVOICE counts
        // as non-export. Way 2 lists only export bills. Any other way lists both.
        if (dc.DCWayCode == DisplayCurrencyWay.VND)
        {
            strCondition = "AND (ISEXPORT_INVOICE IS NULL OR ISEXPORT_INVOICE <> 1)";
        }
        else if (dc.DCWayCode == DisplayCurrencyWay.FC)
        {
            strCondition = "AND ISEXPORT_INVOICE = 1";
        }
        else
        {
            strCondition = string.Empty;
        }

        //# Loc ket qua tra ve hoa don chua ky dien tu hoac chua gui thanh cong len thue 
        if (Common.eInvoice_Type == "2")
        {
            // The quotes are written as \' because the whole condition travels inside a quoted
            // argument of the CALL statement.
            strCondition += @" AND IFNULL(CERTIFIED_ID,\'\') = \'\' AND IFNULL(ERROR_CODE,\'\') = \'\' ";
        }
        else if (Common.eInvoice_Type == "1")
        {
            // This keeps only bills not yet signed. A null IS_SIGNED counts as '0'.
            strCondition += @" AND IFNULL(IS_SIGNED,\'0\') != \'1\' ";
        }

        // The dates go to the procedure as yyyyMMdd text.
        string sql = @"CALL bill_Select_EInvoice('" + begin.ToString("yyyyMMdd") + "', '" + end.ToString("yyyyMMdd") + "', '" + string.Empty + "', '" + strCondition + "' );";
        // printDiffLanguage chooses which DataSet gets the result. getBillDataTable and
        // getBillDetailDataTable read from the same choice.
        if (printDiffLanguage)
        {
            printBillDS = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql);
        }
        else
        {
            billDS = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql);
        }
        // Reads the table back through the accessor, so it gets whichever DataSet was just filled.
        DataTable dt = getBillDataTable();
        if (dt == null) return;

        // Normalisation runs before binding, so the grid never shows the raw blank amounts. It
        // also writes bill totals computed from the lines table loaded by the same call.
        setGridMainDataProcess(dt.DefaultView);

        grid.DataSource = dt.DefaultView;
        // PopulateColumns rebuilds the columns from the result's fields. That is why formats,
        // visibility and widths are applied again on every load.
        gridView.PopulateColumns();
        gridView.BestFitColumns();
        // BestFit runs before auto-width is turned off, so the stored user widths applied below
        // win over the fitted ones.
        gridView.OptionsView.ColumnAutoWidth = false;

        // Each column hidden below is looked up by name with no null check, so the procedure's
        // result must contain every one of these fields.
        if (gridView.Columns.Count > 0)
        {
            gridView.Columns["BILL_YMD"].DisplayFormat.FormatString = "d";
            gridView.Columns["BILL_YMD"].DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
            gridView.Columns["BILL_CD"].Visible = false;
            gridView.Columns["BILL_RELEASE_CD"].Visible = false;
            gridView.Columns["CUSTOMER_CD"].Visible = false;
            gridView.Columns["CUSTOMER_NM"].Visible = false;
            gridView.Columns["ADDRESS"].Visible = false;
            gridView.Columns["USERNM"].Visible = false;
            gridView.Columns["USERID"].Visible = false;
            gridView.Columns["ISNOTUSE"].Visible = false;
            gridView.Columns["ISNOTVAT"].Visible = false;
            gridView.Columns["ISEXPORT_INVOICE"].Visible = false;
            gridView.Columns["PAYMENT_CD"].Visible = false;
            gridView.Columns["AUTO_SAVE"].Visible = false;
            gridView.Columns["IS_REMOVE_EMAIL"].Visible = false;
            gridView.Columns["ADJUSTMENT_TYPE"].Visible = false;
            gridView.Columns["BILL_KIND_CD"].Visible = false;
            gridView.Columns["CERTIFIED_ID"].Visible = false;
            gridView.Columns["SIGNATURE"].Visible = false;
            gridView.Columns["QR_CODE_DATA"].Visible = false;
            gridView.Columns["LOGO"].Visible = false;
            gridView.Columns["BACKGROUND"].Visible = false;
            gridView.Columns["ORIGINALCERTIFIED_ID"].Visible = false;
            gridView.Columns["FORM_NM"].Visible = false;
            gridView.Columns["BILLKIND_NM_VIET"].Visible = false;
            gridView.Columns["BILLKIND_NM_ENG"].Visible = false;
            gridView.Columns["BILLKIND_NM_KOR"].Visible = false;
            // Only the bill-kind name for the configured language is shown. A language code with
            // no matching column would throw here.
            gridView.Columns["BILLKIND_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Visible = true;
            gridView.Columns["ADJUSTMENT_TYPE"].Visible = false;
            gridView.Columns["ERROR_CODE"].Visible = false;
            gridView.Columns["ERROR_DESCRIPTION"].Visible = false;
            gridView.Columns["XML"].Visible = false;
            gridView.Columns["BILLKIND_SYMBOL"].Visible = false;
            gridView.Columns["IS_SENDMAIL"].Visible = false;
            gridView.Columns["ERROR_INFO"].Visible = false;
            gridView.Columns["DATE_SENT_MAIL"].Visible = false;
            gridView.Columns["ADJUSTMENT_TYPE_TEXT"].Visible = false;
            gridView.Columns["ADJUSTMENT_TYPE_ORIGINAL"].Visible = false;
            gridView.Columns["IS_CERTIFIED"].Visible = false;
            gridView.Columns["IS_SIGNED"].Visible = false;
            gridView.Columns["XML_SIGNED"].Visible = false;
            gridView.Columns["KEY_RECEIVE"].Visible = false;
            gridView.Columns["XML_RESPONSE"].Visible = false;
            gridView.Columns["ORIGINALBILL_CD"].Visible = false;
            gridView.Columns["COMPANY_NM"].Visible = false;
            gridView.Columns["COMPANY_TAX_CD"].Visible = false;
            gridView.Columns["COMPANY_ADDRESS"].Visible = false;
            gridView.Columns["COMPANY_ACCOUNT_NUM"].Visible = false;
            gridView.Columns["COMPANY_BANK_NM"].Visible = false;
            gridView.Columns["COMPANY_TEL"].Visible = false;
            gridView.Columns["COMPANY_FAX"].Visible = false;
            gridView.Columns["COMPANY_EMAIL"].Visible = false;
            gridView.Columns["COMPANY_WEBSITE"].Visible = false;
            gridView.Columns["EMAIL"].Visible = false;
            gridView.Columns["DESCRIPTION"].Visible = false;
            // These columns may be absent from the procedure result, so they are hidden only when
            // present.
            if (gridView.Columns["PRINT_DATE"] != null)
            {
                gridView.Columns["PRINT_DATE"].Visible = false;
            }
            if (gridView.Columns["PRINT_USER"] != null)
            {
                gridView.Columns["PRINT_USER"].Visible = false;
            }

            if (gridView.Columns["PO_NO"] != null)
            {
                gridView.Columns["PO_NO"].Visible = false;
            }

            if (gridView.Columns["IS_SHOW_SUM_QTY"] != null)
            {
                gridView.Columns["IS_SHOW_SUM_QTY"].Visible = false;
            }

            if (gridView.Columns["IS_SHOW_SUM_AMOUNT"] != null)
            {
                gridView.Columns["IS_SHOW_SUM_AMOUNT"].Visible = false;
            }
        }

        // Stored widths come back in the order they were saved. Each column takes the entry at its
        // AbsoluteIndex when the stored list is long enough.
        int[] val = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_INFO_EINVOICE, gridView.Name);
        foreach (DevExpress.XtraGrid.Columns.GridColumn info in gridView.Columns)
        {
            // Every auto-filter cell matches by "contains", not "starts with".
            info.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            if (val != null && val.Length > info.AbsoluteIndex && info.AbsoluteIndex >= 0)
            {
                int width = val[info.AbsoluteIndex];
                info.Width = width;
            }
            info.OptionsColumn.AllowEdit = false;

            string strFormat = string.Empty;
            info.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            info.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            //displaycurrency
            if (info.FieldName.IndexOf("EX_RATE") > -1)
                info.Visible = !(dc.DCWayCode == DisplayCurrencyWay.VND);

            // Amount columns follow the currency choice. _FC columns are hidden for the
            // local-currency way and the others for the foreign way, and both show for any other
            // way. For example, AMOUNT_FC is hidden under the VND way, while AMOUNT stays visible.
            if (info.FieldName.IndexOf("AMOUNT") > -1)
            {
                if (info.FieldName.IndexOf("_FC") > -1)
                {
                    info.Visible = !(dc.DCWayCode == DisplayCurrencyWay.VND);
                }
                else
                {
                    info.Visible = !(dc.DCWayCode == DisplayCurrencyWay.FC);
                }
            }

            // Local amounts show no decimals, while foreign amounts show NUMBER_DIGIT decimals.
            if (info.FieldName.IndexOf("AMOUNT") > -1)
            {
                if (info.FieldName.IndexOf("_FC") > -1)
                {
                    strFormat = "N" + Common.NUMBER_DIGIT;
                }
                else
                {
                    strFormat = "N0";
                }
                info.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                info.DisplayFormat.FormatString = strFormat;
            }

            //TY_GIA, Don gia ngoai te
            if (info.FieldName.IndexOf("EX_RATE") > -1)
            {
                // Exchange-rate columns always show two decimals, whatever NUMBER_DIGIT is.
                strFormat = "N2";
                info.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                info.DisplayFormat.FormatString = strFormat;
            }

            // Payment names for other languages are hidden, so only the configured language's
            // column shows.
            if (info.FieldName.IndexOf("PAYMENT_NM_") == 0 && info.FieldName != ("PAYMENT_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages))
            {
                info.Visible = false;
            }
        }

        // A new check-mark selection is created on every load. Checks made before a reload are
        // dropped.
        selection = new GridCheckMarksSelection(gridView);
        // VisibleIndex 0 puts the check-mark column first among the visible columns.
        selection.CheckMarkColumn.VisibleIndex = 0;
    }

    /// <summary>
    /// Binds the lines table, the second result table, to the detail grid and formats it. The grid
    /// shows no lines until updateBillData sets a filter for a bill code.
    /// </summary>
    private void setDetailDataGridView(DevExpress.XtraGrid.GridControl gridDT)
    {
        if (gridDT == null || gridDT.DefaultView == null) return;
        GridView gridView = (GridView)gridDT.DefaultView;

        DataTable dt = getBillDetailDataTable();
        if (dt == null) return;
        // Blank quantities and prices become DBNull and blank amounts become 0 before the table is
        // bound.
        setGridDetailDataProcess(dt.DefaultView);

        gridDT.DataSource = dt.DefaultView;

        gridView.PopulateColumns();

        // As in the main grid, these field names must exist in the lines result, because each one
        // is used without a null check.
        gridView.Columns["BILLDETAIL_CD"].Visible = false;
        gridView.Columns["BILL_CD"].Visible = false;
        gridView.Columns["BILL_YMD"].Visible = false;
        gridView.Columns["VAT"].Visible = false;
        gridView.Columns["VAT_AMOUNT"].Visible = false;
        gridView.Columns["VAT_AMOUNT_FC"].Visible = false;
        gridView.Columns["PAYMENT_AMOUNT"].Visible = false;
        gridView.Columns["PAYMENT_AMOUNT_FC"].Visible = false;
        gridView.Columns["IS_INCREASE_ITEM"].Visible = false;
        gridView.Columns["IS_INCREASE_ITEM_TEXT"].Visible = false;
        gridView.Columns["BILLDETAIL_CD_ORIGIN"].Visible = false;
        // The detail grid starts filtered to the code '1' until a bill row is chosen.
        dt.DefaultView.RowFilter = "BILL_CD = '1'";

        int[] val = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_INFO_EINVOICE, gridView.Name);
        // The same currency choice as the main grid decides which price and amount columns of the
        // lines stay visible.
        stDisplayCurrency dc = ucFCType1.getResult();

        foreach (DevExpress.XtraGrid.Columns.GridColumn info in gridView.Columns)
        {
            if (val != null && val.Length > info.AbsoluteIndex && info.AbsoluteIndex >= 0)
            {
                int width = val[info.AbsoluteIndex];
                info.Width = width;
            }
            info.OptionsColumn.AllowEdit = false;
            string strFormat = string.Empty;
            info.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;

            // Both the plain and the _FC forms of BILL_AMOUNT and UNIT_PRICE match here, and the
            // _FC suffix then decides which currency way hides them.
            if (info.FieldName.IndexOf("BILL_AMOUNT") > -1 || info.FieldName.IndexOf("UNIT_PRICE") > -1)
            {
                if (info.FieldName.IndexOf("_FC") > -1)
                {
                    info.Visible = !(dc.DCWayCode == DisplayCurrencyWay.VND);
                }
                else
                {
                    info.Visible = !(dc.DCWayCode == DisplayCurrencyWay.FC);
                }
            }

            // "VAT" matches any name that contains it, VAT_AMOUNT names included, so every listed
            // field ends up with a numeric format.
            if (info.FieldName.IndexOf("UNIT_PRICE") > -1 || info.FieldName.IndexOf("UNIT_PRICE_FC") > -1 || info.FieldName.IndexOf("BILL_AMOUNT") > -1
                || info.FieldName.IndexOf("BILL_AMOUNT_FC") > -1 || info.FieldName.IndexOf("VAT_AMOUNT") > -1 || info.FieldName.IndexOf("VAT_AMOUNT_FC") > -1
                || info.FieldName.IndexOf("PAYMENT_AMOUNT") > -1 || info.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1 || info.FieldName.IndexOf("QUANTITY") > -1
                || info.FieldName.IndexOf("VAT") > -1)
            {
                // Quantity shows 2 decimals. Foreign-currency values show NUMBER_DIGIT decimals,
                // and other values show none.
                if (info.FieldName.IndexOf("QUANTITY") > -1)
                {
                    strFormat = "N2";
                }
                else
                {
                    if (info.FieldName.IndexOf("UNIT_PRICE_FC") > -1 || info.FieldName.IndexOf("BILL_AMOUNT_FC") > -1 || info.FieldName.IndexOf("VAT_AMOUNT_FC") > -1 || info.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1)
                    {
                        strFormat = "N" + Common.NUMBER_DIGIT;
                    }
                    else
                    {
                        strFormat = "N0";
                    }

                    // Unit price has per-company overrides on top of the default format. For
                    // example, companyCD "1919" shows 3 decimals.
                    if (info.FieldName.Equals("UNIT_PRICE"))
                    {
                        if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1919")
                        {
                            strFormat = "N3";
                        }
                        else if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1976")
                        {
                            strFormat = "N2";
                        }
                        else if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "2272")
                        {
                            strFormat = "N2";
                        }
                        else if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1995")
                        {
                            strFormat = "N2";
                        }
                        else if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "2200")
                        {
                            strFormat = "N2";
                        }
                    }
                    else if (info.FieldName.Equals("UNIT_PRICE_FC"))
                    {
                        if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1976")
                        {
                            strFormat = "N3";
                        }
                    }
                }

                info.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                info.DisplayFormat.FormatString = strFormat;
            }
        }

        // STT holds the row number written by setNoColumnForGrid. The lines result must contain
        // this column, and its width is fixed at 50 on each load.
        gridView.Columns["STT"].Width = 50;
    }

    /// <summary>
    /// Zero or empty quantity and prices become DBNull so the grid shows blank cells. Empty amounts
    /// become 0 so totals and number formats work.
    /// </summary>
    private void setGridDetailDataProcess(DataView dv)
    {
        // Works on the whole underlying table, not only the rows the view shows, so lines that are
        // filtered out are normalised too.
        foreach (DataRow dr in dv.Table.Rows)
        {
            // BeginEdit holds this row's changes until EndEdit, so each row is committed as one
            // edit.
            dr.BeginEdit();

            bool isnotvat = false;
            // ISNOTVAT decides only the VAT columns below. It is read from the lines table when
            // that table has the column; otherwise every line counts as a VAT line.
            if (dr.Table.Columns.Contains("ISNOTVAT") && dr["ISNOTVAT"] != null && dr["ISNOTVAT"].ToString() == "1") isnotvat = true;

            //かず 
            if (dr.Table.Columns.Contains("QUANTITY"))
            {
                if (dr["QUANTITY"] == null || string.IsNullOrEmpty(dr["QUANTITY"].ToString()))
                {
                    dr["QUANTITY"] = DBNull.Value;
                }
                else
                {
                    // A quantity that parses to 0 is blanked, just like an empty one. A value of
                    // "0.00" therefore shows as an empty cell.
                    if (StringEx.ToDouble(dr["QUANTITY"].ToString()) == 0)
                    {
                        dr["QUANTITY"] = DBNull.Value;
                    }
                }
            }

            //단가
            if (dr.Table.Columns.Contains("UNIT_PRICE"))
            {
                // Unit price follows the same rule as quantity: an empty value or one that parses
                // to 0 shows as a blank cell.
                if (dr["UNIT_PRICE"] == null || string.IsNullOrEmpty(dr["UNIT_PRICE"].ToString()))
                {
                    dr["UNIT_PRICE"] = DBNull.Value;
                }
                else
                {
                    if (StringEx.ToDouble(dr["UNIT_PRICE"].ToString()) == 0)
                    {
                        dr["UNIT_PRICE"] = DBNull.Value;
                    }
                }
            }

            //단가(외화)
            if (dr.Table.Columns.Contains("UNIT_PRICE_FC"))
            {
                if (dr["UNIT_PRICE_FC"] == null || string.IsNullOrEmpty(dr["UNIT_PRICE_FC"].ToString()))
                {
                    dr["UNIT_PRICE_FC"] = DBNull.Value;
                }
                else
                {
                    if (StringEx.ToDouble(dr["UNIT_PRICE_FC"].ToString()) == 0)
                    {
                        dr["UNIT_PRICE_FC"] = DBNull.Value;
                    }
                }
            }

            //금액
            if (dr.Table.Columns.Contains("BILL_AMOUNT"))
            {
                // Amounts get 0 rather than a blank, so an empty amount still takes part in totals
                // and numeric formatting.
                if (dr["BILL_AMOUNT"] == null || string.IsNullOrEmpty(dr["BILL_AMOUNT"].ToString()))
                {
                    dr["BILL_AMOUNT"] = 0;
                }
            }

            //금액(외화)
            if (dr.Table.Columns.Contains("BILL_AMOUNT_FC"))
            {
                if (dr["BILL_AMOUNT"] == null || string.IsNullOrEmpty(dr["BILL_AMOUNT_FC"].ToString()))
                {
                    dr["BILL_AMOUNT_FC"] = 0;
                }
            }

            //세액
            if (dr.Table.Columns.Contains("VAT_AMOUNT"))
            {
                // For non-VAT bills, VAT amounts are cleared to DBNull rather than zeroed, so no
                // tax figure is shown.
                if (isnotvat)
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

            //세액(외화)
            if (dr.Table.Columns.Contains("VAT_AMOUNT_FC"))
            {
                if (isnotvat)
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

            //합계금액
            if (dr.Table.Columns.Contains("PAYMENT_AMOUNT"))
            {
                if (dr["PAYMENT_AMOUNT"] == null || string.IsNullOrEmpty(dr["PAYMENT_AMOUNT"].ToString()))
                {
                    dr["PAYMENT_AMOUNT"] = 0;
                }
            }
            //합계금액(외화)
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
    /// STT numbers the rows the view currently shows, from 1 upward, so numbering follows the
    /// active filter.
    /// </summary>
    private void setNoColumnForGrid(DevExpress.XtraGrid.GridControl grid)
    {
        // Writing STT through SetRowCellValue changes the underlying lines table, so the numbers
        // stay in the data until the next renumbering.
        DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

        int j = 0;
        for (int i = 0; i < gridView.RowCount; i++)
        {
            j++;
            gridView.SetRowCellValue(i, "STT", j);
        }
    }

    /// <summary>
    /// Fills blank bill amounts and sets VAT_AMOUNT and PAYMENT_AMOUNT for each bill. Both getData
    /// and ExportZipData call it. The lines it sums are always read through getBillDetailDataTable.
    /// </summary>
    private void setGridMainDataProcess(DataView dv)
    {
        // This runs over every row of the table, not only the rows the view shows.
        foreach (DataRow dr in dv.Table.Rows)
        {
            dr.BeginEdit();

            // ISNOTVAT is true only for the text "1". Null, empty or other values count as a VAT
            // bill.
            bool isnotvat = false;
            if (dr.Table.Columns.Contains("ISNOTVAT") && dr["ISNOTVAT"] != null && dr["ISNOTVAT"].ToString() == "1") isnotvat = true;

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
                if (isnotvat)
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
                if (isnotvat)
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

            // The VAT rate is blanked for non-VAT bills and set to 0 when empty for VAT bills.
            if (dr.Table.Columns.Contains("VAT"))
            {
                if (isnotvat)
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

            // A non-VAT bill has no VAT amount, and its payment equals its amount, for example
            // AMOUNT 200,000 gives PAYMENT_AMOUNT 200,000. This overrides the zero defaults set
            // above.
            if (isnotvat)
            {
                dr["VAT_AMOUNT"] = DBNull.Value;
                dr["PAYMENT_AMOUNT"] = StringEx.ToDouble(dr["AMOUNT"].ToString());
                dr["VAT_AMOUNT_FC"] = DBNull.Value;
                dr["PAYMENT_AMOUNT_FC"] = StringEx.ToDouble(dr["AMOUNT_FC"].ToString());
            }
            else
            {
                // For VAT bills, VAT_AMOUNT and PAYMENT_AMOUNT are replaced by sums over the
                // bill's detail lines. This happens only when the bill has at least one line.
                DataTable detailTable = getBillDetailDataTable();
                if (detailTable == null) continue;
                string billCD = dr["BILL_CD"].ToString();
                DataRow[] rows = detailTable.Select("BILL_CD='" + billCD + "'");

                if (dr.Table.Columns.Contains("AMOUNT") && dr.Table.Columns.Contains("VAT") && rows != null && rows.Length > 0)
                {
                    // Example: lines with VAT 10,000 and 5,000 and payments 110,000 and 55,000
                    // give VAT_AMOUNT 15,000 and PAYMENT_AMOUNT 165,000.
                    double vatAmount = 0, paymentAmount = 0;
                    foreach (DataRow _dr in rows)
                    {
                        vatAmount += StringEx.ToDouble(_dr["VAT_AMOUNT"].ToString());
                        paymentAmount += StringEx.ToDouble(_dr["PAYMENT_AMOUNT"].ToString());
                    }

                    // Only VAT_AMOUNT and PAYMENT_AMOUNT are replaced. AMOUNT keeps the value the
                    // procedure returned.
                    dr["VAT_AMOUNT"] = vatAmount;
                    dr["PAYMENT_AMOUNT"] = paymentAmount;
                }

                //#ngoai te
                if (dr.Table.Columns.Contains("AMOUNT_FC") && dr.Table.Columns.Contains("VAT") && rows != null && rows.Length > 0)
                {
                    double vatAmount_fc = 0, paymentAmount_fc = 0;
                    foreach (DataRow _dr in rows)
                    {
                        vatAmount_fc += StringEx.ToDouble(_dr["VAT_AMOUNT_FC"].ToString());
                        paymentAmount_fc += StringEx.ToDouble(_dr["PAYMENT_AMOUNT_FC"].ToString());
                    }

                    // Foreign-currency sums are rounded to NUMBER_DIGIT places, because adding
                    // doubles can leave extra digits.
                    dr["VAT_AMOUNT_FC"] = Math.Round(vatAmount_fc, Common.NUMBER_DIGIT);
                    dr["PAYMENT_AMOUNT_FC"] = Math.Round(paymentAmount_fc, Common.NUMBER_DIGIT);
                }
            }

            dr.EndEdit();
        }
    }

    private void updateBillData(string billCD)
    {
        DataTable detailTable = getBillDetailDataTable();
        // The detail grid shows only lines whose BILL_CD equals the given code. The detail table
        // must already be loaded, because a null table is not checked here.
        detailTable.DefaultView.RowFilter = "BILL_CD = '" + billCD + "'";
        // Renumbers STT for the lines the detail grid now shows, starting from 1.
        setNoColumnForGrid(gridControlSub);
    }

    /// <summary>
    /// Opens the focused bill in frmBillInfo_Input_EInvoice. Nothing happens when no column is
    /// focused, when focus is outside the data rows, or when the bill code is empty.
    /// </summary>
    public void selectData()
    {
        if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0 && grdView.FocusedRowHandle < grdView.RowCount)
        {
            string billCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "BILL_CD").ToString();
            if (string.IsNullOrEmpty(billCD) == false)
            {
                // The bill is read again, skipping rows with ISDEL '1'. A bill deleted since the
                // list loaded gets the permission message instead of the edit form.
                string strp = "SELECT BILL_CD FROM bill_info_einvoice WHERE BILL_CD ='" + escapeSql(billCD) + "' and (ISDEL IS NULL OR ISDEL != '1')";
                DataSet ds2 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strp);

                if (ds2 != null && ds2.Tables.Count > 0)
                {
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        // The edit form receives the bill code and this list's date range.
                        frmBillInfo_Input_EInvoice frm = new frmBillInfo_Input_EInvoice(billCD, dateTimePickerBegin.Value, dateTimePickerEnd.Value);
                        if ((frm != null) && (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK))
                        {
                            getData(gridControlMain, gridControlSub);
                            // After a save, the list reloads and the saved bill is marked for the
                            // highlight colour.
                            billCDNeedBackColor = frm.globalBillCD;
                            // The scroll target is the bill that was opened, while the highlight
                            // uses the code the form returns.
                            scrollToRowWithbillCD(billCD);
                        }
                        frm = null;
                    }
                    else 
                    {
                        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("MsgNoHavePermission"), MessageBoxExButton.OKOnly);
                    }
                }
            }
        }
    }

    private void selectRows(DevExpress.XtraGrid.Views.Grid.GridView view, int startRow, int endRow)
    {
        // A handle of -1 means the press or the pointer is off the data rows, so nothing is
        // selected.
        if (startRow > -1 && endRow > -1)
        {
            // BeginSelection and EndSelection wrap the clear and the range select, so the view
            // applies them as one selection change.
            view.BeginSelection();
            view.ClearSelection();
            view.SelectRange(startRow, endRow);
            view.EndSelection();
        }
    }

    /// <summary>
    /// Returns the handle of the row at the point. The value is negative when the point is not on a
    /// row, which selectRows treats as no selection.
    /// </summary>
    private int getRowAt(DevExpress.XtraGrid.Views.Grid.GridView view, int x, int y)
    {
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
        Point pt = new Point(x, y);
        info = view.CalcHitInfo(pt);
        return info.RowHandle;
    }

    /// <summary>
    /// The configured language is applied last, so it wins whenever it is not empty. Otherwise the
    /// other languages fill in, in the order written.
    /// </summary>
    private string getLanguage(DataRow row, string str)
    {
        string tag = string.Empty;
        // str is a column prefix. For example, str "BILLKIND_NM_" reads BILLKIND_NM_KOR,
        // BILLKIND_NM_ENG and BILLKIND_NM_VIET when those columns exist.
        string tagKOR = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
        string tagENG = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
        string tagVIET = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

        // With language KOR and the values VIET "a", ENG "b" and KOR "", the result is "b": ENG
        // overwrites VIET, and the empty KOR does not replace it. Any other language code returns
        // an empty string.
        switch (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages)
        {
            case "KOR":
                {
                    if (tagVIET != string.Empty) tag = tagVIET;
                    if (tagENG != string.Empty) tag = tagENG;
                    if (tagKOR != string.Empty) tag = tagKOR;
                    break;
                }
            case "ENG":
                {
                    if (tagVIET != string.Empty) tag = tagVIET;
                    if (tagKOR != string.Empty) tag = tagKOR;
                    if (tagENG != string.Empty) tag = tagENG;
                    break;
                }
            case "VIET":
                {
                    if (tagKOR != string.Empty) tag = tagKOR;
                    if (tagENG != string.Empty) tag = tagENG;
                    if (tagVIET != string.Empty) tag = tagVIET;
                    break;
                }
        }
        return tag;
    }

    private void scrollToRowWithbillCD(string strBillCD)
    {
        int rowHandle = -1;
        // If a code appears more than once, the last row wins. Without a match, the view scrolls
        // to the first checked row instead.
        for (int i = 0; i < grdView.RowCount; i++)
        {
            // Only the visible rows are searched, so a bill hidden by the current filter is never
            // found and the fallback below is used.
            DataRowView dr = ((grdView).GetRow(i)) as DataRowView;
            string billCD = dr["BILL_CD"].ToString();
            if (billCD == strBillCD)
            {
                rowHandle = i;
            }
        }

        if (rowHandle != -1)
        {
            grdView.MakeRowVisible(rowHandle);
        }
        else
        {
            // The fallback uses the check-mark selection. With nothing checked, the scroll
            // position stays where it is.
            int[] val = selection.GetSelectedRows();
            if (val != null && val.Length > 0)
            {
                int handleRow = val[0];
                grdView.MakeRowVisible(handleRow);
            }
        }
    }
    #endregion
    #region Language

    /// <summary>
    /// Translates the form title, the sign button, the date label, the search button and the date
    /// pickers. Grid captions are set separately at the end of getData.
    /// </summary>
    private void setLanguageforControls()
    {
        string str;
        if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
        {
            str = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_120");
            // The title keeps the text after the first "]" and the character after it. For
            // example, "[120] Name" becomes "Name".
            int ii = str.IndexOf(']');
            this.Text = str.Substring(ii + 2, str.Length - ii - 2);
        }
        else
        {
            str = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(this.Tag + "");
            // The existing "[...] " prefix of the title is kept, and the translated name is placed
            // after it.
            int ii = this.Text.IndexOf(']');
            this.Text = this.Text.Substring(0, ii + 2) + str;
        }

        // Only the sign button gets a translated caption here. No caption is set for the certify
        // button in this method.
        btn_eInvoice_Sign_List.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_eInvoice_Sign_List");
        label3.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblYMD");
        buttonSearch.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer");
        AM_CommonAPI.SetDataTimePickerForCountry(false, dateTimePickerBegin
                                                      , dateTimePickerEnd);

        ucGridNavBar1.changeLanguage(grdView);
        ucFCType1.changeLanguage();
    }

    /// <summary>
    /// Sets each main-grid caption from the language table, choosing the language key by the field
    /// name.
    /// </summary>
    private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
    {
        if (grid == null || grid.DefaultView == null) return;
        DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

        foreach (DevExpress.XtraGrid.Columns.GridColumn info in gridView.Columns)
        {
            // Captions are matched by substring, so the order matters. The _FC names must come
            // before their local names, VAT_AMOUNT and PAYMENT_AMOUNT before AMOUNT, and plain VAT
            // near the end.
            if (info.FieldName.IndexOf("FORM_SYMBOL") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice");
            }
            else if (info.FieldName.IndexOf("BILL_SYMBOL") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO");
            }
            else if (info.FieldName.IndexOf("BILL_NO") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO");
            }
            else if (info.FieldName.IndexOf("BILL_YMD") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_YMD");
            }
            else if (info.FieldName.IndexOf("TAX_CD") > -1)
            {
                // Matching is by substring, so COMPANY_TAX_CD also contains TAX_CD and gets the
                // same caption as TAX_CD.
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_TaxCode");
            }
            else if (info.FieldName.IndexOf("VAT_COMPANY_ISSUE") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM");
            }
            else if (info.FieldName.IndexOf("VAT_COMPANY_ADDRESS") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblADDR1");
            }
            else if (info.FieldName.IndexOf("PAYMENT_NM") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPayWay");
            }
            else if (info.FieldName.IndexOf("VAT_AMOUNT_FC") > -1)
            {
                info.Caption = string.Format("{0}(USD)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_AMOUNT"));
            }
            else if (info.FieldName.IndexOf("VAT_AMOUNT") > -1)
            {
                info.Caption = string.Format("{0}(VND)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_AMOUNT"));
            }
            else if (info.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1)
            {
                info.Caption = string.Format("{0}(USD)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PAYMENT_AMOUNT"));
            }
            else if (info.FieldName.IndexOf("PAYMENT_AMOUNT") > -1)
            {
                info.Caption = string.Format("{0}(VND)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PAYMENT_AMOUNT"));
            }
            else if (info.FieldName.IndexOf("AMOUNT_FC") > -1)
            {
                info.Caption = string.Format("{0}(USD)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT"));
            }
            else if (info.FieldName.IndexOf("AMOUNT") > -1)
            {
                info.Caption = string.Format("{0}(VND)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT"));
            }
            else if (info.FieldName.IndexOf("VAT") > -1)
            {
                info.Caption = string.Format("{0}(%)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT"));
            }
            else if (info.FieldName.IndexOf("ISNOTUSE") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_none");
            }
            else if (info.FieldName.IndexOf("ACC_NUM") == 0)
            {
                // ACC_NUM must be at the start of the field name, unlike the other tests, which
                // match anywhere in the name.
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblAccountNumber");
            }
            else if (info.FieldName.IndexOf("TEL") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblTEL");
            }
            else if (info.FieldName.IndexOf("DISPLAY_NOTUSE") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblState");
            }
            else if (info.FieldName.IndexOf("DESCRIPTION") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION_KK");
            }
            else if (info.FieldName.IndexOf("BILLKIND_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages) > -1)
            {
                // Only the bill-kind column of the configured language gets this caption. The
                // other two bill-kind columns fall through to the field-name key.
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG18");
            }
            else if (info.FieldName.IndexOf("EMAIL") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("EMAIL");
            }
            else
            {
                // Any field not matched above uses its own name as the language key.
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(info.FieldName);
            }
        }
    }

    /// <summary>
    /// Sets the detail-grid captions with the same substring matching. BILL_AMOUNT and
    /// BILL_AMOUNT_FC take the AMOUNT caption with a VND or USD suffix.
    /// </summary>
    private void setLanguageforGridControl2(DevExpress.XtraGrid.GridControl gridDT)
    {
        if (gridDT == null || gridDT.DefaultView == null) return;
        DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridDT.DefaultView;

        foreach (DevExpress.XtraGrid.Columns.GridColumn info in gridView.Columns)
        {
            if (info.FieldName.IndexOf("UNIT_NM") > -1)
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("UnitNM");
            }
            else if (info.FieldName.IndexOf("UNIT_PRICE_FC") > -1)
            {
                info.Caption = string.Format("{0}(USD)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_PRICE"));
            }
            else if (info.FieldName.IndexOf("UNIT_PRICE") > -1)
            {
                info.Caption = string.Format("{0}(VND)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_PRICE"));
            }
            else if (info.FieldName.IndexOf("BILL_AMOUNT_FC") > -1)
            {
                info.Caption = string.Format("{0}(USD)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT"));
            }
            else if (info.FieldName.IndexOf("BILL_AMOUNT") > -1)
            {
                info.Caption = string.Format("{0}(VND)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT"));
            }
            else if (info.FieldName.IndexOf("VAT_AMOUNT_FC") > -1)
            {
                info.Caption = string.Format("{0}(USD)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_AMOUNT"));
            }
            else if (info.FieldName.IndexOf("VAT_AMOUNT") > -1)
            {
                info.Caption = string.Format("{0}(VND)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_AMOUNT"));
            }
            else if (info.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1)
            {
                info.Caption = string.Format("{0}(USD)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PAYMENT_AMOUNT"));
            }
            else if (info.FieldName.IndexOf("PAYMENT_AMOUNT") > -1)
            {
                info.Caption = string.Format("{0}(VND)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PAYMENT_AMOUNT"));
            }
            else if (info.FieldName.IndexOf("VAT") > -1)
            {
                // Reached only by fields that contain VAT but none of the amount names above, such
                // as VAT itself, which is shown as a percentage.
                info.Caption = string.Format("{0}(%)", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT"));
            }
            else
            {
                info.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(info.FieldName);
            }
        }
    }

    /// <summary>
    /// Public hook for retranslating the form. It reloads first, so the grid captions are rebuilt
    /// in the new language.
    /// </summary>
    public void changeLanguage()
    {
        // Reloading only while visible avoids queries for forms that are open but hidden.
        if (Visible)
        {
            getData(gridControlMain, gridControlSub);
            setLanguageforControls();
        }
    }
    #endregion
    #region Nav Events
    public void ucGridNavBar1_NavBarInsert()
    {
        // A new eInvoice_Common instance is used for this check, while the signing flows call the
        // BaseSingleton instance.
        AM_eInvoice.eInvoice_Common eInvoice_Common = new AM_eInvoice.eInvoice_Common();
        // A new invoice is allowed only when the company's e-invoice settings pass
        // acceptCreateInvoice.
        if (!eInvoice_Common.acceptCreateInvoice())
        {
            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_COMPANY_EINVOICE_INFO"),
                            Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NOTE"), MessageBoxExButton.OKOnly);
            return;
        }
        DateTime dt = dateTimePickerBegin.Value;
        // A new invoice defaults to the start date of the search range.
        frmBillInfo_Input_EInvoice frm = new frmBillInfo_Input_EInvoice(dt);
        if ((frm != null) && (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK))
        {
            getData(gridControlMain, gridControlSub);

            // The code the edit form returns is both highlighted and scrolled to, because a new
            // bill has no code in this list until the form returns one.
            billCDNeedBackColor = frm.globalBillCD;
            scrollToRowWithbillCD(frm.globalBillCD);
        }
        frm = null;
    }

    public void ucGridNavBar1_NavBarDelete()
    {
        // The handle test also lets the action run from the auto-filter row. What gets deleted is
        // always the checked rows, not the focused row.
        if ((grdView.FocusedColumn != null) && ((grdView.FocusedRowHandle >= 0) || (grdView.FocusedRowHandle == GridControl.AutoFilterRowHandle)))
        {
            // index holds only checked rows that the view shows, while SelectedCount counts every
            // checked row. The confirmation reports the length of index.
            int[] index = selection.GetSelectedRows();
            if (selection.SelectedCount == 0)
            {
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgNoSelectData"),
                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NOTE"), MessageBoxExButton.OKOnly);
                return;
            }

            // The confirmation shows how many checked rows will be removed.
            if (Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG1") + "\nCount : " + index.Length, "Question",
                MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
            {
                bool isAutoChitBill = false;
                List<bill_Delete_EInvoice> lstBillDelete = new List<bill_Delete_EInvoice>();
                foreach (int i in index)
                {
                    string billCD = grdView.GetRowCellValue(i, "BILL_CD").ToString();
                    //# Neu la auto create chitbill tu BillInfo (AUTO_SAVE=1) thi thong bao ngay he thong se Delete chitbill

                    string strAutoSave = grdView.GetRowCellValue(i, "AUTO_SAVE").ToString();
                    lstBillDelete.Add(new bill_Delete_EInvoice { BILL_CD = billCD });

                    // If any checked bill has AUTO_SAVE "1", a second confirmation is required.
                    // Declining it cancels the delete for all checked bills.
                    if ((strAutoSave + "") == "1")
                    {
                        isAutoChitBill = true;
                    }
                }

                if (isAutoChitBill)
                {
                    if (Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DELETE_AUTO_CHITBILL"), "Note", MessageBoxExButton.YesNo) != MessageBoxExResult.Yes)
                    {
                        return;
                    }
                }

                string pcID = Common.NetworkInformation();
                // The second comma-separated field of the network information is passed to
                // chit_Delete.
                String[] netData = pcID.Split(new char[] { ',' });

                Common.ShowWaitForm(this);
                foreach (bill_Delete_EInvoice bill in lstBillDelete)
                {
                    // A voucher linked to the bill is deleted before the bill itself is flagged.
                    string chit_CD = Common.getChit_CD_BillInfo_EInvoice(bill.BILL_CD);
                    if (!string.IsNullOrEmpty(chit_CD))
                    {
                        string cmdStr = "call chit_Delete('" + escapeSql(chit_CD) + "','" + escapeSql(netData[1]) + "');";
                        Utils.BaseSingleton<Net_Procedur>.Instance.execute(cmdStr);
                    }

                    // Bills are not removed. The bill and its detail lines are flagged ISDEL = 1,
                    // which the lookups in this form filter out.
                    string val = "UPDATE bill_info_einvoice SET ISDEL = 1 WHERE BILL_CD ='" + escapeSql(bill.BILL_CD) + "'; UPDATE billdetail_info_einvoice SET ISDEL = 1 WHERE BILL_CD = '" + escapeSql(bill.BILL_CD) + "';";
                    Utils.BaseSingleton<Net_Procedur>.Instance.execute(val);
                }
                Common.CloseWaitForm();

                // The reload builds a new list and a new check-mark selection, so no check carries
                // over from before the delete.
                getData(gridControlMain, gridControlSub);
            }
        }
    }

    public void ucGridNavBar1_NavBarPrint(string cultureName)
    {
        // The focused row is cast straight to DataRowView. Group rows are rejected by the check
        // that follows.
        DataRowView dr = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
        if (dr == null || grdView.IsGroupRow(grdView.FocusedRowHandle))
        {
            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OKOnly);
            return;
        }

        // A bill whose ADJUSTMENT_TYPE is "6" is not printed, and the matching message is shown
        // instead.
        if (dr.Row["ADJUSTMENT_TYPE"] + "" == "6")
        {
            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("eInvoice_AdjustType_NM_6"), "info", MessageBoxExButton.OKOnly);
            return;
        }

        // Printing renders the stored XML with the bill's FORM_NM. The cultureName argument is not
        // used here.
        frmXMLPrinter frm = new frmXMLPrinter(dr.Row["FORM_NM"].ToString(), dr.Row["XML"].ToString(), "");
        // The printer form opens modally, with this form as its owner.
        frm.ShowDialog(this);
    }

    //A5 SAVE Button Event
    private void frmDesign_PressSaveA5(System.Data.DataTable tbmain, DataTable detail)
    {
        //Add Table
        mydata.Tables.Clear();
        // The dataset is cleared first, so the report only ever sees the two tables just passed
        // in.
        mydata.Tables.Add(tbmain);
        mydata.Tables.Add(detail);
        // The report manager is a shared singleton, so this DataSet replaces whatever data it held
        // for an earlier report.
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.dsChitInfo = mydata;

        // This layout is loaded with the code "5", while the design-mode save uses "4".
        DataSet dtField = AccountManager.BillsReport.BillHelper.LoadControls("5");
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetLocationOfBill(dtField);            
        // The report date is today, turned into text and back into the short date form. The report
        // code is BillApprInfo, and the report type is the one last stored by
        // frmSelecttype_eSelectType.
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ValvaVio.ReportCode.BillApprInfo, Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType);
    }
    //A5-Preview Print Button Event
    private void frmDesign_PressPrintA5Preview(DataSet dtField, System.Data.DataTable tbmain, DataTable detail)
    {
        mydata.Tables.Clear();
        mydata.Tables.Add(tbmain);
        mydata.Tables.Add(detail);
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.dsChitInfo = mydata;

        // The preview variants take the field layout from their caller instead of loading one by
        // code.
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetLocationOfBill(dtField);
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ValvaVio.ReportCode.BillApprInfo, Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType);
    }

    //DESIGN Mode's Record Save Button Event
    private void frmDesign_PressSave(DataTable tbmain, DataTable tbdetail)
    {
        //Add Table
        mydata.Tables.Clear();
        mydata.Tables.Add(tbmain);
        mydata.Tables.Add(tbdetail);
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.dsChitInfo = mydata;

        DataSet dtField = AccountManager.BillsReport.BillHelper.LoadControls("4");
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetLocationOfBill(dtField);            
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ValvaVio.ReportCode.BillApprInfo, Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType);
    }

    //DESIGN Mode's Preview Print Button Event
    private void frmDesign_PressPrintPreview(DataSet dtField, System.Data.DataTable tbmain, DataTable tbdetail)
    {
        mydata.Tables.Clear();
        mydata.Tables.Add(tbmain);
        mydata.Tables.Add(tbdetail);
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.dsChitInfo = mydata;

        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetLocationOfBill(dtField);
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ValvaVio.ReportCode.BillApprInfo, Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType);
    }

    private void frmSelecttype_eSelectType(bool bType)
    {
        // The chosen report type is stored on the shared report manager, so it applies to later
        // reports too.
        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.bReportType = bType;
    }
    #endregion

    /// <summary>
    /// Sign-only action for e-invoice type "1". It checks the selection and the per-request cap,
    /// finds the company certificate, signs each checked bill's XML and saves it per bill, then
    /// uploads the files of the signed bills. This action does not call SendWebRequest.
    /// </summary>
    private void btn_eInvoice_Sign_List_Click(object sender, EventArgs e)
    {
        if (gridControlMain.DataSource != null)
        {
            Common.ShowWaitForm(this);
            try
            {
                // The wait form is already showing here. The finally block closes it on every
                // return, including this early one.
                if (selection.SelectedCount == 0)
                {
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgNoSelectData"),
                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NOTE"), MessageBoxExButton.OKOnly);
                    return;
                }

                // The cap is checked against the checked-row count, before any certificate or
                // network access.
                if (selection.SelectedCount > eInvoice_Config.WebRequest_Max_Transaction)
                {
                    // For example, with a cap of 50 and 51 checked rows, the limit message shows
                    // the number 50 and nothing is signed.
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_LIMIT_CERT_INVOICE"), eInvoice_Config.WebRequest_Max_Transaction),
                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NOTE"), MessageBoxExButton.OKOnly);
                    return;
                }

                eInvoice_Xml eInvoice_Xml = new eInvoice_Xml();
                //# ky chu ky dien tu
                DataTable dtBillDetailInfo_EInvoice = getBillDetailDataTable();
                DataTable dtBillInfo_EInvoice = getBillDataTable();

                //# filter lay hoa don ban goc theo bill select chon
                int[] selectRows = selection.GetSelectedRows();
                List<string> listSelectBillCD = new List<string>();

                DataRowView drv;
                foreach (int n in selectRows)
                {
                    drv = ((grdView).GetRow(n)) as DataRowView;
                    // If any checked handle is not a data row, for example a group row, the whole
                    // action ends before signing anything.
                    if (drv == null) return;
                    // The codes are collected before any signing, so the later reload cannot
                    // change which bills are processed.
                    listSelectBillCD.Add(drv["BILL_CD"].ToString());
                }

                //# 1. Ky chu ky dien tu va tra ve chuoi Xml
                string pkcs12CompanyCode = "MST:" + Common.VarTAX_CD.Trim();
                // The certificate is looked up by "MST:" plus the trimmed company tax code, for
                // example tax code 0101234567 gives MST:0101234567. A null result stops the action
                // before any bill is signed.
                X509Certificate2 mCert = eInvoice_Xml.getToken(pkcs12CompanyCode);
                if (mCert == null)
                {
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_TOKEN_INVALID"), "Note", MessageBoxExButton.OKOnly);
                    return;
                }

                //# danh sach hoa don, ky chu ky dien tu, tao XML
                foreach (string billCD in listSelectBillCD)
                {
                    //# Tao Xml
                    XmlDocument xmlContent = eInvoice_Xml.CreateRequestXml(0);
                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlContent.NameTable);
                    nsmgr.AddNamespace("inv", eInvoice_Config.XML_NS_Laphoadon);
                    // xmlRootNode is the invoices element of this bill's own request document. The
                    // signed invoice is appended under it.
                    XmlNode xmlRootNode = xmlContent.SelectSingleNode("inv:transaction/inv:invoices", nsmgr) as XmlElement;

                    string find = string.Format("{0} = '{1}'", "BILL_CD", billCD);
                    // The bill row comes from the in-memory bills table. A code not found there is
                    // skipped without a message.
                    DataRow[] rows = dtBillInfo_EInvoice.Select(find);
                    if (rows.Length != 0)
                    {
                        // CreateInvoiceXml receives the bill row, the whole lines table and the
                        // bill's ADJUSTMENT_TYPE as text. The last argument is empty.
                        string invoiceXml = eInvoice_Xml.CreateInvoiceXml(rows[0], dtBillDetailInfo_EInvoice, rows[0]["ADJUSTMENT_TYPE"] + "", "");
                        XmlDocument xmlInvoiceContent = new XmlDocument();
                        xmlInvoiceContent.LoadXml(invoiceXml);
                        // SignXml receives the certificate found above. An empty result is treated
                        // as failure just below.
                        string xmlStr = eInvoice_Xml.SignXml(xmlInvoiceContent, pkcs12CompanyCode, mCert);

                        Common.CloseWaitForm();
                        Common.ShowWaitForm(this);
                        // As in the send flow, an empty signature stops the batch. Earlier bills
                        // stay signed and saved, and no upload or refresh follows.
                        if (xmlStr == "") return;
                        xmlInvoiceContent.LoadXml(xmlStr);
                        XmlElement newXmlContent = xmlInvoiceContent.DocumentElement;
                        // ImportNode copies the signed element into the request document, because
                        // XmlDocument refuses to append a node owned by another document.
                        xmlRootNode.AppendChild(xmlContent.ImportNode(newXmlContent, true));

                        //# 2. Luu xml_sign vao database 
                        Utils.BaseSingleton<AM_eInvoice.eInvoice_Common>.Instance.save_Xml_Signed(xmlInvoiceContent.OuterXml, rows[0]["BILL_CD"] + "");

                        // The request XML built so far is passed to Deserialize after each
                        // invoice. Its return value is not kept.
                        eInvoice_Xml.Deserialize(xmlContent.OuterXml);
                    }
                }

                //# ExportZipData
                if (listSelectBillCD.Count > 0)
                {
                    // In sign-only mode, every selected bill is uploaded, whether or not its own
                    // signature step found a row.
                    ExportZipData(listSelectBillCD);
                }

                // The reload uses the type "1" condition, which lists only bills whose IS_SIGNED
                // is not '1'. The message that follows reports every selected bill as a success
                // and none as a failure.
                getData(gridControlMain, gridControlSub);

                //# thong bao ket qua
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SUCCESS_AND_FAIL"), listSelectBillCD.Count, 0), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_eInvoice_Certain"), MessageBoxExButton.OKOnly);
            }
            catch (Exception ex)
            {
                // Any exception shows its message. Bills signed before it keep the signed XML
                // already saved for them.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, MessageBoxExButton.OKOnly);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
    }

    /// <summary>
    /// Certify-and-send action for type "2". It signs every checked bill into one request and sends
    /// it with SendWebRequest. It then reads the per-invoice results, writes back failures, uploads
    /// the accepted invoices' files, reloads, and reports the success and failure counts.
    /// </summary>
    private void btn_eInvoice_Certain_List_Click(object sender, EventArgs e)
    {
        if (gridControlMain.DataSource != null)
        {
            Common.ShowWaitForm(this);
            try
            {
                if (selection.SelectedCount == 0)
                {
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgNoSelectData"),
                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NOTE"), MessageBoxExButton.OKOnly);
                    return;
                }

                if (selection.SelectedCount > eInvoice_Config.WebRequest_Max_Transaction)
                {
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_LIMIT_CERT_INVOICE"), eInvoice_Config.WebRequest_Max_Transaction),
                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("NOTE"), MessageBoxExButton.OKOnly);
                    return;
                }

                eInvoice_Xml eInvoice_Xml = new eInvoice_Xml();

                DataTable dtBillDetailInfo_EInvoice = getBillDetailDataTable();
                DataTable dtBillInfo_EInvoice = getBillDataTable();

                // In the send flow, one request document collects every invoice. The sign-only
                // flow builds a new document for each bill instead.
                XmlDocument xmlContent = eInvoice_Xml.CreateRequestXml(0);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlContent.NameTable);
                nsmgr.AddNamespace("inv", eInvoice_Config.XML_NS_Laphoadon);

                //# filter lay hoa don ban goc theo bill select chon
                int[] selectRows = selection.GetSelectedRows();
                List<string> listSelectBillCD = new List<string>();

                DataRowView drv;
                foreach (int n in selectRows)
                {
                    drv = ((grdView).GetRow(n)) as DataRowView;
                    if (drv == null) return;
                    listSelectBillCD.Add(drv["BILL_CD"].ToString());
                }

                //# 1. Ky chu ky dien tu va tra ve chuoi Xml
                string pkcs12CompanyCode = "MST:" + Common.VarTAX_CD.Trim();
                X509Certificate2 mCert = eInvoice_Xml.getToken(pkcs12CompanyCode);
                if (mCert == null)
                {
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_TOKEN_INVALID"), "Note", MessageBoxExButton.OKOnly);
                    return;
                }

                // Each signed invoice is appended under inv:transaction/inv:invoices of the one
                // request document. The "inv" prefix must map to XML_NS_Laphoadon, or
                // SelectSingleNode finds nothing.
                XmlNode xmlRootNode = xmlContent.SelectSingleNode("inv:transaction/inv:invoices", nsmgr) as XmlElement;
                foreach (string billCD in listSelectBillCD)
                {
                    string find = string.Format("{0} = '{1}'", "BILL_CD", billCD);
                    DataRow[] rows = dtBillInfo_EInvoice.Select(find);
                    if (rows.Length != 0)
                    {
                        string invoiceXml = eInvoice_Xml.CreateInvoiceXml(rows[0], dtBillDetailInfo_EInvoice, rows[0]["ADJUSTMENT_TYPE"] + "", "");
                        XmlDocument xmlInvoiceContent = new XmlDocument();
                        xmlInvoiceContent.LoadXml(invoiceXml);
                        string xmlStr = eInvoice_Xml.SignXml(xmlInvoiceContent, pkcs12CompanyCode, mCert);

                        // The wait form is closed and shown again after each signature. Any
                        // signing prompt therefore runs between two wait-form sessions.
                        Common.CloseWaitForm();
                        Common.ShowWaitForm(this);
                        // An empty signature result ends the whole batch with no message. Invoices
                        // signed earlier in the loop keep their saved XML_SIGNED, but nothing has
                        // been sent yet.
                        if (xmlStr == "") return;
                        xmlInvoiceContent.LoadXml(xmlStr);
                        XmlElement newXmlContent = xmlInvoiceContent.DocumentElement;
                        xmlRootNode.AppendChild(xmlContent.ImportNode(newXmlContent, true));

                        //# 1.1 Luu xml_sign vao database 
                        Utils.BaseSingleton<AM_eInvoice.eInvoice_Common>.Instance.save_Xml_Signed(xmlInvoiceContent.OuterXml, rows[0]["BILL_CD"] + "");
                    }
                }

                //# 2 Gui phat hanh hoa don
                string responseXml = eInvoice_Xml.SendWebRequest(xmlContent.OuterXml);

                //# 3 Hien thi ket qua tra ve
                invoice[] invoices = eInvoice_Xml.Deserialize(responseXml);

                // Codes of accepted invoices go on to zip and upload. Codes of rejected invoices
                // get their status written back.
                List<string> listBillCDToZip = new List<string>();
                List<string> listBillCDOfError = new List<string>();
                // A null result from Deserialize leaves both lists empty, so the message reports 0
                // successes and 0 failures.
                if (invoices != null)
                {
                    foreach (invoice invoice in invoices)
                    {
                        // An error with a three-character code counts as a failure of the whole
                        // request. It is saved against every selected bill and ends the action
                        // before any upload or reload.
                        if (invoice.error != null)
                        {
                            //# Error Se tra ve system code la 3 ky tu
                            if (invoice.error.code.Length == 3)
                            {
                                // save_ErrorCode_System gets the full selected list, including
                                // bills that were never signed because no row was found.
                                Utils.BaseSingleton<AM_eInvoice.eInvoice_Common>.Instance.save_ErrorCode_System(invoice.error.code, listSelectBillCD);
                                Utils.BaseSingleton<Ne_MessageBox>.Instance.show("Error code:" + invoice.error.code + "\r\n" + invoice.error.description, "Error", MessageBoxExButton.OKOnly);
                                return;
                            }
                            else
                            {
                                // Any other error marks one invoice only. invoiceAppRecordId is
                                // used as the BILL_CD, so the service must echo back the bill code
                                // that was sent in the invoice XML.
                                listBillCDOfError.Add(invoice.invoiceData.invoiceAppRecordId);
                            }
                        }
                        else
                        {
                            // Invoices that come back without an error are the ones zipped and
                            // uploaded later. An invoice missing from the response is counted
                            // neither as success nor as failure.
                            listBillCDToZip.Add(invoice.invoiceData.invoiceAppRecordId);
                        }
                    }
                }

                foreach (string billCD in listBillCDOfError)
                {
                    //# Cap nhat du lieu trang thai co CQT chua tra ve
                    string find = string.Format("{0} = '{1}'", "BILL_CD", billCD);
                    DataRow[] rows = dtBillInfo_EInvoice.Select(find);
                    if (rows.Length != 0)
                    {
                        // Per-invoice failures are written back row by row from the in-memory bill
                        // table. Bills that are no longer in that table are skipped without
                        // notice.
                        Utils.BaseSingleton<AM_eInvoice.eInvoice_Common>.Instance.save_Cancel_Invoice_Info(rows[0]);
                    }
                }

                // Upload happens only when at least one invoice came back without an error.
                if (listBillCDToZip.Count > 0)
                {
                    ExportZipData(listBillCDToZip);
                }

                // The reload uses the type "2" condition, which lists only bills that have neither
                // a CERTIFIED_ID nor an ERROR_CODE.
                getData(gridControlMain, gridControlSub);

                //# thong bao ket qua
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SUCCESS_AND_FAIL"), listBillCDToZip.Count, listBillCDOfError.Count), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_eInvoice_Certain"), MessageBoxExButton.OKOnly);
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, MessageBoxExButton.OKOnly);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
    }

    /// <summary>
    /// This reloads bills for the same date range and currency filter, but with the opposite
    /// e-invoice condition. It picks up rows that are now signed or certified.
    /// </summary>
    private void ExportZipData(List<string> listSelectBillCD)
    {
        // The bill codes come from the caller, but their data is read again from the database, so
        // the files use the values saved during signing.
        Common.ShowWaitForm(this);
        DateTime begin = dateTimePickerBegin.Value;
        DateTime end = dateTimePickerEnd.Value;
        // The currency filter is built the same way as in setMainDataGridView, so the reload
        // covers the same bills as the list.
        stDisplayCurrency dc = ucFCType1.getResult();
        string strCondition = string.Empty;
        if (dc.DCWayCode == DisplayCurrencyWay.VND)
        {
            strCondition = " AND (ISEXPORT_INVOICE IS NULL OR ISEXPORT_INVOICE <> 1)";
        }
        else if (dc.DCWayCode == DisplayCurrencyWay.FC)
        {
            strCondition = " AND ISEXPORT_INVOICE = 1";
        }
        else
        {
            strCondition = string.Empty;
        }

        try
        {
            if (Common.eInvoice_Type == "2")
            {
                // This is the inverse of the list filter. It keeps rows that already have a
                // CERTIFIED_ID or an ERROR_CODE.
                strCondition += @" AND ( IFNULL(CERTIFIED_ID,\'\') <> \'\' OR IFNULL(ERROR_CODE,\'\') <> \'\' )";
            }
            else if (Common.eInvoice_Type == "1")
            {
                // This keeps only rows whose IS_SIGNED is '1', the opposite of the list filter for
                // type 1.
                strCondition += @" AND ( IFNULL(IS_SIGNED,\'0\') = \'1\') "; //# 1. CQT chua tra ma cua hoa don, 2. Va ky xong chu ky dien tu
            }

            string strp = @"CALL bill_Select_EInvoice('" + begin.ToString("yyyyMMdd") + "', '" + end.ToString("yyyyMMdd") + "', '" + string.Empty + "', '" + strCondition + "' );";
            DataSet ds2 = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strp);

            // Both a bills table and a lines table must come back. Otherwise nothing is exported
            // and no message is shown.
            if (ds2 != null && ds2.Tables.Count > 1)
            {
                // The tables are named so that the lookups below can address them by name.
                ds2.Tables[0].TableName = "BillInfo";
                ds2.Tables[1].TableName = "BillDetailInfo";

                // The reloaded tables get the same total and blank-value normalisation as the
                // grid, so the uploaded files match what the list shows.
                setGridMainDataProcess(ds2.Tables[0].DefaultView);
                setGridDetailDataProcess(ds2.Tables[1].DefaultView);

                foreach (string billCD in listSelectBillCD)
                {
                    DataRow[] dr_billInfo = ds2.Tables["BillInfo"].Select("BILL_CD = '" + billCD + "'");
                    // CopyToDataTable throws on an empty row array. A bill code missing from the
                    // reload is skipped, a bill with no detail lines gets an empty detail table,
                    // and the bills after it in the list are still processed.
                    DataRow[] dr_billDetail = ds2.Tables["BillDetailInfo"].Select("BILL_CD = '" + billCD + "'");
                    if (dr_billInfo.Length == 0) continue;
                    DataTable dt_billInfo = dr_billInfo.CopyToDataTable();
                    DataTable dt_billDetail = dr_billDetail.Length > 0 ? dr_billDetail.CopyToDataTable() : ds2.Tables["BillDetailInfo"].Clone();

                    if (dr_billInfo != null && dr_billInfo.Count() > 0)
                    {
                        // A new mail-services object per bill holds that bill's row, lines, work
                        // folder and file name, so nothing carries over between bills.
                        eInvoice_MailServices eInvoice_MailServices = new eInvoice_MailServices();
                        // File creation and upload happen only when innit accepts the bill and its
                        // detail lines.
                        if (eInvoice_MailServices.innit(dt_billInfo, dt_billDetail))
                        {
                            // createXmlFile writes the XML and the stylesheet.
                            // Upload_InvoiceFileToServer writes them again while it builds the
                            // zip, then sends the zip under the bill's receive key.
                            eInvoice_MailServices.createXmlFile();

                            //# Day file hoa don len server dien tu
                            eInvoice_MailServices.Upload_InvoiceFileToServer();
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, MessageBoxExButton.OKOnly);
        }

        // This sits after the try/catch, so the wait form closes on both success and error.
        Common.CloseWaitForm();
    }

    /// <summary>
    /// Designer container for components. Dispose releases it together with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.PanelControl plTop;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
    private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
    private System.Windows.Forms.Label label3;
    private DevExpress.XtraEditors.SimpleButton buttonSearch;
    private DevExpress.XtraEditors.SplitContainerControl splMain;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private HideableGroupRowFooters.MyGridControl gridControlMain;
    private HideableGroupRowFooters.MyGridView grdView;
    private DevExpress.XtraEditors.PanelControl panelControl3;
    private HideableGroupRowFooters.MyGridControl gridControlSub;
    private HideableGroupRowFooters.MyGridView grdViewSub;
    private ucGridNavBar ucGridNavBar1;
    private ucFCType ucFCType1;
    /// <summary>
    /// printGridControl sits in the same panel as the main grid. frmBillInfo_Shown hides it before
    /// the first load.
    /// </summary>
    private HideableGroupRowFooters.MyGridControl printGridControl;
    private HideableGroupRowFooters.MyGridView printGridView;
    private DevExpress.XtraEditors.SimpleButton btn_eInvoice_Certain_List;
    private DevExpress.XtraEditors.SimpleButton btn_eInvoice_Sign_List;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-generated layout. Fonts, positions and texts come from the form's resource file
    /// through ApplyResources, and the form opens maximised with KeyPreview on.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillInfo_EInvoice));
        this.plTop = new DevExpress.XtraEditors.PanelControl();
        this.ucFCType1 = new ucFCType();
        this.btn_eInvoice_Sign_List = new DevExpress.XtraEditors.SimpleButton();
        this.btn_eInvoice_Certain_List = new DevExpress.XtraEditors.SimpleButton();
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
        this.plTop.Controls.Add(this.btn_eInvoice_Sign_List);
        this.plTop.Controls.Add(this.btn_eInvoice_Certain_List);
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
        // btn_eInvoice_Sign_List
        // 
        this.btn_eInvoice_Sign_List.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_eInvoice_Sign_List.Appearance.Font")));
        this.btn_eInvoice_Sign_List.Appearance.Options.UseFont = true;
        resources.ApplyResources(this.btn_eInvoice_Sign_List, "btn_eInvoice_Sign_List");
        this.btn_eInvoice_Sign_List.Name = "btn_eInvoice_Sign_List";
        // 
        // btn_eInvoice_Certain_List
        // 
        this.btn_eInvoice_Certain_List.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_eInvoice_Certain_List.Appearance.Font")));
        this.btn_eInvoice_Certain_List.Appearance.Options.UseFont = true;
        resources.ApplyResources(this.btn_eInvoice_Certain_List, "btn_eInvoice_Certain_List");
        this.btn_eInvoice_Certain_List.Name = "btn_eInvoice_Certain_List";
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
        // frmBillInfo_EInvoice
        // 
        this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmBillInfo_EInvoice.Appearance.Font")));
        this.Appearance.Options.UseFont = true;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.splMain);
        this.DoubleBuffered = true;
        this.KeyPreview = true;
        this.Name = "frmBillInfo_EInvoice";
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
}
}
