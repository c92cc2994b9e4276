/*
 * Queries purchase rows for the chosen date range and product filter through the
 * getInventory_Purchase procedure, post-processes them in memory and binds them to a DevExpress
 * grid grouped by account, with per-group and grand totals. getData drives the path: it runs the
 * query, optionally rewrites unit prices from totals, localises customer names, and adds the
 * GROUPTEXT column. It then calls setGridData, which runs setDataProcess (per-row product names,
 * VAT lookup, currency filtering) before binding, formatting and adding summaries. The constructor
 * wires events and loads the lookups, and the first data load happens on Shown. Later loads come
 * from the search button, Enter, language changes, a closed voucher dialog, or an Activated event
 * that finds more log entries than the count stored on Deactivate. Printing in another culture
 * switches the culture, fills a second grid in that culture and restores the culture in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AccountManager
{
    /// <summary>
    /// Purchase report screen. It lists purchases for the chosen date range, grouped by account,
    /// with product and currency filters and an option to fold service charges into unit prices.
    /// gridControl is the on-screen grid. myGridControl1 is filled only when printing in a language
    /// other than the current one.
    /// </summary>
    public class frmPurchaseDiary : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private ucGridNavBar ucGridNavBar1;
        /// <summary>
        /// On-screen grid. getDataTable reads its DataSource, and every reload except the
        /// cross-culture print path targets it.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        /// <summary>
        /// registEvent wires no handlers to this grid's view, so find-panel hooks, drag selection,
        /// row styling and double-click apply only to grdView.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl myGridControl1;
        private HideableGroupRowFooters.MyGridView myGridView1;
        private ucDate1 ucDate11;
        private ucFCType ucFCType1;
        /// <summary>
        /// Loaded with the product list, not accounts. Its getResult string is passed unchanged
        /// (after escaping) as the procedure's filter argument.
        /// </summary>
        private AccountManager.Forms.Controls.ucSearchLookUpEditControl ucCheckedComboboxAcc;

        /// <summary>
        /// Log count taken when the form loses focus. It starts at 0, so until the first Deactivate
        /// any positive count looks like new entries to the Activated handler.
        /// </summary>
        private int iInputDataCount = 0;

        /// <summary>
        /// -1 means no drag is in progress. MouseDown sets it and MouseUp resets it.
        /// </summary>
        private int startRowHandle = -1; //마우스드래그로 셀블럭선언 시작
        /// <summary>
        /// Last row handle seen under the cursor during a drag. It lets MouseMove skip reselecting
        /// while the cursor stays on the same row.
        /// </summary>
        private int currentRowHandle = -1; //블럭선언

        /// <summary>
        /// Product code and name list, reloaded on each getData before addCustomGroupTextColumn
        /// passes it to createGroupTextProductCode.
        /// </summary>
        private System.Data.DataTable productTable = null;
        /// <summary>
        /// Source table for the product lookup. After loading, its row 0 is the "all" entry with
        /// code "-1".
        /// </summary>
        private System.Data.DataTable tbPRODUCT = null;

        /// <summary>
        /// Name of the column that addCustomGroupTextColumn adds and that setGridControlAttribute
        /// hides and passes to setGroupColumn.
        /// </summary>
        private readonly string colGroupText = "GROUPTEXT";

        /// <summary>
        /// When checked, getData overwrites UNIT_PRICE_CC and AMOUNT_CC from AMOUNT_TOTAL before
        /// binding.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_including_Service_Charge;

        public frmPurchaseDiary()
        {
            InitializeComponent();
            // Runs after InitializeComponent because init reads the designer-created controls and
            // attaches handlers to them.
            init();
        }

        private void init()
        {
            // Applies the common font to the whole form before any captions or data are set.
            Common.SetFont(this);
            // Handlers are attached here, but no data is loaded yet. The first getData comes from
            // the Shown handler.
            registEvent();
            initControl();

            // Both pickers are initialised before any query, because getData reads
            // ucDate11.getResult and setDataProcess reads ucFCType1.getResult.
            ucFCType1.init();
            ucDate11.init();

            // A null result skips the "all" row, and the lookup is then initialised with null.
            tbPRODUCT = getProductCD();
            if (null != tbPRODUCT)
            {
                // Adds an "all" entry with code "-1" at the top of the product list. It is
                // inserted after loading, so it always stays first whatever order the query
                // returns.
                System.Data.DataRow row = tbPRODUCT.NewRow();
                row["NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll");
                row["CD"] = "-1";
                tbPRODUCT.Rows.InsertAt(row, 0);
            }
            // Binds the lookup to the product table, with code.PRODUCT_CD and "PRODUCT_CD" as its
            // remaining arguments.
            ucCheckedComboboxAcc.init(tbPRODUCT, code.PRODUCT_CD, "PRODUCT_CD");

            // Builds a LIKE prefix filter over nine account-code prefixes. Each placeholder
            // becomes "ACC_CD like '<prefix>%'", so any code that starts with one of the prefixes
            // matches.
            string strWhere = "(ACC_CD like '{0}%' OR ACC_CD like '{1}%' OR ACC_CD like '{2}%' OR ACC_CD like '{3}%' OR ACC_CD like '{4}%' OR ACC_CD like '{5}%' OR ACC_CD like '{6}%' OR ACC_CD like '{7}%' OR ACC_CD like '{8}%')";
            strWhere = string.Format(strWhere, Account_C200_Manager._s002, Account_C200_Manager._s151, Account_C200_Manager._s152, Account_C200_Manager._s153, Account_C200_Manager._s154, Account_C200_Manager._s155, Account_C200_Manager._s156, Account_C200_Manager._s157, Account_C200_Manager._s158);
            // Passes "8", the configured language and the prefix filter as the account-list
            // arguments.
            System.Data.DataSet rtnDs = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, new object[] { "8", Utils.BaseSingleton<Config>.Instance.configData.languages, strWhere });


            ucGridNavBar1.init(AccessMenuCode.PURCHASE_DIARY); //NavBar초기화

            // Hides navBarGroup2 for this screen only. Other groups keep the state that
            // ucGridNavBar1.init gave them.
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        private void initControl()
        {
            // Opens the find panel once and removes its close button. grdView_Layout hooks the
            // search box only while the panel is visible.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            // The auto-filter row is also the channel setGridData uses to write saved column
            // filters back after rebinding.
            grdView.OptionsView.ShowAutoFilterRow = true;
            // Hides the filter summary panel, so active filters show only in the auto-filter row.
            grdView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            // Row multi-selection is what lets selectRows pick a range and grdView_RowStyle test
            // IsRowSelected.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;

            //edit 권한 X
            grdView.OptionsBehavior.Editable = false;
            // With focused-cell highlighting off, grdView_RowStyle supplies the selected look for
            // whole rows.
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        /// <summary>
        /// 인쇄버튼 클릭시
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Checks the on-screen grid's table, so an empty on-screen result blocks printing even
            // when a different culture was requested.
            System.Data.DataTable dt = getDataTable();
            if (null == dt)
                return;

            if (dt.Rows.Count == 0)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(
                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData"),
                    "info",
                    Utils.MessageBoxExButton.OK);
                return;
            }

            // When the requested print language differs from the configured one, the culture is
            // switched, the hidden grid is filled in that language and handed to the report. The
            // finally block restores the original culture, even if the report setup throws.
            Boolean isSameCulture = (Utils.BaseSingleton<Config>.Instance.configData.languages == cultureName);
            // Captured before any switch so the finally block can restore it.
            string oriCultureName = Utils.BaseSingleton<Config>.Instance.configData.languages;
            try
            {
                if (!isSameCulture)
                {
                    // Switches the culture first, so getData and its caption lookups run in the
                    // requested language.
                    Common.SetCountry(cultureName);
                    // Fills myGridControl1 rather than gridControl, so the on-screen grid keeps
                    // its current language and layout.
                    getData(myGridControl1);
                    // The report reads whichever grid is assigned here, so this assignment decides
                    // which data is printed.
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = myGridControl1;
                }
                else
                {
                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                }
                // The report header uses the same range the grid was queried with, formatted
                // through DateTimeToString and StringToShortDateString.
                object[] dateArray = ucDate11.getResult();
                System.DateTime startMonth = (System.DateTime)(dateArray[0]);
                System.DateTime endMonth = (System.DateTime)(dateArray[1]);
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(startMonth)), Common.StringToShortDateString(Common.DateTimeToString(endMonth)), ValvaVio.ReportCode.PurchaseDayExcel_frmPurchaseDayReport);
                // The requested culture name, not a title text, is stored in _sTitle_Kor.
                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._sTitle_Kor = cultureName;
            }
            catch (Exception ex)
            {
                // Report errors are shown to the user and not rethrown. The finally block below
                // still runs afterwards.
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(
                    ex.Message,
                    "error",
                    Utils.MessageBoxExButton.OK);
            }
            finally
            {
                if (!isSameCulture)
                {
                    Common.SetCountry(oriCultureName);
                }
            }
        }

        private void registEvent()
        {
            // The frmInventoryAssets_ACC_* handlers are this form's own lifecycle handlers,
            // attached to this form's events.
            this.Shown += new EventHandler(frmInventoryAssets_ACC_Shown);
            this.Activated += new EventHandler(frmInventoryAssets_ACC_Activated);
            this.Deactivate += new EventHandler(frmInventoryAssets_ACC_Deactivate);
            this.LocationChanged += new EventHandler(frmInventoryAssets_ACC_LocationChanged);

            // Closing and moving both close the shared tooltip, so it never stays behind the form.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmInventoryAssets_ACC_FormClosed);
            // InitializeComponent sets KeyPreview, so this handler sees keys before the focused
            // control does.
            this.KeyDown += new KeyEventHandler(frmInventoryAssets_ACC_KeyDown);
            simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            // Double-click and Ctrl+H both lead to the voucher-opening handler.
            grdView.DoubleClick += new System.EventHandler(grdView_DoubleClick);
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdView_RowStyle);

            // These three handlers implement drag-to-select rows, sharing startRowHandle and
            // currentRowHandle.
            grdView.MouseDown += new System.Windows.Forms.MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new System.Windows.Forms.MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new System.Windows.Forms.MouseEventHandler(grdView_MouseUp);
            // Layout fires often, and each time it re-hooks Tab handling in the find panel's
            // search box.
            grdView.Layout += new EventHandler(grdView_Layout);

            // The nav bar calls the print method with the culture name it wants the report in.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// 그룹행 텍스트 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            string fieldName = info.Column.FieldName;

            // Only the PRODUCT_NM and ACC_CD grouping columns get custom text. Any other grouping
            // keeps the default.
            if (fieldName == "PRODUCT_NM")
            {
                string caption = info.Column.Caption;
                // The first child row of the group (index 0) supplies the code and name. A
                // negative handle means no child was found and the text is left as it is.
                int childRowHandle = grdView.GetChildRowHandle(e.RowHandle, 0);
                if (childRowHandle >= 0)
                {
                    // string.Format turns null or DBNull into an empty string, which the check
                    // below treats as "no code".
                    string productCD = string.Format("{0}", grdView.GetRowCellValue(childRowHandle, "PRODUCT_CD"));
                    string productNM = string.Format("{0}", grdView.GetRowCellValue(childRowHandle, "PRODUCT_NM"));
                    // An empty product code keeps the grid's default group text.
                    if (productCD != "")
                        info.GroupText = caption + ": " + productCD + " " + productNM;
                }
            }
            else if (fieldName == "ACC_CD")
            {
                string caption = info.Column.Caption;
                // Uses the handle just before this group row's handle to find a child row for the
                // account caption. Group row handles are negative, so this looks up the
                // neighbouring group handle, not a data row.
                int childRowHandle = grdView.GetChildRowHandle(e.RowHandle - 1, 0);
                if (childRowHandle >= 0)
                {
                    string accCD = string.Format("{0}", grdView.GetRowCellValue(childRowHandle, "ACC_CD"));
                    string accNM = string.Format("{0}", grdView.GetRowCellValue(childRowHandle, "ACC_NM"));
                    if (accCD != "")
                        info.GroupText = string.Format("{0} : {1} {2}", caption, accCD, accNM);
                }
            }
        }

        /// <summary>
        /// 단축키 이벤트처리 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmInventoryAssets_ACC_KeyDown(object sender, KeyEventArgs e)
        {
            // True when a control inside the nav bar has focus. Enter then does not trigger a
            // query.
            bool bnavFocus = false;
            if (null != ucGridNavBar1.ActiveControl)
                bnavFocus = ucGridNavBar1.ActiveControl.Focused;

            // KeyData includes modifiers, so Ctrl+Enter or Shift+Enter matches none of these
            // cases.
            switch (e.KeyData)
            {
                case Keys.Enter:    //Enter
                    {
                        // Enter opens the voucher when the grid has focus. Otherwise it runs the
                        // query, unless focus is inside the nav bar, where Enter belongs to that
                        // control.
                        if (gridControl.Focused)
                        {
                            // Null event arguments are fine here, because the handler reads only
                            // grdView.
                            grdView_DoubleClick(grdView, null);
                        }
                        else
                        {
                            if (!bnavFocus)
                            {
                                getData(gridControl);
                                // Refreshes the nav bar's current-visible state after each manual
                                // query, as the search button does.
                                ucGridNavBar1.setCurrentVisibleValue();
                            }
                        }
                    } break;
                // Escape, Ctrl+I, Ctrl+G, Down and Delete are matched but do nothing.
                case Keys.Escape:   //esc
                    {
                    } break;
                case Keys.Control | Keys.Q:
                    {
                        // Ctrl+Q closes the form, which triggers FormClosed and closes the
                        // tooltip.
                        this.Close();
                    } break;
                case Keys.Control | Keys.F:
                    {
                        // Reopens the find panel from the keyboard.
                        grdView.ShowFindPanel();
                    } break;
                case Keys.Control | Keys.P:
                    {
                        // Ctrl+P opens the nav bar group named navBarGroup3.
                        ucGridNavBar1.showGroup("navBarGroup3");
                    } break;
                case Keys.Control | Keys.I:
                    {
                    } break;
                case Keys.Control | Keys.H:
                    {
                        grdView_DoubleClick(grdView, null);
                    } break;
                case Keys.Control | Keys.G:
                    {
                    } break;
                case Keys.Down:
                    break;
                case Keys.Delete:
                    {
                    } break;
                case Keys.F3:
                    {
                        // F3 toggles the nav pane.
                        ucGridNavBar1.changeNavPaneState(); //Navi바 show/hide
                    } break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 폼 닫힐 때 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmInventoryAssets_ACC_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the shared tooltip, which would otherwise stay on screen after the form is
            // gone.
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// window위치 변경시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmInventoryAssets_ACC_LocationChanged(object sender, EventArgs e)
        {
            // A moved form would leave the tooltip at its old position, so it is closed.
            Utils.BaseSingleton<Utils.Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// 비활성화될때 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmInventoryAssets_ACC_Deactivate(object sender, EventArgs e)
        {
            //현재 Data cnt기억(C50 cnt)
            iInputDataCount = getLogDataInputCount();
        }

        /// <summary>
        /// 활성화될때 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmInventoryAssets_ACC_Activated(object sender, EventArgs e)
        {
            // Skips reload checks while the form is still initialising, so activations during
            // construction query nothing.
            if (!this.IsInitializing)
            {
                int iCurDataCount = getLogDataInputCount();    //현재 cnt(C50 cnt)
                // Reloads only when log entries were added while the form was inactive. An equal
                // or smaller count leaves the current data as it is.
                if (iCurDataCount > iInputDataCount)
                {
                    getData(gridControl);
                }
                // Re-reads nav bar visibility on every activation, whether or not data was
                // reloaded.
                ucGridNavBar1.getVisibleInfo();
            }
        }

        /// <summary>
        /// Form보여질 때 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmInventoryAssets_ACC_Shown(object sender, EventArgs e)
        {
            // First data load. It runs after construction, once the form is on screen and the wait
            // form can be shown over it.
            getData(gridControl);

            // Runs after getData and reloads the product lookup again, so captions and product
            // names follow the current language.
            setLanguageforControls();

            // Reads the nav bar's visibility state last, after data and captions are in place.
            ucGridNavBar1.getVisibleInfo();
        }

        private void setLanguageforControls()
        {
            // Window caption from the language table.
            this.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_86"); //구입내역서
            simpleButton_Search.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer");
            chk_including_Service_Charge.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("including_Service_Charge");

            // The date picker relabels itself, and its selected range is kept.
            ucDate11.changeLanguage();

            // Rebuilds the product list in the current language, with the "all" row added again at
            // index 0 as in init.
            tbPRODUCT = getProductCD();
            if (null != tbPRODUCT)
            {
                System.Data.DataRow row = tbPRODUCT.NewRow();
                row["NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll");
                row["CD"] = "-1";
                tbPRODUCT.Rows.InsertAt(row, 0);
            }
            // Uses changeLanguage rather than init, so the lookup is refreshed with the new table
            // instead of being set up again.
            ucCheckedComboboxAcc.changeLanguage(tbPRODUCT, code.PRODUCT_CD, "PRODUCT_CD");

            // The nav bar relabels itself against grdView. The myGridView1 print grid is not
            // passed.
            ucGridNavBar1.changeLanguage(grdView, "");
        }

        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            // A null grid or view is a silent no-op, which the finally block in getData relies on
            // when a grid has no view.
            if (grid == null || null == grid.DefaultView)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            // Turns off auto width and always shows the horizontal scroll bar, so best-fit widths
            // from setGridData are kept.
            gridView.OptionsView.ColumnAutoWidth = false;
            // Runs after setGroupColumn has set group footers to Hidden, so the final mode after
            // getData is VisibleAlways.
            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;
            // First match wins. For example, DEP_NAME_KOR under KOR gets lblPLACEZONE, INPUT_YMD
            // gets INVENTORY_YMD, and an unmatched field uses its own name as the language key.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gridView.Columns)
            {
                if (gc.FieldName.IndexOf("DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages) > -1)
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblPLACEZONE");
                else if (gc.FieldName.IndexOf("ACC_CD") > -1)
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblACCTITLE_NM");
                else if (gc.FieldName.IndexOf("_YMD") > -1)
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("INVENTORY_YMD");
                else if (gc.FieldName.IndexOf("AMOUNT_TOTAL") > -1)
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_MONEY");
                else if (gc.FieldName.IndexOf("CSC_CD") > -1) //거래처
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CSD_ACC_CD");
                else
                    gc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(gc.FieldName);

                // Only visible columns are resized to fit the grid font. Hidden ones keep their
                // widths.
                if (gc.Visible)
                {
                    Common.SetWithForGird(grid.Font, gc);
                }
            }

            string position = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("date");
        }

        private string getLanguage(System.Data.DataRow row, string str)
        {
            // str is a column-name prefix such as "PRODUCT_NM_", and KOR, ENG and VIET are
            // appended to it.
            string returnStr = String.Empty;
            string koreaStr = "";
            string engStr = "";
            string vietStr = "";
            // Each language column is read only if the row has it. A missing column counts as an
            // empty string.
            if (row.Table.Columns.Contains(str + "KOR"))
            {
                koreaStr = row[str + "KOR"].ToString();
            }
            if (row.Table.Columns.Contains(str + "ENG"))
            {
                engStr = row[str + "ENG"].ToString();
            }
            if (row.Table.Columns.Contains(str + "VIET"))
            {
                vietStr = row[str + "VIET"].ToString();
            }

            // The last non-empty assignment wins, so the configured language has first priority,
            // followed by the earlier fallbacks. For KOR the order is Korean, then English, then
            // Vietnamese. An unknown language setting, or all three values empty, returns an empty
            // string.
            switch (Utils.BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    {
                        // Worked case under KOR with Korean "", English "Pen" and a non-empty
                        // Vietnamese value: viet is assigned first, then overwritten by eng, and
                        // korean is empty, so the result is "Pen".
                        if (vietStr != string.Empty)
                            returnStr = vietStr;
                        if (engStr != string.Empty)
                            returnStr = engStr;
                        if (koreaStr != string.Empty)
                            returnStr = koreaStr;
                    } break;
                case "ENG":
                    {
                        if (vietStr != string.Empty)
                            returnStr = vietStr;
                        if (koreaStr != string.Empty)
                            returnStr = koreaStr;
                        if (engStr != string.Empty)
                            returnStr = engStr;
                    } break;
                case "VIET":
                    {
                        if (koreaStr != string.Empty)
                            returnStr = koreaStr;
                        if (engStr != string.Empty)
                            returnStr = engStr;
                        if (vietStr != string.Empty)
                            returnStr = vietStr;

                    } break;
            }

            return returnStr;
        }

        public void changeLanguage()
        {
            // A hidden form is not reloaded. Its Shown handler loads data and sets captions when
            // it appears.
            if (this.Visible)
            {
                // Data first, then captions, the same order the Shown handler uses.
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// 현재 조회된 DataTable반환
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable getDataTable()
        {
            // Stays null until a query has bound a DataSource, and the print method then returns
            // early.
            System.Data.DataTable rtn = null;

            if (null != gridControl.DataSource)
            {
                // Assumes the grid was bound to a DataView, as setGridData does. Returns null
                // before the first query.
                rtn = ((System.Data.DataView)gridControl.DataSource).Table;
            }

            return rtn;
        }

        /// <summary>
        /// Supplies the application's own border painter for this form's skin.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, this.LookAndFeel);
        }

        #region 조회
        /// <summary>
        /// 조회버튼 클릭시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void simpleButton_Search_Click(object sender, System.EventArgs e)
        {
            // getResult is read twice. Index 0 is the start of the range and index 1 is the end.
            System.DateTime dtStart = (System.DateTime)ucDate11.getResult()[0];
            System.DateTime dtEnd = (System.DateTime)ucDate11.getResult()[1];

            // When an older database generation exists, a date range that falls on the other side
            // of the cutover date is not queried here. Instead the user is asked whether to switch
            // query type. Only a range entirely on this build's side of the cutover loads data.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                // The cutover date is stored per company as a string and converted below. Only the
                // date part is compared.
                string strStartC200Date = DatabaseC200Query.getStartC200Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                System.DateTime c200Day = Common.StringToDateTime(strStartC200Date);

                // The check fails if either the start date or the end date falls before the
                // cutover date.
                if (Common.is200 && ((dtStart.Date < c200Day.Date) || (dtEnd.Date < c200Day.Date)))
                {
                    //200버전 X,133버전 O : 200이전 일자이면 133버전으로 조회여부 물어보기.
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (!Common.is200 && ((dtStart.Date >= c200Day.Date) || (dtEnd.Date >= c200Day.Date)))
                {
                    //200버전 O,133버전 X : 200이후 일자이면 200버전으로 조회여부 물어보기.
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    // The whole range lies on this build's side of the cutover, so the query runs.
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // Same decision as above, against the other database generation's cutover date.
                string strStartC133Date = DatabaseC133Query.getStartC133Date(Utils.BaseSingleton<Config>.Instance.configData.companyCD);
                System.DateTime c133Day = Common.StringToDateTime(strStartC133Date);

                // Example: with the cutover on day D and is133 true, a range from D−5 to D+5 has
                // its start before D, so the user is asked instead of getting data.
                if (Common.is133 && ((dtStart.Date < c133Day.Date) || (dtEnd.Date < c133Day.Date)))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else if (!Common.is133 && ((dtStart.Date >= c133Day.Date) || (dtEnd.Date >= c133Day.Date)))
                {
                    Common.SearchChangeDecisionType(this.MdiParent);
                }
                else
                {
                    getData(gridControl);
                    ucGridNavBar1.setCurrentVisibleValue();
                }
            }
            else
            {

                // No older database exists, so every range is queried directly.
                getData(gridControl);
                ucGridNavBar1.setCurrentVisibleValue();
            }
        }

        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            // The wait form is always closed in the finally block, even when the query or a column
            // lookup throws.
            Common.ShowWaitForm(this);

            try
            {
                // The range is read inside the try, so a failing date control is reported as an
                // error message.
                object[] dateArray = ucDate11.getResult();
                System.DateTime startMonth = (System.DateTime)dateArray[0];
                System.DateTime endMonth = (System.DateTime)dateArray[1];

                string strStMonth = Common.DateTimeToString(startMonth);
                string strEdMonth = Common.DateTimeToString(endMonth);
                string strWhere = string.Empty;
                // The lookup's result is cast to string. A non-string result would throw here and
                // be reported by the catch.
                strWhere = (string)ucCheckedComboboxAcc.getResult();

                // Every value spliced into the CALL text goes through escapeSqlValue, including
                // the product filter returned by the lookup control.
                string strProcCode = "CALL getInventory_Purchase('" + escapeSqlValue(Utils.BaseSingleton<Config>.Instance.configData.languages) + "', '" + escapeSqlValue(strWhere) + "', '" + escapeSqlValue(strStMonth) + "', '" + escapeSqlValue(strEdMonth) + "');";

                // Runs the procedure text and returns its first result table.
                System.Data.DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strProcCode, Net_DB.Net_DB_Company);

                // With service charges included, the unit price is recomputed from the total. For
                // example, AMOUNT_TOTAL 1,050 over QUANTITY 10 gives UNIT_PRICE_CC 105, rounded to
                // NUMBER_DIGIT places. Field<double> throws on a DBNull value. A zero quantity
                // gives Infinity or NaN instead of an exception, because the arithmetic is done in
                // double.
                if (chk_including_Service_Charge.Checked)
                {
                    // Copies the rows into a list first, then updates each row's fields in place.
                    List<System.Data.DataRow> temp = dt.AsEnumerable().Select(u => u).ToList();
                    temp.ForEach(x =>
                    {
                        x.SetField("UNIT_PRICE_CC", Math.Round((x.Field<double>("AMOUNT_TOTAL") / x.Field<double>("QUANTITY")), Common.NUMBER_DIGIT));
                        // AMOUNT_CC takes the full total, so it matches UNIT_PRICE_CC times
                        // quantity before rounding.
                        x.SetField("AMOUNT_CC", x.Field<double>("AMOUNT_TOTAL"));
                    }
                     );
                }

                string sql = "";
                // Vietnamese mode prefers PRODUCT_NM and falls back to PRODUCT_NM_ENG. Every other
                // language prefers the English name. Deleted products are excluded in both cases.
                if (Utils.BaseSingleton<Config>.Instance.configData.languages == "VIET")
                    sql = "SELECT PRODUCT_CD, CASE WHEN (PRODUCT_NM = '') THEN PRODUCT_NM_ENG ELSE PRODUCT_NM END AS PRODUCT_NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL <> '1')";
                else
                    sql = "SELECT PRODUCT_CD, CASE WHEN (PRODUCT_NM_ENG = '') THEN PRODUCT_NM ELSE PRODUCT_NM_ENG END AS PRODUCT_NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL <> '1')";
                // productTable must be loaded before addCustomGroupTextColumn, which reads it to
                // build each row's group text.
                productTable = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);

                // getCountry is shifted down by one to line up with the AM_Enums.Language values.
                int iCountry = Common.getCountry() - 1;
                // Only English and Korean modes rewrite CUSTOMER_NM. Any other language keeps the
                // procedure's value.
                if (iCountry == (int)AM_Enums.Language.ENG)
                {
                    if (dt.Columns.Contains("CUSTOMER_NM_EN"))
                    {
                        // ?? "" treats a null name like an empty one, so only rows with real text
                        // are overwritten.
                        var temp = dt.AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_EN") ?? "") != "").ToList();
                        temp.ForEach(x => x.SetField("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                    }
                }
                else if (iCountry == (int)AM_Enums.Language.KOR)
                {
                    if (dt.Columns.Contains("CUSTOMER_NM_KOR"))
                    {
                        // Rows with a Korean name take it. Rows without one are handled by the
                        // fallback below.
                        var temp = dt.AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_KOR") ?? "") != "").ToList();
                        temp.ForEach(x => x.SetField("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_KOR")));
                    }

                    // In Korean mode, rows with no Korean customer name fall back to the English
                    // name if one exists. Rows where both are empty keep the CUSTOMER_NM the
                    // procedure returned.
                    var temp2 = dt.AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_KOR") ?? "") == "").Where(u => (u.Field<string>("CUSTOMER_NM_EN") ?? "") != "").ToList();
                    // The English fallback runs after the Korean pass and only touches rows whose
                    // Korean name is empty.
                    temp2.ForEach(x => x.SetField("CUSTOMER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                }

                // GROUPTEXT has to exist in the table before binding. setGridControlAttribute
                // indexes Columns["GROUPTEXT"] directly.
                addCustomGroupTextColumn(dt);

                // setGridData also runs setDataProcess on this view. The GROUPTEXT and ACC_CD
                // rewrites above therefore happen before product names are localised and rows are
                // filtered by currency.
                setGridData(grid, dt.DefaultView);

                // This local grdView shadows the field and refers to whichever grid was passed in.
                // The columns hidden below must exist in the procedure's result, or the indexer
                // returns null and the call throws.
                DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

                // Hidden after setGridData, because PopulateColumns inside it recreates every
                // column as visible.
                grdView.Columns["CHIT_CD"].Visible = false;
                grdView.Columns["CHIT_TYPE"].Visible = false;
                grdView.Columns["CSC_CD"].Visible = false;
                grdView.Columns["CUSTOMER_NM_EN"].Visible = false;
                grdView.Columns["CUSTOMER_NM_KOR"].Visible = false;
                grdView.Columns["ACC_NM"].Visible = false;
                grdView.Columns["ACC_CD"].Visible = false;
                grdView.Columns["AMOUNT_TOTAL"].Visible = false;

            }
            catch (Exception ex)
            {
                // Any failure, including a missing hidden column, is shown as a message. The
                // finally block then still runs.
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(
                    ex.Message,
                    "error",
                    Utils.MessageBoxExButton.OK);
            }
            finally
            {
                // Runs in finally, so captions are refreshed and the wait form is closed even when
                // the query fails.
                setLanguageforGridControl(grid);
                // Closed last, after captions are applied.
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// SQL 문자열 값 이스케이프
        /// </summary>
        private static string escapeSqlValue(object value)
        {
            // Backslashes are doubled and single quotes doubled. For example, O'Neil\ becomes
            // O''Neil\\. Null formats as an empty string.
            return string.Format("{0}", value).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Each row's ACC_CD is rewritten here, so this must run only once per freshly queried
        /// table.
        /// </summary>
        private void addCustomGroupTextColumn(System.Data.DataTable temp)
        {
            // A null table is ignored, but setGridData would still need one, so getData never
            // passes null in practice.
            if (temp == null)
                return;

            // The caption is localised once, when the column is created. The column is added fresh
            // on every query, because each query returns a new table.
            System.Data.DataColumn dc = new System.Data.DataColumn(colGroupText, typeof(System.String));
            // The column's caption comes from the PRODUCT_CD language key.
            dc.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_CD");
            // Assigning a string longer than 200 characters to this column throws, and getData's
            // catch would report it.
            dc.MaxLength = 200;
            temp.Columns.Add(dc);



            // Row by row, GROUPTEXT is filled from productTable, then ACC_CD is combined with its
            // name.
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                System.Data.DataRow row = temp.Rows[i];
                string productCD = string.Format("{0}", row["PRODUCT_CD"]);
                // Writes the row's GROUPTEXT from productTable, keyed by the row's product code.
                CommonFunc.createGroupTextProductCode(row, productTable, productCD, colGroupText);

                // string.Format reads null or DBNull as "", so rows without an account code are
                // skipped below.
                string accCD = string.Format("{0}", row["ACC_CD"]);
                string accNM = string.Format("{0}", row["ACC_NM"]);

                // ACC_CD is overwritten with "code name". The ACC_CD grouping therefore shows both
                // parts, and the grid never sees the bare code after this point. An empty code is
                // left as it is.
                if (accCD != "")
                    row["ACC_CD"] = string.Format("{0} {1}", accCD, accNM);
            }
        }

        /// <summary>
        /// bDataProcess defaults to true, so callers that omit it get per-row localisation, VAT
        /// lookup and currency filtering before binding.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, System.Data.DataView dv, bool bDataProcess = true)
        {
            // A null view or grid returns before anything is changed, so the existing binding
            // stays.
            if (null == dv)
                return;
            if (grid == null || null == grid.DefaultView)
                return;

            // Casts the default view to GridView. A card or other view type would throw here.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // The focused row and the active column filters are captured before rebinding, because
            // PopulateColumns recreates the columns.
            int focusedRow = gridView.FocusedRowHandle;
            //현재 Active필터 저장-----------------------------------
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] vcfi = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gridView.ActiveFilter.Count];

            // Copies each active filter entry into a new array, because the view's filter state is
            // rebuilt by the rebinding below.
            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo iter = gridView.ActiveFilter[i];
                vcfi[i] = iter;
            }
            //현재 필터 저장-----------------------------------
            if (bDataProcess)
                setDataProcess(dv);

            // Binds after setDataProcess, so the grid never shows rows that the currency filter
            // removed.
            grid.DataSource = dv;

            // PopulateColumns rebuilds columns from the view's fields, dropping earlier formats
            // and visibility. That is why attributes and summaries are applied again afterwards.
            gridView.PopulateColumns();
            // Best fit runs before attributes are set, so widths reflect the unformatted values.
            gridView.BestFitColumns();
            gridView.OptionsView.ColumnAutoWidth = false;

            // Reapplies the find-panel text from the on-screen view to whichever grid is being
            // filled.
            gridView.ApplyFindFilter(grdView.FindFilterText);
            // Formats, hides and groups columns. It must follow PopulateColumns, because it
            // indexes the new columns by name.
            setGridControlAttribute(grid);

            // Summaries are rebuilt after grouping is set, so group sums attach to the new groups.
            setGridColumnSummaryItem(grid);

            // The old focus is restored only when that handle still exists in the new row count.
            if (focusedRow >= 0 && gridView.RowCount > focusedRow)
                gridView.FocusedRowHandle = focusedRow;
            //이전에 설정된 필터 재설정 Checked 필터등----------------
            for (int i = 0; i < vcfi.Length; i++)
            {
                // A saved filter whose column no longer exists is skipped.
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo iter = vcfi[i];
                // Saved filters are written back through the auto-filter row, with the filter
                // value as the cell value.
                DevExpress.XtraGrid.Columns.GridColumn col = gridView.Columns[iter.Column.FieldName];
                // Writing to AutoFilterRowHandle re-creates each filter as if the user had typed
                // the value into the auto-filter row.
                if (col != null) gridView.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, iter.Filter.Value);
            }
            //------------------------------------------------
        }

        private void setDataProcess(System.Data.DataView dv)
        {
            // The currency mode and type are read once and applied to every row.
            AccountManager.DisplayCurrencyWay dcWayCode = ucFCType1.getResult().DCWayCode;
            // Example: in VND mode with fcType "USD", a row with FC_TYPE "EUR" or an AMOUNT_FC
            // whose text is exactly "0" is deleted. In FC mode, a row with an empty FC_TYPE stays.
            string fcType = ucFCType1.getResult().FC_TYPE;
            string sql = "";
            System.Data.DataTable dt;
            // Each row passes through name localisation, a VAT lookup and then the currency
            // filter.
            foreach (System.Data.DataRowView row in dv)
            {
                // The row edit is opened here and closed after the currency checks below.
                row.BeginEdit();
                //상품명
                row["PRODUCT_NM"] = row["PRODUCT_NM_VIET"] = getLanguage(row.Row, "PRODUCT_NM_");
                // The English and Korean name columns are also set from getLanguage, so the three
                // language columns end up holding the resolved name.
                row["PRODUCT_NM_ENG"] = getLanguage(row.Row, "PRODUCT_NM_");
                row["PRODUCT_NM_KOR"] = getLanguage(row.Row, "PRODUCT_NM_");

                // Runs one query per row. Only the first matching detail line supplies the VAT
                // number and amount.
                sql = "SELECT VAT_CHIT_NO, VAT_TAXABLE_AMOUNT FROM CHITDETAILINFO WHERE CHIT_CD ='" + escapeSqlValue(row["CHIT_CD"]) + "' AND LENGTH(VAT_CHIT_NO) != 0 AND IFNULL(ISDEL,0) <> 1";
                // The chit code is escaped before it goes into the statement. Detail lines that
                // are deleted or have an empty VAT number are excluded.
                dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);
                // Rows with no matching detail keep the VAT_NO and VAT_GTGT values the procedure
                // returned.
                if (dt.Rows.Count > 0)
                {
                    row["VAT_NO"] = dt.Rows[0]["VAT_CHIT_NO"];
                    row["VAT_GTGT"] = dt.Rows[0]["VAT_TAXABLE_AMOUNT"];
                }
                //환종류보기 
                if (dcWayCode == DisplayCurrencyWay.VND_FC)        //전체 표시
                {

                }
                else if (dcWayCode == DisplayCurrencyWay.VND)     //원화보기
                {
                    // In source mode, a row is dropped when its foreign amount is "0" or its
                    // currency type differs from the selected one.
                    if (row["AMOUNT_FC"] + "" == "0" || row["FC_TYPE"] + "" != fcType)
                        row.Delete();
                }
                else if (dcWayCode == DisplayCurrencyWay.FC)     //외화보기
                {
                    // In foreign mode, rows with no currency type are kept. Rows are dropped only
                    // when a type is present and differs from the selection.
                    if (row["FC_TYPE"] + "" != "" && row["FC_TYPE"] + "" != fcType)
                        row.Delete();
                }

                // Closes the edit opened above for this row.
                row.EndEdit();
            }
            // Commits the deletions, so removed rows leave the underlying table that printing and
            // getDataTable read.
            dv.Table.AcceptChanges();
        }

        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView)
                return;

            // The view is cast without a type check, as in setGridData.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // These column lookups throw if the procedure ever stops returning these fields.
            gridView.Columns["GROUPTEXT"].Visible = false;
            // FC_TYPE is hidden because the currency mode already filters on it. The product name
            // variants are hidden in favour of PRODUCT_NM.
            gridView.Columns["FC_TYPE"].Visible = false;
            gridView.Columns["PRODUCT_NM_VIET"].Visible = false;
            gridView.Columns["PRODUCT_NM_ENG"].Visible = false;
            gridView.Columns["PRODUCT_NM_KOR"].Visible = false;


            // Groups by account only. GROUPTEXT is passed as a second group column, but it is
            // silently skipped when absent.
            setGroupColumn(grid, "ACC_CD", colGroupText);


            // The currency mode decides below which _FC and CC columns stay visible.
            stDisplayCurrency dc = ucFCType1.getResult();
            string numberFormat = string.Empty;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gridView.Columns)
            {
                // Reset per column, so a format chosen for one column never carries over to the
                // next.
                numberFormat = string.Empty;
                // Every column is right-aligned, including text columns.
                gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // The branches are checked in order. A field containing "FC_" takes the
                // foreign-currency precision, even if it also contains AMOUNT. Other amount, VAT
                // and unit-price fields show as whole numbers.
                if (gc.FieldName.IndexOf("FC_") > -1)
                {
                    // Fields containing FC_, FC_TYPE among them, get the foreign-currency
                    // decimals.
                    numberFormat = "N" + Common.NUMBER_DIGIT;
                    gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gc.DisplayFormat.FormatString = numberFormat;
                }
                else if (gc.FieldName.IndexOf("AMOUNT") > -1 || gc.FieldName.IndexOf("VAT_GTGT") > -1 || gc.FieldName.IndexOf("UNIT_PRICE_CC") > -1)
                { //오른쪽정렬로 정수로 통일
                    gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    // Amount, VAT and unit-price cells show with no decimals.
                    numberFormat = "N0";
                    gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gc.DisplayFormat.FormatString = numberFormat;
                }
                else if (gc.FieldName.IndexOf("QUANTITY") > -1)
                {
                    // Quantities use their own precision.
                    numberFormat = "N" + Common.NUMBER_DIGIT_QTY;
                    gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gc.DisplayFormat.FormatString = numberFormat;
                }
                // A separate check from the chain above, so a date field keeps its date format
                // whatever matched earlier.
                if (gc.FieldName.IndexOf("_YMD") > -1)
                {
                    if (Utils.BaseSingleton<Config>.Instance.configData.languages == "ENG")
                        numberFormat = "MM/dd/yyyy";
                    else if (Utils.BaseSingleton<Config>.Instance.configData.languages == "KOR")
                        numberFormat = "yyyy/MM/dd";
                    else
                        numberFormat = "dd/MM/yyyy";
                    gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gc.DisplayFormat.FormatString = numberFormat;
                }

                // AMOUNT_FC does not contain "FC_", so it first gets N0 from the AMOUNT branch.
                // This block then replaces that with NUMBER_DIGIT decimals and sets its
                // visibility.
                if (gc.FieldName.IndexOf("_FC") > -1)
                {
                    // Columns containing "_FC" are hidden in "all" mode. The CC columns below are
                    // hidden in source mode.
                    gc.Visible = dc.DCWayCode != DisplayCurrencyWay.VND_FC;

                    numberFormat = "N" + Common.NUMBER_DIGIT;
                    gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gc.DisplayFormat.FormatString = numberFormat;
                }
                // UNIT_PRICE_CC and AMOUNT_CC are visible in every mode except VND.
                if (gc.FieldName.IndexOf("UNIT_PRICE_CC") > -1 || gc.FieldName.IndexOf("AMOUNT_CC") > -1)
                    gc.Visible = dc.DCWayCode != DisplayCurrencyWay.VND;
            }
        }

        /// <summary>
        /// 입력창으로 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdView_DoubleClick(object sender, EventArgs e)
        {
            // No focused column means nothing was clicked in the data area.
            if (grdView.FocusedColumn != null)
            {
                // Data rows have non-negative handles. Double-clicking a group row, which has a
                // negative handle, does nothing.
                if (grdView.FocusedRowHandle >= 0)
                {
                    // "as string" yields null for a non-string value, which skips the voucher.
                    // ToString on CHIT_TYPE throws if the cell is null.
                    string accCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
                    // CHIT_TYPE is parsed as an Int16 and cast to the voucher-type enum when the
                    // form is built.
                    string chitType = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();
                    if (accCD != null && accCD != string.Empty && chitType != null && chitType != string.Empty)
                    {
                        // Opens the voucher with the current date range. The grid reloads only
                        // when the dialog returns OK.
                        FormCHIT_INPUT fci = new FormCHIT_INPUT((AM_Enums.전표종류)(Convert.ToInt16(chitType)), accCD, (System.DateTime)ucDate11.getResult()[0], (System.DateTime)ucDate11.getResult()[1]);
                        // The voucher dialog is modal, so the grid is not reloaded until it
                        // closes.
                        if (fci.ShowDialog() == DialogResult.OK)
                        {
                            // Always reloads the on-screen grid, keeping the current filters, find
                            // text and focus through setGridData.
                            getData(gridControl);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 필터링 Changed시...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 그리드 컬럼사이즈 변경시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnWidthChanged(Object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // One entry for each column, including hidden ones.
            int[] setWidthArr = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn gridCol = grdView.Columns[i];
                setWidthArr[i] = gridCol.Width;
            }

            // Stores every column's width in column order under this menu code and view name, so
            // the array's positions follow the grid's column order.
            Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.PURCHASE_DIARY, grdView.Name, setWidthArr);
        }

        /// <summary>
        /// 그리드 행별 색상변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Called for every row as it is painted. Unselected rows keep the default style.
            if (grdView.IsRowSelected(e.RowHandle))
            {
                // Selected rows keep the selected appearance even with focused-cell highlighting
                // off. HighPriority overrides other row styling.
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }
        #endregion

        #region MouseBlock
        /// <summary>
        /// MouseDown records the start row, MouseMove extends the selection, and MouseUp ends the
        /// drag.
        /// </summary>
        private void grdView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Starts a drag selection. A point outside any row yields a negative handle, and
            // selectRows then ignores the drag.
            startRowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
        }
        private void grdView_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Row under the cursor, or a negative handle when the cursor is over headers, group
            // panels or empty space.
            int endRowHandle = getRowAt(sender as DevExpress.XtraGrid.Views.Grid.GridView, e.X, e.Y);
            // Select cells only if the Cursor position has changed.
            if (currentRowHandle != endRowHandle)
            {
                // Selection is rebuilt only when the row under the cursor changes, not on every
                // mouse move.
                currentRowHandle = endRowHandle;
                selectRows(sender as DevExpress.XtraGrid.Views.Grid.GridView, startRowHandle, currentRowHandle);
            }
        }
        private void grdView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Resetting both handles ends the drag, so moving the mouse without a button held
            // selects nothing.
            startRowHandle = -1;
            // Resets currentRowHandle too, so the next drag reselects even if it starts on the
            // same row.
            currentRowHandle = -1;
        }
        #endregion

        #region el-find 패널 처리
        public void grdView_Layout(object sender, EventArgs e)
        {
            // grdView 찾기 
            if (grdView.IsFindPanelVisible)
            {
                // FirstOrDefault returns null when no FindControl exists in the grid's controls.
                DevExpress.XtraGrid.Controls.FindControl findCtl = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                // Reaches into the find panel's layout and takes its third item as the MRU search
                // box. The code depends on that item order.
                DevExpress.XtraLayout.LayoutControl layoutCtl = findCtl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit mru = (layoutCtl.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;
                // Layout fires repeatedly. Removing the handler before adding it keeps exactly one
                // subscription.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }
        /// <summary>
        /// Hooked to the find panel's MRU search box by grdView_Layout, and it handles only Tab.
        /// </summary>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Other keys reach the search box unchanged.
            if (e.KeyCode == Keys.Tab)
            {
                // Tab in the search box is turned into a Down key press. BeginInvoke sends it
                // after the current key message has finished processing.
                KeyEventArgs sendData = new KeyEventArgs(Keys.Down);
                // Marks the synthesized Down key as handled before it is sent.
                sendData.Handled = true;

                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(delegate ()
                {
                    (sender as DevExpress.XtraEditors.MRUEdit).SendKey(sendData);

                }));
                
            }
        }

        #endregion
        /// <summary>
        /// 그룹
        /// </summary>
        /// <param name="grid"></param>
        private void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            // A null grid or view leaves grouping unchanged.
            if (grid == null || null == grid.DefaultView)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // Counts only the columns actually grouped, so the first existing column gets index 0.
            int groupIndex = 0;
            foreach (string str in p)
            {
                // Group indexes are assigned in argument order and only for columns that exist, so
                // the indexes have no gaps.
                if (gridView.Columns[str] != null)
                    gridView.Columns[str].GroupIndex = groupIndex++;
            }
            // Group footers are hidden here, but setLanguageforGridControl later sets them to
            // VisibleAlways in getData's finally block.
            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            // Expands every group after each rebind, so all data rows are visible without
            // clicking.
            gridView.ExpandAllGroups();
        }

        /// <summary>
        /// 합계
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {

            // Returns before clearing anything when there is no view.
            if (grid == null || null == grid.DefaultView)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            // Clears the group summaries so repeated loads don't stack duplicate sums. Column
            // totals are cleared per column below.
            gridView.GroupSummary.Clear();

            string formatString = string.Empty;

            // formatString is recomputed for every column before it is used.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gridView.Columns)
            {
                // FC_ fields sum with NUMBER_DIGIT decimals, and other fields sum as whole
                // numbers. This matches the cell formats.
                if (gc.FieldName.IndexOf("FC_") > -1)
                    formatString = "{0:N" + Common.NUMBER_DIGIT + "}";
                else
                    formatString = "{0:N0}";

                // Amount and VAT columns get both a grand total and a per-group sum, in the same
                // format.
                if (gc.FieldName.IndexOf("AMOUNT") > -1 || gc.FieldName.IndexOf("VAT_GTGT") > -1)
                {
                    gc.Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem sumItem = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, gc.FieldName, formatString);
                    gc.Summary.Add(sumItem);
                    DevExpress.XtraGrid.GridGroupSummaryItem groupSumItem = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, gc.FieldName, gc, formatString);
                    gridView.GroupSummary.Add(groupSumItem);
                }else if (gc.FieldName.IndexOf("QUANTITY") == 0)
                {
                    // Only fields whose names start with QUANTITY get here, and their sums use the
                    // quantity precision instead of the format chosen above.
                    formatString = "{0:N" + Common.NUMBER_DIGIT_QTY + "}";
                    gc.Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem sumItem = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, gc.FieldName, formatString);
                    gc.Summary.Add(sumItem);
                    DevExpress.XtraGrid.GridGroupSummaryItem groupSumItem = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, gc.FieldName, gc, formatString);
                    gridView.GroupSummary.Add(groupSumItem);
                }

            }
        }

        #region 보조함수
        /// <summary>
        /// Selects every row between the two handles, whichever one is larger.
        /// </summary>
        private void selectRows(DevExpress.XtraGrid.Views.Grid.GridView view, int startRow, int endRow)
        {
            // Both handles must be valid rows. Dragging from or into a non-row area leaves the
            // selection unchanged.
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection batch the clear and range select into one
                // selection change.
                view.BeginSelection();
                // Each move replaces the previous selection, so shrinking the drag also deselects
                // rows.
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }
        private int getRowAt(DevExpress.XtraGrid.Views.Grid.GridView view, int x, int y)
        {
            // Returns the hit-test row handle. Points that are not on a row yield a negative
            // handle.
            return view.CalcHitInfo(new System.Drawing.Point(x, y)).RowHandle;
        }

        /// <summary>
        /// 품목코드 목록 가져오기
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable getProductCD()
        {
            // Stays null when the query returns no table.
            System.Data.DataTable dtReturn = null;
            string query = "";
            // NM holds "code || name". The name falls back to the other language when the
            // preferred one is empty, and deleted products are excluded.
            if (Utils.BaseSingleton<Config>.Instance.configData.languages == "VIET")
                query = "SELECT PRODUCT_CD AS CD, concat(PRODUCT_CD ,' || ',CASE WHEN (PRODUCT_NM = '') THEN PRODUCT_NM_ENG ELSE PRODUCT_NM END) AS NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL <> '1') ORDER BY  concat(PRODUCT_NM,PRODUCT_NM_ENG)";
            else
                query = "SELECT PRODUCT_CD AS CD, concat(PRODUCT_CD ,' || ',CASE WHEN (PRODUCT_NM_ENG = '') THEN PRODUCT_NM ELSE PRODUCT_NM_ENG END) AS NM FROM product_info WHERE (ISDEL IS NULL OR ISDEL <> '1') ORDER BY  concat(PRODUCT_NM_ENG,PRODUCT_NM)";

            // Sorting is by the concatenated name text, not by code, and the NM value reads as the
            // code, " || ", then the name.
            System.Data.DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
            // Returns null when the query yields no table, and the callers then skip adding the
            // "all" row.
            if (ds != null && ds.Tables.Count > 0)
                dtReturn = ds.Tables[0];

            return dtReturn;
        }

        /// <summary>
        /// C50 가져오기
        /// </summary>
        /// <returns></returns>
        private int getLogDataInputCount()
        {
            // Stays 0 when the query yields no row.
            int iCount = 0;

            // Counts log entries whose body contains this text. Only the change in this count
            // matters to the Activated handler.
            string query = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setFixedassets_Info%'";

            System.Data.DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
            // Both a missing table and an empty table leave the count at 0.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // A missing row leaves the count at 0, so a failed read never triggers a reload by
                // itself.
                iCount = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
            }
            return iCount;
        }
        #endregion

        #region 디자이너에서 생성한 코드

        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class then releases the form and its child controls.
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseDiary));
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chk_including_Service_Charge = new DevExpress.XtraEditors.CheckEdit();
            this.ucCheckedComboboxAcc = new AccountManager.Forms.Controls.ucSearchLookUpEditControl();
            this.ucFCType1 = new AccountManager.ucFCType();
            this.ucDate11 = new AccountManager.ucDate1();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.myGridControl1 = new HideableGroupRowFooters.MyGridControl();
            this.myGridView1 = new HideableGroupRowFooters.MyGridView();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new AccountManager.ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_including_Service_Charge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // document1
            // 
            this.document1.Caption = "dockPanel2";
            this.document1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.document1.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            // 
            // splitCt
            // 
            resources.ApplyResources(this.splitCt, "splitCt");
            this.splitCt.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitCt.Name = "splitCt";
            // 
            // splitCt.Panel1
            // 
            this.splitCt.Panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitCt.Panel1.Controls.Add(this.panelControl1);
            // 
            // splitCt.Panel2
            // 
            this.splitCt.Panel2.Controls.Add(this.myGridControl1);
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControl1.Appearance.Font")));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            this.panelControl1.Controls.Add(this.chk_including_Service_Charge);
            this.panelControl1.Controls.Add(this.ucCheckedComboboxAcc);
            this.panelControl1.Controls.Add(this.ucFCType1);
            this.panelControl1.Controls.Add(this.ucDate11);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // chk_including_Service_Charge
            // 
            resources.ApplyResources(this.chk_including_Service_Charge, "chk_including_Service_Charge");
            this.chk_including_Service_Charge.Name = "chk_including_Service_Charge";
            this.chk_including_Service_Charge.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chk_including_Service_Charge.Properties.Appearance.Font")));
            this.chk_including_Service_Charge.Properties.Appearance.Options.UseFont = true;
            this.chk_including_Service_Charge.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("chk_including_Service_Charge.Properties.AppearanceDisabled.Font")));
            this.chk_including_Service_Charge.Properties.AppearanceDisabled.Options.UseFont = true;
            this.chk_including_Service_Charge.Properties.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("chk_including_Service_Charge.Properties.AppearanceFocused.Font")));
            this.chk_including_Service_Charge.Properties.AppearanceFocused.Options.UseFont = true;
            this.chk_including_Service_Charge.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("chk_including_Service_Charge.Properties.AppearanceReadOnly.Font")));
            this.chk_including_Service_Charge.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.chk_including_Service_Charge.Properties.Caption = resources.GetString("chk_including_Service_Charge.Properties.Caption");
            // 
            // ucCheckedComboboxAcc
            // 
            this.ucCheckedComboboxAcc.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucCheckedComboboxAcc.Appearance.Font")));
            this.ucCheckedComboboxAcc.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucCheckedComboboxAcc, "ucCheckedComboboxAcc");
            this.ucCheckedComboboxAcc.Name = "ucCheckedComboboxAcc";
            // 
            // ucFCType1
            // 
            this.ucFCType1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucFCType1.Appearance.Font")));
            this.ucFCType1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucFCType1, "ucFCType1");
            this.ucFCType1.Name = "ucFCType1";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate11.Appearance.Font")));
            this.ucDate11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate11, "ucDate11");
            this.ucDate11.Name = "ucDate11";
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton_Search.Appearance.Font")));
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton_Search, "simpleButton_Search");
            this.simpleButton_Search.Name = "simpleButton_Search";
            // 
            // myGridControl1
            // 
            this.myGridControl1.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("myGridControl1.EmbeddedNavigator.Appearance.Font")));
            this.myGridControl1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.myGridControl1, "myGridControl1");
            this.myGridControl1.MainView = this.myGridView1;
            this.myGridControl1.Name = "myGridControl1";
            this.myGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.myGridView1});
            // 
            // myGridView1
            // 
            this.myGridView1.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.ColumnFilterButton.Font")));
            this.myGridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.myGridView1.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.ColumnFilterButtonActive.Font")));
            this.myGridView1.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.myGridView1.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.CustomizationFormHint.Font")));
            this.myGridView1.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.myGridView1.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.DetailTip.Font")));
            this.myGridView1.Appearance.DetailTip.Options.UseFont = true;
            this.myGridView1.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.Empty.Font")));
            this.myGridView1.Appearance.Empty.Options.UseFont = true;
            this.myGridView1.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.EvenRow.Font")));
            this.myGridView1.Appearance.EvenRow.Options.UseFont = true;
            this.myGridView1.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.FilterCloseButton.Font")));
            this.myGridView1.Appearance.FilterCloseButton.Options.UseFont = true;
            this.myGridView1.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.FilterPanel.Font")));
            this.myGridView1.Appearance.FilterPanel.Options.UseFont = true;
            this.myGridView1.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.FixedLine.Font")));
            this.myGridView1.Appearance.FixedLine.Options.UseFont = true;
            this.myGridView1.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.FocusedCell.Font")));
            this.myGridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.myGridView1.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.FocusedRow.Font")));
            this.myGridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.myGridView1.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.FooterPanel.Font")));
            this.myGridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.myGridView1.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.GroupButton.Font")));
            this.myGridView1.Appearance.GroupButton.Options.UseFont = true;
            this.myGridView1.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.GroupFooter.Font")));
            this.myGridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.myGridView1.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.GroupPanel.Font")));
            this.myGridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.myGridView1.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.GroupRow.Font")));
            this.myGridView1.Appearance.GroupRow.Options.UseFont = true;
            this.myGridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.HeaderPanel.Font")));
            this.myGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.myGridView1.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.HideSelectionRow.Font")));
            this.myGridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.myGridView1.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.HorzLine.Font")));
            this.myGridView1.Appearance.HorzLine.Options.UseFont = true;
            this.myGridView1.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.OddRow.Font")));
            this.myGridView1.Appearance.OddRow.Options.UseFont = true;
            this.myGridView1.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.Preview.Font")));
            this.myGridView1.Appearance.Preview.Options.UseFont = true;
            this.myGridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.Row.Font")));
            this.myGridView1.Appearance.Row.Options.UseFont = true;
            this.myGridView1.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.RowSeparator.Font")));
            this.myGridView1.Appearance.RowSeparator.Options.UseFont = true;
            this.myGridView1.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.SelectedRow.Font")));
            this.myGridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.myGridView1.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.TopNewRow.Font")));
            this.myGridView1.Appearance.TopNewRow.Options.UseFont = true;
            this.myGridView1.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.VertLine.Font")));
            this.myGridView1.Appearance.VertLine.Options.UseFont = true;
            this.myGridView1.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.ViewCaption.Font")));
            this.myGridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.myGridView1.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.AppearancePrint.EvenRow.Font")));
            this.myGridView1.AppearancePrint.EvenRow.Options.UseFont = true;
            this.myGridView1.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.AppearancePrint.FilterPanel.Font")));
            this.myGridView1.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.myGridView1.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.AppearancePrint.FooterPanel.Font")));
            this.myGridView1.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.myGridView1.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.AppearancePrint.GroupFooter.Font")));
            this.myGridView1.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.myGridView1.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.AppearancePrint.GroupRow.Font")));
            this.myGridView1.AppearancePrint.GroupRow.Options.UseFont = true;
            this.myGridView1.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.AppearancePrint.HeaderPanel.Font")));
            this.myGridView1.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.myGridView1.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.AppearancePrint.Lines.Font")));
            this.myGridView1.AppearancePrint.Lines.Options.UseFont = true;
            this.myGridView1.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.AppearancePrint.OddRow.Font")));
            this.myGridView1.AppearancePrint.OddRow.Options.UseFont = true;
            this.myGridView1.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.AppearancePrint.Preview.Font")));
            this.myGridView1.AppearancePrint.Preview.Options.UseFont = true;
            this.myGridView1.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.AppearancePrint.Row.Font")));
            this.myGridView1.AppearancePrint.Row.Options.UseFont = true;
            this.myGridView1.GridControl = this.myGridControl1;
            this.myGridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.myGridView1.Name = "myGridView1";
            this.myGridView1.OptionsView.ShowFooter = true;
            this.myGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // $this
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmPurchaseDiary";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_including_Service_Charge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
