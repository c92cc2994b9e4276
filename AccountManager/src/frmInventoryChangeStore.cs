/*
 * Lists change-store records for a date range and lets the user add, open, delete and print them.
 * setMainDataGridView runs the ChangeStore_Select procedure, keeps the result in chitDS and binds
 * its first table to grdView. getData wraps that load: it keeps the focused row and the
 * auto-filter values across the reload, then refreshes captions and widths. The insert, open and
 * delete actions reload through getData after a successful dialog or delete. After a reload,
 * chitCDNeedYellow and listCDNeedYellow mark which records grdView_RowStyle paints blue. The Shown
 * handler must run before the grid has data: it hides the print grid, loads, and then applies
 * language text.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVio;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Utils;

#endregion

namespace AccountManager
{
    public partial class frmInventoryChangeStore : XtraForm
    {
        #region Fields

        /// <summary>
        /// Names given to the result tables of ChangeStore_Select by position. setMainDataGridView
        /// names only the first two; the print path names all four on its own DataSet.
        /// </summary>
        private string CHANGE_STORE = "CHANGE_STORE";
        private string CHANGE_STORE_DETAIL= "CHANGE_STORE_DETAIL";
        private string CHANGE_STORE_DESCRIPTION= "CHANGE_STORE_DESCRIPTION";
        private string CHANGE_STORE_DETAIL_DESCRIPTION= "CHANGE_STORE_DETAIL_DESCRIPTION";
        private AM_Enums.전표종류 chittype;
        /// <summary>
        /// Row handles for drag selection, where -1 means no row. selectRows does nothing while
        /// either one is below zero, and grdView_MouseUp sets both back to -1.
        /// </summary>
        private int startRowHandle = -1;
        private int currentRowHandle = -1;
        /// <summary>
        /// chitDS holds the result of the last main query and is replaced on every load. The
        /// getChit*Table accessors read printChitDS instead whenever printDiffLanguage is true.
        /// </summary>
        private DataSet chitDS = null;
        private DataSet printChitDS = null;
        bool printDiffLanguage = false;
        /// <summary>
        /// Code of the one record painted RoyalBlue after an insert or edit. An empty string turns
        /// this highlight off. Searching and double-clicking clear it.
        /// </summary>
        string chitCDNeedYellow = string.Empty;
        /// <summary>
        /// Extra codes that grdView_RowStyle also paints RoyalBlue. buttonSearch_Click empties the
        /// list before each search.
        /// </summary>
        List<string> listCDNeedYellow = new List<string>();
        string Type = string.Empty;
        /// <summary>
        /// Share option code, "0" until frmChose_eSelectShareOption replaces it.
        /// </summary>
        string ShareType = "0";
        string chit_detail_cd = string.Empty;

        //임의로 선택된 제품을 표시하기위해 리스트 선언.
        List<int> RowHandleSelected = new List<int>();

        #endregion

        /// <summary>
        /// Callback signature that carries a list of row objects, a share type code and a shared
        /// total amount.
        /// </summary>
        public delegate void SelectChit(List<object> dsChit, string ShareType, double ShareTotalAmount);

        #region Constructors
        /// <summary>
        /// Leaves chittype at its default and Type and chit_detail_cd empty. InitializeComponent
        /// must run first, because init works on the designer-created controls.
        /// </summary>
        public frmInventoryChangeStore()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// The constructor arguments are stored before InitializeComponent and init run, so they
        /// are already set while the form is being built.
        /// </summary>
        public frmInventoryChangeStore(AM_Enums.전표종류 _chitype = AM_Enums.전표종류.NONE, string _Type = "", string _chit_detail_cd = "")
        {
            chittype = _chitype;
            chit_detail_cd = _chit_detail_cd;
            Type = _Type;
            InitializeComponent();
            init();
        }
        #endregion

        /// <summary>
        /// Sets the font and wires all handlers before initControl fills the type lookup. It then
        /// sets up the nav bar: hides navBarGroup1, disables simpleButton2 and shows navBarGroup2.
        /// The default dates are chosen only when both Common.isHaveOldDB and Common.isHave200 are
        /// set. Otherwise the pickers keep their designer defaults.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();
            ucGridNavBar1.init(AccessMenuCode.INVENTORY_CHANGE_STORE);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setControlEnable(ucGridNavBar1, "simpleButton2", false);
            ucGridNavBar1.showGroup("navBarGroup2");
            if (Common.isHaveOldDB && Common.isHave200)
            {
                var startDate = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                var startDT = Common.StringToDateTime(startDate);
                // One month before the start date from DatabaseC200Query. AddMonths clamps to the
                // last valid day, so a start on the 31st can land on the 28th, 29th or 30th of the
                // prior month.
                var otherDT = startDT.AddMonths(-1);
                if (!Common.is200)
                {
                    // When Common.is200 is false, both pickers get that prior-month day. Building
                    // a new DateTime drops any time part of otherDT.
                    dateTimePickerBegin.Value = new DateTime(otherDT.Year, otherDT.Month, otherDT.Day);
                    dateTimePickerEnd.Value = new DateTime(otherDT.Year, otherDT.Month, otherDT.Day);
                }
                else
                {
                    dateTimePickerBegin.Value = DateTime.Today;
                    dateTimePickerEnd.Value = DateTime.Today;
                }
            }
        }

        private void initControl()
        {
            // Shows the find panel once, without a close button, so it stays open.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            grdView.OptionsView.ShowAutoFilterRow = true; //필터Row
            // Row multi-select is switched on here, but setMainDataGridView turns MultiSelect off
            // on every load. So this setting holds only until the first query.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false; // 셀 선택 포커한 표시. 굵은 포커스(Sky Blue)처리 비정상 제거.
            
            //영수증 분류
            setLookUpEditItems(lookUpEditChitType, CommonFunc.changeStockType);
            // Prepends an "ALL" entry with an empty VALUE at index 0 of the lookup's table and
            // selects it. The empty VALUE means no type filter is chosen.
            var 영수증분류데이타 = (DataTable)lookUpEditChitType.Properties.DataSource;
            if (null != 영수증분류데이타)
            {
                var row = 영수증분류데이타.NewRow();
                영수증분류데이타.Rows.InsertAt(row, 0);
                row["NAME"] = LanguageManager.Instance.getLanguage("ALL");
                row["VALUE"] = "";
                lookUpEditChitType.EditValue = row["VALUE"].ToString();
            }
        }

        #region ucGridNavBar Event
        public void ucGridNavBar1_NavBarInsert()
        {
            // Converts the selected lookup VALUE to a Change_Stock value. This is passed to the
            // input dialog together with the begin date.
            AM_Enums.Change_Stock chittype = (AM_Enums.Change_Stock)StringEx.ToInt32(lookUpEditChitType.EditValue.ToString());
            var fromDate = dateTimePickerBegin.Value;
            frmInventoryChangeStore_INPUT dlg = new frmInventoryChangeStore_INPUT(chittype, fromDate, true);
            
            if (dlg != null)
            {
                // Only an OK result reloads the grid, marks the new record's code (globalChitCD)
                // for the blue highlight and scrolls to it. Cancel leaves the grid unchanged.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    getData(gridControl);
                    chitCDNeedYellow = dlg.globalChitCD;
                    scrollToRowWithChitCD(grdView, dlg.globalChitCD);
                }
            }
            dlg = null;
            
            // Focus goes back to the nav bar's simpleButton1 whether the dialog was confirmed or
            // not.
            ucGridNavBar1.setControlFocus(ucGridNavBar1, "simpleButton1");
        }

        public void ucGridNavBar1_NavBarDelete()
        {
            // Requires a focused column and a data row; group rows have negative handles. The
            // confirmation message shows how many rows are selected.
            if (null != grdView.FocusedColumn && grdView.FocusedRowHandle >= 0)
            {
                int[] selectedRows = grdView.GetSelectedRows();
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgDelQuestionChit") + "\nCount : " + selectedRows.Length
                        , "Question", MessageBoxExButton.OKCancel) == MessageBoxExResult.OK)
                {
                    
                    string stCPU = Common.NetworkInformation();
                    // NetworkInformation returns a comma-separated string, and its second field
                    // becomes RECENT_IP on every delete entry.
                    string[] stTmp = stCPU.Split(',');
                    List<ChangeStore_Delete> chitchangestorelist = new List<ChangeStore_Delete>();
                    string 영수증번호 = string.Empty;
                    int rowHandle;
                    DateTime chitYMD;
                    string YearMonth;
                    foreach (int handle in selectedRows)
                    {
                        rowHandle = handle;
                        영수증번호 = grdView.GetRowCellValue(rowHandle, "CHANGE_STORE_CD").ToString();
                        chitYMD = Convert.ToDateTime(grdView.GetRowCellValue(rowHandle, "CHANGE_STORE_YMD").ToString());
                        // The first six characters of yyyyMMdd form the year and month. For
                        // example, a record dated on the fifth day of month 07 of some year gives
                        // "yyyy07".
                        YearMonth = chitYMD.ToString("yyyyMMdd").Substring(0,6);
                        // If any selected row falls in a closed month, the method returns before
                        // anything is sent. No row is deleted, not even those from open months.
                        if (Common.IsClosed(YearMonth))
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("Msg_Close_Month"), MessageBoxExButton.OK);
                            return;
                        }
                        chitchangestorelist.Add(new ChangeStore_Delete { CHANGE_STORE_CD = 영수증번호, RECENT_IP = stTmp[1] });
                    }
                    // All selected codes go out in a single call. The third argument is the code
                    // of the last row in the loop. On success the grid reloads.
                    if (CommonFunc.InputDataProcess_changestore(AM_Enums.입력상태.삭제, chitchangestorelist, 영수증번호))
                    {
                        getData(gridControl);
                    }
                }
            }
        }
        /// <summary>
        /// Prints the focused record. If cultureName differs from the session language, the app
        /// switches to cultureName for the query and report. The finally block switches back on
        /// every exit path: return, error or success.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            if (grdView.RowCount < 1) return;
            //현재 세션에서 사용중인 언어와 사용자가 출력하기 위해 선택한 언어 구분.
            bool isSameCulture = Config.Instance.configData.languages == cultureName;

            //전역변수에 현재 세션에서 사용중인  언어를 기지고 있는다.
            string culture = Config.Instance.configData.languages;
            Common.languages_print = culture;
            try
            {
                //사용자가 출력하기 위해 선택한 언어가 세션에서 사용중인 언어와 다르다면 언어를 변경한다.
                if (!isSameCulture)
                {
                    Common.SetCountry(cultureName);
                    Common.languages_print = cultureName;
                }

                var dsChit = new DataSet();
                var changestorecd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHANGE_STORE_CD").ToString();
                // The focused record's code is passed as the fourth argument, with any single
                // quote doubled so it stays inside the SQL string literal. The query returns at
                // least four tables, which are renamed below.
                var strSql = string.Format("call ChangeStore_Select('{0}','{1}','{2}','{3}')", dateTimePickerBegin.Value.ToString("yyyyMMdd"), 
                            dateTimePickerEnd.Value.ToString("yyyyMMdd"),Config.Instance.configData.languages, changestorecd.Replace("'", "''"));

                dsChit = Net_Procedur.Instance.execute(strSql, Net_DB.Net_DB_Company);

                dsChit.Tables[0].TableName = CHANGE_STORE;
                dsChit.Tables[1].TableName = CHANGE_STORE_DETAIL;
                dsChit.Tables[2].TableName = CHANGE_STORE_DESCRIPTION;
                dsChit.Tables[3].TableName = CHANGE_STORE_DETAIL_DESCRIPTION;

                var dlg = new frmPreviewTypeSelect();
                dlg.eSelectType += new frmPreviewTypeSelect.SelectType(frmPreviewTypeSelect_eSelectType);
                // Cancelling the preview type dialog returns before any report data is set. The
                // culture is still restored in finally.
                if (!(dlg.ShowDialog() == DialogResult.OK))
                {
                    dlg = null;
                    return;
                }
                // The four-table DataSet is handed to the preview before SetReportData builds the
                // report, using today's date as a short date string.
                ReportManager.Instance.Preview.dsChitInfo = dsChit;
                ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ReportCode.Asset_DailyProductProtection_InventoryAndChangeStore, false);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (!isSameCulture) Common.SetCountry(culture);
            }
        }
        #endregion

        void frmPreviewTypeSelect_eSelectType(bool bType)
        {
            // Stores the preview type chosen in frmPreviewTypeSelect in the shared report struct,
            // which the report code reads later.
            ReportManager.Instance._rptStruct.bReportType = bType;
        }

        private void registEvent()
        {
            this.Shown += new EventHandler(frmInventoryChangeStore_Shown);
            this.KeyDown += new KeyEventHandler(frmInventoryChangeStore_KeyDown);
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
            // The Layout handler attaches the Tab handling to the find panel's search box each
            // time the grid lays out.
            grdView.Layout += new EventHandler(grdView_Layout);

            //ucNavGrid_Pretty1
            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        private void setLanguageforControls()
        {
            // Refreshes every caption from the language table. It also rebuilds the type lookup
            // with its "ALL" entry, which resets the selection to ALL. It then formats the date
            // pickers for the country and passes grdView to the nav bar's language pass.
            label1.Text = LanguageManager.Instance.getLanguage("CHANGE_TYPE");
            Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_" + ((int)AccessMenuCode.INVENTORY_CHANGE_STORE).ToString());
            label3.Text = LanguageManager.Instance.getLanguage("lblYMD");
            buttonSearch.Text = LanguageManager.Instance.getLanguage("btnSer");
            String share = LanguageManager.Instance.getLanguage("btn_Share");
            setLookUpEditItems(lookUpEditChitType, CommonFunc.changeStockType);
            var 영수증분류데이타 = (DataTable)lookUpEditChitType.Properties.DataSource;
            if (null != 영수증분류데이타)
            {
                var row = 영수증분류데이타.NewRow();
                영수증분류데이타.Rows.InsertAt(row, 0);
                row["NAME"] = LanguageManager.Instance.getLanguage("ALL");
                row["VALUE"] = "";
                lookUpEditChitType.EditValue = row["VALUE"].ToString();
            }
            AM_CommonAPI.SetDataTimePickerForCountry(false, dateTimePickerBegin, dateTimePickerEnd);
            ucGridNavBar1.changeLanguage(grdView, "");
        }

        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            // This local grdView hides the field of the same name; it is the view of whichever
            // grid is passed in.
            var grdView = (GridView)grid.DefaultView;

            //자동으로 컬럼 폭 맞추기
            grdView.OptionsView.ColumnAutoWidth = false;
            //가운데에서 합계
            grdView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            //그리드에 필터. 하단 합계 보이기 처리.
            grdView.HorzScrollVisibility = ScrollVisibility.Auto;
            grdView.OptionsView.ShowFooter = true;
            //컬럼들의 caption 설정
            foreach (GridColumn col in grdView.Columns)
            {
                // DESCRIPTION_ columns get the "DESCRIPTION" caption only when they match the
                // session language. The others keep their current caption. Every other column uses
                // its field name as the language key.
                if (col.FieldName.IndexOf("DESCRIPTION_") != -1)
                {
                    if (col.FieldName.IndexOf("DESCRIPTION_" + Config.Instance.configData.languages) != -1)
                    {
                        col.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION");
                    }
                }
                else
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);

                // Only visible columns are resized, based on the grid font. ColumnAutoWidth is
                // false, so these widths hold and a horizontal scroll bar appears when needed.
                if (col.Visible) 
                {
                    Common.SetWithForGird(grid.Font, col);
                }
                
            }
        }
        //다국어 변경
        public void changeLanguage()
        {
            // Does nothing while the form is hidden. Otherwise it reloads the data first so the
            // captions apply to the new columns.
            if (Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }
        
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// Returns null when nothing is loaded or the table is missing; callers such as
        /// grdView_FocusedRowChanged check for that. The source DataSet depends on
        /// printDiffLanguage.
        /// </summary>
        public System.Data.DataTable getChitDataTable()
        {
            DataTable table = null;
            string strTableName = CHANGE_STORE;
            if (!printDiffLanguage)
            {
                if (null != chitDS && chitDS.Tables.Contains(strTableName))
                {
                    table = chitDS.Tables[strTableName];
                }
            }
            else
            {
                if (null != printChitDS && printChitDS.Tables.Contains(strTableName))
                {
                    table = printChitDS.Tables[strTableName];
                }
            }

            return table;
        }

        public System.Data.DataTable getChitDetailDataTable()
        {
            DataTable table = null;
            string strTableName = CHANGE_STORE_DETAIL;
            if (!printDiffLanguage)
            {
                if (null != chitDS && chitDS.Tables.Contains(strTableName))
                {
                    table = chitDS.Tables[strTableName];
                }
            }
            else
            {
                if (null != printChitDS && printChitDS.Tables.Contains(strTableName))
                {
                    table = printChitDS.Tables[strTableName];
                }
            }

            return table;
        }
      
        public System.Data.DataTable getChitDescriptionTable()
        {
            DataTable table = null;
            // The table name comes from the enum's string value, not from
            // CHANGE_STORE_DESCRIPTION. The lookup succeeds only if the loaded DataSet already has
            // a table with that name.
            string strTableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.적요데이터테이블);
            if (!printDiffLanguage)
            {
                if (null != chitDS && chitDS.Tables.Contains(strTableName))
                {
                    table = chitDS.Tables[strTableName];
                }
            }
            else
            {
                if (null != printChitDS && printChitDS.Tables.Contains(strTableName))
                {
                    table = printChitDS.Tables[strTableName];
                }
            }

            return table;
        }

        public System.Data.DataTable getChitDetailDescriptionTable()
        {
            DataTable table = null;
            string strTableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표적요데이터테이블);
            if (!printDiffLanguage)
            {
                if (null != chitDS && chitDS.Tables.Contains(strTableName))
                {
                    table = chitDS.Tables[strTableName];
                }
            }
            else
            {
                if (null != printChitDS && printChitDS.Tables.Contains(strTableName))
                {
                    table = printChitDS.Tables[strTableName];
                }
            }

            return table;
        }


        #region frmChitSearch 폼 이벤트
        public void frmInventoryChangeStore_Shown(object sender, EventArgs e)
        {
            // The hidden print grid stays in the panel but never shows. getData runs before
            // setLanguageforControls so the grid is filled before the language pass that also
            // hands grdView to the nav bar.
            printGridControl.Visible = false;
            getData(gridControl);
            setLanguageforControls();
        }

        void frmInventoryChangeStore_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys. So Shift+Delete, for example, matches none of the
            // branches, and Escape, Down, Ctrl+E and Ctrl+G are accepted but do nothing.
            Keys key = e.KeyData;

            if (key == Keys.Return)
            {
                // buttonSearch_Click ignores its arguments, so passing null is enough.
                buttonSearch_Click(null, null);
            }
            else if(key == Keys.Escape)
            {
            }
            else if(key == Keys.Down)
            {
            }
            else if (key == Keys.Insert)
            {
                ucGridNavBar1_NavBarInsert();
            }
            else if (key == Keys.Delete)
            {
                ucGridNavBar1_NavBarDelete();
            }
            else if (key == Keys.F3)
            {
                ucGridNavBar1.changeNavPaneState();
            }
            else if (key == (Keys.Control | Keys.Q))
            {
                Close();
            }
            else if (key == (Keys.Control | Keys.F))
            {
                grdView.ShowFindPanel();
            }
            else if (key == (Keys.Control | Keys.P))
            {
                ucGridNavBar1.showGroup("navBarGroup3");
            }
            else if (key == (Keys.Control | Keys.I))
            {
                ucGridNavBar1_NavBarInsert();
            }
            else if (key == (Keys.Control | Keys.D))
            {
                ucGridNavBar1_NavBarDelete();
            }
            else if (key == (Keys.Control | Keys.H))
            {
                // Passes grdView as the sender, so Ctrl+H opens the focused record the same way a
                // double-click does.
                grdView_DoubleClick(grdView, null);
            }
            else if (key == (Keys.Control | Keys.E))
            {
            }
            else if (key == (Keys.Control | Keys.G))
            {
            }
        }

        #endregion

        #region Search 조회
        public void buttonSearch_Click(object sender, EventArgs e)
        {
            // When both databases exist, the chosen range must lie on the side of the start date
            // that fits Common.is200. If Common.is200 is set and either date is before the start,
            // or it is not set and either date is on or after the start, SearchChangeDecisionType
            // is called with the MDI parent instead of loading. For example, with start S and a
            // range S to S+5, only the is200 session loads.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                DateTime fromDate = dateTimePickerBegin.Value;
                DateTime toDate = dateTimePickerEnd.Value;
                var selectDate = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                var selectDT = Common.StringToDateTime(selectDate);
                if (Common.is200 && (fromDate.Date < selectDT.Date || toDate.Date < selectDT.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if (!Common.is200 && (fromDate.Date >= selectDT.Date || toDate.Date >= selectDT.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    // A valid search clears both highlight sources before reloading, so rows
                    // marked by an earlier insert or edit lose their blue colour.
                    chitCDNeedYellow = string.Empty;
                    listCDNeedYellow.Clear();
                    getData(gridControl);
                }
            }
            else
            {
                listCDNeedYellow.Clear();
                chitCDNeedYellow = string.Empty;
                getData(gridControl);
            }
        }
        #endregion

        #region 메인 그리드 이벤트

        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataTable tableChit = getChitDataTable();
            if (null == tableChit) return;
            // Returns early when nothing is loaded, when the handle is negative (a group or filter
            // row), or when the row is not a DataRowView.
            if (e.FocusedRowHandle < 0) return;

            var gridView = (HideableGroupRowFooters.MyGridView)sender;
            var rowView = (DataRowView)gridView.GetRow(e.FocusedRowHandle);
            if (null == rowView) return;

            string cdChit = rowView.Row["CHANGE_STORE_CD"].ToString();
        }

        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            var gridView = sender as GridView;
            // Saves every column width in Columns order, keyed by menu code and view name.
            // setMainDataGridView restores them by AbsoluteIndex, which matches this order.
            int[] widths = new int[gridView.Columns.Count];
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                GridColumn column = gridView.Columns[i];
                widths[i] = column.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.INVENTORY_CHANGE_STORE, gridView.Name, widths);
        }


        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Clears the blue mark so only the record returned by the edit dialog is highlighted
            // afterwards.
            chitCDNeedYellow = string.Empty;

            var gridView = sender as GridView;

            selectData(gridView);

        }

        public void grdView_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;

            if (key == Keys.Return)
            {

                selectData(sender as GridView);
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            var gridView = sender as GridView;
            // Looks at the first row while the filter leaves any rows. If no main rows remain and
            // a detail table is loaded, that table's default view is narrowed to the code '1'.
            if (0 < gridView.RowCount)
            {
                var rowView = (DataRowView)gridView.GetRow(0);
                if (null == rowView) return;

                string cdChit = rowView.Row["CHANGE_STORE_CD"].ToString();
            }
            else
            {
                var tableDetail = getChitDetailDataTable();
                if (null != tableDetail)
                {
                    tableDetail.DefaultView.RowFilter = "CHANGE_STORE_CD = '1'";
                }
            }
        }

        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // A selected row takes the selected-row appearance with high priority, which overrides
            // even/odd and other row styles. The blue back colour below is set afterwards, so a
            // highlighted row stays blue even when it is selected.
            if (View.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(View.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }

            // 입력후 리턴 하여 조회하면 입력한 정보를 파란색으로 표시
            if (!string.IsNullOrEmpty(chitCDNeedYellow))
            {
               var _givercd = (string)View.GetRowCellValue(e.RowHandle, View.Columns["CHANGE_STORE_CD"]);
                if (_givercd == chitCDNeedYellow)
                {
                    e.Appearance.BackColor = Color.RoyalBlue;
                }
            }

            // 저장후 리턴 하여 조회하면 입력한 정보를 파란색으로 표시
            if (listCDNeedYellow != null && listCDNeedYellow.Count > 0)
            {
                // Every code in the list is compared, so a row matching any of them turns blue.
                // Duplicate codes only repeat the same assignment.
                foreach (string storecd in listCDNeedYellow)
                {
                    var cdChit = (string)grdView.GetRowCellValue(e.RowHandle, grdView.Columns["CHANGE_STORE_CD"]);
                    if (cdChit == storecd)
                    {
                        e.Appearance.BackColor = Color.RoyalBlue;
                    }
                }
            }
        }

        /// <summary>
        /// 그리드 마우스 다운 이벤트
        /// </summary>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            var gridView = sender as GridView;
            // When the pointer is over no row, the hit test gives a negative handle. selectRows
            // ignores a negative handle.
            int rowHandle = getRowAt(gridView, e.X, e.Y);
            if (currentRowHandle != rowHandle)
            {
                currentRowHandle = rowHandle;
                selectRows(gridView, startRowHandle, currentRowHandle);
            }
        }

        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing currentRowHandle too means the next MouseMove always counts as a change and
            // calls selectRows again.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// 그리드 필터 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_Layout(object sender, EventArgs e)
        {            
            var gridView = sender as GridView;
            if (gridView.IsFindPanelVisible)
            {
                // Finds the search box through the find panel's layout. The code expects the
                // panel's first control to be a LayoutControl whose third item holds an MRUEdit.
                FindControl Control = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl layoutControl1 = Control.Controls[0] as LayoutControl;
                MRUEdit searchFindEditor = (layoutControl1.Items[2] as LayoutControlItem).Control as MRUEdit;                
                // Layout fires repeatedly, so the handler is removed before it is added again.
                searchFindEditor.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                searchFindEditor.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }
        /// <summary>
        /// 강제 필터의  Focus 처리.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {            
            // Tab in the search box is not used as Tab. It is sent again as a Down key through
            // BeginInvoke, so the editor handles it after the current key event has finished.
            if (e.KeyCode == Keys.Tab)
            {
                var args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(delegate { (sender as MRUEdit).SendKey(args); }));                
            }
        }
        /// <summary>
        /// 상세 그리드 더블클릭 시, 선택된 데이터 전송
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdViewDetail_DoubleClick(object sender, EventArgs e)
        {
            // Whatever sends the event, it opens the record focused in the main grid.
            chitCDNeedYellow = string.Empty;

            selectData(grdView);
        }

        #endregion

        #region 콤보 이벤트

        private void setLookUpEditItems(LookUpEdit lookUpEdit, DataView dataView)
        {
            // A null view leaves the editor unchanged. Otherwise the editor is bound to the view's
            // underlying table, so rows added to that table later show up in the list.
            if (null == dataView)
                return;
            lookUpEdit.DataBindings.Clear();
            lookUpEdit.Properties.DataSource = dataView.Table;
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();
            lookUpEdit.Properties.DisplayMember = "NAME";
            lookUpEdit.Properties.ValueMember = "VALUE";
            lookUpEdit.Properties.ShowHeader = false;
            lookUpEdit.Properties.NullText = string.Empty;
            for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++)
            {
                LookUpColumnInfo col = lookUpEdit.Properties.Columns[i];
                string fieldName = col.FieldName;
                // Only NAME stays visible in the drop-down. VALUE is what EditValue holds.
                if ("NAME" != fieldName)
                {
                    col.Visible = false;
                }
            }
            // Selects the first row's VALUE. An empty table makes Rows[0] throw.
            lookUpEdit.EditValue = dataView.Table.Rows[0]["VALUE"].ToString();
        }
        #endregion

        #region 데이타 처리
        private void getData(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            var grdView = (GridView)grid.DefaultView;
            // The wait form and the single shared connection cover the whole reload. The finally
            // block releases both even when the query fails.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();
            try
            {
                // The focus is kept as a row handle, not a record code. After the reload it
                // returns to the same position, which may hold a different record. For example,
                // handle 5 is not restored if only three rows come back.
                int rowHandle = grdView.FocusedRowHandle;

                //필터 값들의 경우 Grid .dataSource 재정의시 필터가 초기화 된다. 초기화 되기전 현재 값 췌 후 다시 Set처리.
                var tempFilter = new ViewColumnFilterInfo[grdView.ActiveFilter.Count];
                for (int i = 0; i < grdView.ActiveFilter.Count; i++)
                {
                    ViewColumnFilterInfo info = grdView.ActiveFilter[i];
                    tempFilter[i] = info;
                }

                

                setMainDataGridView(grid, dateTimePickerBegin.Value, dateTimePickerEnd.Value);

                //조회시 첫번째 레코드를 선택하도록한다.
                //설정하지 않으면 마지막 제품이 선택됨
                if (0 < grdView.RowCount)
                {
                    var rowView = (DataRowView)grdView.GetRow(0);
                    if (null != rowView)
                    {
                        string cdChit = rowView.Row["CHANGE_STORE_CD"].ToString();
                    }
                }

                // A fresh bind leaves row 0 selected. Row 0 is unselected first so that only the
                // restored row is selected.
                if (rowHandle >= 0 && grdView.RowCount > rowHandle)
                {
                    grdView.UnselectRow(0);
                    grdView.FocusedRowHandle = rowHandle;
                    grdView.SelectRow(rowHandle);
                }

                //설정된 필터 Set
                for (int i = 0; i < tempFilter.Length; i++)
                {
                    var info = tempFilter[i];
                    GridColumn col = grdView.Columns[info.Column.FieldName];
                    // Each saved filter value is written back into the auto-filter row of the
                    // column with the same field name. Filters on columns the new result lacks are
                    // dropped.
                    if (col != null) grdView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
                }
            }
            catch (Exception exception)
            {
                // A load error is shown in a message box; the grid keeps whatever the failed load
                // left behind.
                Ne_MessageBox.Instance.show(exception.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // The language pass runs on success and on failure, so captions and the footer are
                // always reapplied.
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        

        //전표 조회 메인
        private void setMainDataGridView(GridControl grid, DateTime begin, DateTime end)
        {
            if (null == grid || null == grid.DefaultView) return;
            var grdView = (GridView)grid.DefaultView;
            var sqlStr = string.Empty;

            // Dates go as yyyyMMdd strings with an empty code argument, whereas the print query
            // passes the focused record's code. The language argument is the session language.
            sqlStr = string.Format("CALL ChangeStore_Select('{0}','{1}','{2}','{3}')",
                begin.ToString("yyyyMMdd"), end.ToString("yyyyMMdd"), Config.Instance.configData.languages, string.Empty);

            chitDS = Net_Procedur.Instance.execute(sqlStr, Net_DB.Net_DB_Company);

            // Expects at least two result tables. Only these two are renamed, so the
            // getChitDataTable and getChitDetailDataTable accessors can find them.
            chitDS.Tables[0].TableName = CHANGE_STORE;
            chitDS.Tables[1].TableName = CHANGE_STORE_DETAIL;

            DataTable tableChit = getChitDataTable();
            if (null == tableChit) return;

            // Binding the DefaultView and calling PopulateColumns rebuilds the columns from the
            // current result on each load. Settings on the old columns are lost, which is why the
            // formatting below is applied every time.
            grid.DataSource = tableChit.DefaultView;
            grdView.PopulateColumns();
            this.grdView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.grdView.OptionsSelection.MultiSelect = false;

            // Once any column exists, the code expects AMOUNT, CHANGE_STORE_YMD and the hidden
            // key, IP, flag, user and date columns to be present too. AMOUNT shows whole numbers
            // with thousands separators, right-aligned.
            if (0 < grdView.Columns.Count)
            {
                grdView.Columns["AMOUNT"].DisplayFormat.FormatType = FormatType.Numeric;
                grdView.Columns["AMOUNT"].DisplayFormat.FormatString = "N0";
                grdView.Columns["AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdView.Columns["AMOUNT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                grdView.Columns["CHANGE_STORE_YMD"].DisplayFormat.FormatString = "d";
                grdView.Columns["CHANGE_STORE_YMD"].DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();

                grdView.Columns["CHANGE_STORE_CD"].Visible = false;
                grdView.Columns["RECENT_IP"].Visible = false;
                grdView.Columns["ISDEL"].Visible = false;
                grdView.Columns["USERID"].Visible = false;
                grdView.Columns["Modify_UserID"].Visible = false; //수정아이디
                grdView.Columns["INVENTORY_YMD"].Visible = false; //입력일자
            }

            GridColumn buyingorderColumn = grdView.Columns.ColumnByFieldName("CHANGE_TYPE");
            if (null != buyingorderColumn)
            {
                // The CHANGE_TYPE cell shows the NAME that matches its stored VALUE. It uses the
                // same changeStockType source as the type lookup at the top.
                var editor = new RepositoryItemLookUpEdit();
                editor.HideSelection = true;
                editor.ShowHeader = false;
                editor.ShowPopupShadow = true;
                editor.ShowDropDown = ShowDropDown.SingleClick;
                editor.CloseUpKey = new KeyShortcut(Keys.Enter);
                editor.AutoHeight = true;
                editor.Appearance.Font = new Font("Verdana", 9);
                editor.Appearance.Options.UseFont = true;
                editor.AppearanceDropDown.Font = new Font("Verdana", 9);
                editor.AppearanceDropDown.Options.UseFont = true;
                editor.AppearanceDropDownHeader.Font = new Font("Verdana", 9);
                editor.AppearanceDropDownHeader.Options.UseFont = true;
                editor.AppearanceFocused.Font = new Font("Verdana", 9);
                editor.AppearanceFocused.Options.UseFont = true;
                editor.AppearanceReadOnly.Font = new Font("Verdana", 9);
                editor.AppearanceReadOnly.Options.UseFont = true;
                editor.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                editor.NullText = string.Empty;
                editor.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
                editor.ValidateOnEnterKey = true;
                //콤보에 표기되는 [NAME], 실제값 Value[VALUE]
                //출력Column = NAME   DataSource = shippingStatus

                var shippingStatus = CommonFunc.changeStockType;
                editor.DataSource = shippingStatus;
                editor.ForceInitialize();
                editor.PopulateColumns();
                editor.DisplayMember = "NAME";
                editor.ValueMember = "VALUE";
                //목록내에 필요한 컬럼외에는 Hide처리하도록한다
                for (int i = 0; i < editor.Columns.Count; i++)
                {
                    LookUpColumnInfo col = editor.Columns[i];
                    string fieldName = col.FieldName;
                    if ("NAME" != fieldName)
                    {
                        col.Visible = false;
                    }
                }
                buyingorderColumn.ColumnEdit = editor;
            }

            int[] widths = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.INVENTORY_CHANGE_STORE, grdView.Name);
            foreach (GridColumn col in grdView.Columns)
            {
                // A saved width is applied only when the saved array is long enough for this
                // column. Columns without one keep their default width.
                if (null != widths && widths.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = widths[col.AbsoluteIndex];
                }
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
                // Every DESCRIPTION column is hidden and filtered with Contains. The block below
                // then shows just one of them.
                if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    col.Visible = false;
                }
                // 자동 필터를 설정한다.
                if (col.FieldName.Contains("DESCRIPTION")) col.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                if ((col.FieldName.IndexOf("USERNM") != -1))
                {
                    // Setting VisibleIndex to the count of visible columns moves each USERNM
                    // column to the far right.
                    col.VisibleIndex = grdView.VisibleColumns.Count;
                }
            }

            // Shows the description column for the session language. If there is none,
            // DESCRIPTION_ENG is shown, then DESCRIPTION_VIET. For example, a KOR session without
            // DESCRIPTION_KOR shows DESCRIPTION_ENG; if neither fallback exists, all description
            // columns stay hidden.
            GridColumn descriptColumn = grdView.Columns.ColumnByFieldName("DESCRIPTION_" + Config.Instance.configData.languages);
            if (null != descriptColumn)
            {
                descriptColumn.Visible = true;
            }
            else
            {
                if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_ENG"))
                {
                    grdView.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (null != grdView.Columns.ColumnByFieldName("DESCRIPTION_VIET"))
                {
                    grdView.Columns["DESCRIPTION_VIET"].Visible = true;
                }
            }
        }
        /// <summary>
        /// 임의로 선택된 줄 번호와 행 번호를 짬뽕시켜 List<object>에 반환한다.
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        private List<object> GetProductSelectedRow(GridView gridView)
        {
            List<object> objectSelectedRow = new List<object>();

            // Collects the row objects of the selected handles in the order returned by
            // GetSelectedRows.
            for (int i = 0; i < gridView.SelectedRowsCount; i++)
            {
                int selectedRowHandle = gridView.GetSelectedRows()[i];

                object selectedrowObejct = gridView.GetRow(selectedRowHandle);

                objectSelectedRow.Add(selectedrowObejct);
            }
            return objectSelectedRow;
        }
        #endregion

        #region 임의 로직

        public void selectData(GridView gridView)
        {
            try
            {
                // Both cells are read at the main view's focused row, whatever view was passed in.
                // CHANGE_TYPE must hold a number that fits Int16.
                string chitcd = gridView.GetRowCellValue(grdView.FocusedRowHandle, "CHANGE_STORE_CD").ToString();
                string chittypecd = gridView.GetRowCellValue(grdView.FocusedRowHandle, "CHANGE_TYPE").ToString();

                frmInventoryChangeStore_INPUT dlg
                    = new frmInventoryChangeStore_INPUT((AM_Enums.Change_Stock)Convert.ToInt16(chittypecd), chitcd, dateTimePickerBegin.Value, dateTimePickerEnd.Value);
                dlg.WindowState = FormWindowState.Maximized;
                if (dlg != null)
                {
                    // On OK the grid reloads and the code returned by the dialog is highlighted.
                    // The scroll target is the code that was opened, not the returned code.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        getData(gridControl);
                        chitCDNeedYellow = dlg.globalChitCD;
                        
                        scrollToRowWithChitCD(gridView, chitcd);

                    }
                }
                dlg = null;


            }
            catch (Exception)
            {
            }
        }
        //공유 여부 셑팅
        private void frmChose_eSelectShareOption(string sType)
        {
            // Receives the share option chosen elsewhere and keeps it in ShareType.
            ShareType = sType;
        }

        private void selectRows(GridView gridView, int startRow, int endRow)
        {
            // Both handles must be zero or more. SelectRange selects the rows from startRow to
            // endRow inclusive. BeginSelection and EndSelection group the clear and the select
            // into one selection change.
            if (startRow > -1 && endRow > -1)
            {
                gridView.BeginSelection();
                gridView.ClearSelection();
                gridView.SelectRange(startRow, endRow);
                gridView.EndSelection();
            }
        }

        private int getRowAt(GridView gridView, int x, int y)
        {

            // Returns the row handle under the point. Positions over headers, the find panel or
            // empty space give a negative handle.
            return gridView.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        private string getLanguage(DataRow row, string str)
        {
            string strReturn = string.Empty;

            // A language column that is missing counts as an empty value.
            string strKor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string strEng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string strViet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            string languages = Config.Instance.configData.languages;

            // Each case assigns in order of rising priority, so the last non-empty value wins. KOR
            // prefers KOR, then ENG, then VIET; ENG prefers ENG, KOR, VIET; VIET prefers VIET,
            // ENG, KOR. For example, in a KOR session with KOR empty, ENG "A" and VIET "B", the
            // result is "A". Any other language setting returns an empty string.
            switch (languages)
            {
                case "KOR":
                    if (strViet != string.Empty) strReturn = strViet;
                    if (strEng != string.Empty) strReturn = strEng;
                    if (strKor != string.Empty) strReturn = strKor;
                    break;
                case "ENG":
                    if (strViet != string.Empty) strReturn = strViet;
                    if (strKor != string.Empty) strReturn = strKor;
                    if (strEng != string.Empty) strReturn = strEng;
                    break;
                case "VIET":
                    if (strKor != string.Empty) strReturn = strKor;
                    if (strEng != string.Empty) strReturn = strEng;
                    if (strViet != string.Empty) strReturn = strViet;
                    break;
            }

            return strReturn;
        }

        private void scrollToRowWithChitCD(GridView gridView, string strChitCD)
        {
            int intfindRow = -1;
            // The loop scans all rows and keeps the last matching handle. With duplicate codes,
            // the lowest matching row is the one scrolled to.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                DataRowView datarow = (DataRowView)gridView.GetRow(i);
                var strnewchitCD = datarow["CHANGE_STORE_CD"].ToString();
                if (strnewchitCD == strChitCD)
                    intfindRow = i;
            }

            if (intfindRow != -1)
            {
                // MakeRowVisible only scrolls to the row. It leaves focus and selection unchanged.
                gridView.MakeRowVisible(intfindRow);
            }
            else
            {
                // When the code is not found, the first selected row is scrolled into view
                // instead. With no selection, nothing happens.
                var rowhandle = gridView.GetSelectedRows();
                if (rowhandle != null && rowhandle.Length > 0)
                {
                    int rowhandlescroll = rowhandle[0];
                    gridView.MakeRowVisible(rowhandlescroll);
                }
            }
        }
        #endregion

        
    }
}
