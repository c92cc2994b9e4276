/*
 * Runs a bill release screen: a grid of records loaded through the stored procedure
 * getChitBillReleaseInfo, with an edit panel above it and a navigation bar at the left. Focusing a
 * grid row copies that row into the panel through selectRow and sets inputState to 조회. The
 * navigation bar's insert, modify and delete actions pass through saveData or deleteData, which
 * build a CALL setChitBillReleaseInfo statement with a mode argument of '1', '2' or '3' and then
 * reload the grid through getData. inputState is shared by all of these methods and decides
 * whether a save inserts or updates. Opened with a code, the form works as a picker: double-click
 * or Enter raises SelectBillRelease with the focused row and closes the form. On activation, a
 * count of matching log rows is compared with the count taken at the last deactivation, and the
 * grid reloads only when it has grown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Collections;

using System.Data;
using System.Windows.Forms;
using Utils;
using ValvaVio;
using AM_Net_Manager;

using HideableGroupRowFooters;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraNavBar;

namespace AccountManager
{
    /// <summary>
    /// Two constructors choose the mode: the parameterless one gives the full edit screen, and the
    /// one taking a code gives the picker described for isWindowsMode.
    /// </summary>
    public class frmChitBillRelease : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Subscribers are stored in ih; selectData calls them with a BillRelease_Info built from
        /// the focused row.
        /// </summary>
        public event BillReleaseInfoEventHandler SelectBillRelease
        {
            add { ih += value; }
            remove { ih -= value; }
        }
        public delegate void BillReleaseInfoEventHandler(BillRelease_Info info);

        /// <summary>
        /// Stays null until something subscribes to SelectBillRelease, and while it is null
        /// selectData does nothing, so double-click and Enter have no picker effect.
        /// </summary>
        BillReleaseInfoEventHandler ih;

        /// <summary>
        /// Set to true only by init(string). It makes Enter send the selection and close, makes
        /// Escape close, focuses the grid on Shown, and swaps column auto width for best-fit widths
        /// in setGridData.
        /// </summary>
        private bool isWindowsMode = false;
        /// <summary>
        /// Log count recorded on Deactivate; Activated reloads only when a fresh count is larger
        /// than this one.
        /// </summary>
        private int iInputDataMax = 0;

        /// <summary>
        /// NONE after initControl, 입력 after the insert button clears the panel, 조회 after selectRow
        /// loads a row. insertData and updateData each refuse to run unless the state matches them.
        /// </summary>
        AM_Enums.입력상태 inputState = AM_Enums.입력상태.NONE;

        public frmChitBillRelease()
        {
            InitializeComponent();

            this.init();
        }        

        /// <summary>
        /// The code is not used to query anything; it only becomes the grid's find text.
        /// </summary>
        public frmChitBillRelease(string BillReleaseCD)
        {
            InitializeComponent();

            this.init(BillReleaseCD);
        }

        /// <summary>
        /// Events are registered before initControl, so the bill kind reload inside initControl can
        /// already trigger cbxBillKind_EditValueChanged when it changes the selected value.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            registEvent();

            this.initControl();
            ucGridNavBar.init(AccessMenuCode.CHIT_BILL_RELEASE);
            // Hides the first group of the shared navigation bar on this screen.
            ucGridNavBar.setNavGroupVisible("navBarGroup1", false);
        }

        private void init(string BillReleaseCD)
        {
            Common.SetFont(this);

            registEvent();

            this.initControl();
            ucGridNavBar.init(AccessMenuCode.CHIT_BILL_RELEASE);
            ucGridNavBar.setNavGroupVisible("navBarGroup1", false);

            // Sets the find panel text before any data is loaded. setGridData reapplies
            // FindFilterText after each rebind, so the picker keeps showing only rows that match
            // this code.
            grdView.ApplyFindFilter(BillReleaseCD);

            // Must be set before Shown runs getData, because setGridData reads it to choose
            // best-fit widths.
            isWindowsMode = true;
            this.Size = new Size(1024, 500);
        }

        /// <summary>
        /// 입력화면 초기화
        /// </summary>
        private void initControl()
        {
            inputState = AM_Enums.입력상태.NONE;
            
            grdView.OptionsMenu.EnableColumnMenu = false;
            // The find panel is shown only once, and its close button is hidden so the user cannot
            // dismiss it; grdView_Layout depends on the panel being visible.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;

            txtBillFormSymbol.Text = string.Empty;
            txtBillSymbol.Text = string.Empty;
            // Both dates reset to today. checkData then rejects that pair until the release date
            // is at least two days before the use date.
            dtpReleaseDate.Value = DateTime.Today;
            dtpUseDate.Value = DateTime.Today;
            txtFromNumber.Text = string.Empty;
            txtToNumber.Text = string.Empty;
            // Index 0 is the first radio item; this index is what saveData stores as STATE.
            radioGroup1.SelectedIndex = 0;

            // Reloads the bill kind list from the database each time the panel is reset, keeping
            // the previously selected index.
            setBillKind(cbxBillKind);
        }

        /// <summary>
        /// NavBar 추가버튼 클릭
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // The insert button toggles. The first press clears the panel and enters 입력; a second
            // press while still in 입력 saves the typed values. Focusing a grid row in between moves
            // the state to 조회, and a later save then becomes an update.
            if (inputState == AM_Enums.입력상태.입력)
            {
                saveData();
                return;
            }

            this.initControl();
            inputState = AM_Enums.입력상태.입력;
        }

        /// <summary>
        /// NavBar 수정버튼 클릭
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            // Saves only when a row has been loaded into the panel (state 조회); in any other state
            // pressing modify does nothing.
            if (inputState == AM_Enums.입력상태.조회)
            {
                saveData();
                return;
            }
        }

        /// <summary>
        /// NavBar 삭제버튼 클릭
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            // A negative handle means no data row is focused, so no wait form or question is
            // shown.
            if (grdView.FocusedRowHandle < 0) return;

            Common.ShowWaitForm(this);
            try
            {
                // The OK/Cancel question is asked while the wait form is up; returning here still
                // runs the finally block, which closes it.
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG26", true), "Question", MessageBoxExButton.OKCancel) != MessageBoxExResult.OK) return;

                // Only the code, kind and count are read from the row. Every other field keeps the
                // value it gets when constructed, and toSqlText turns any null among them into an
                // empty string.
                BillRelease_Info info = new BillRelease_Info();
                info.billReleaseCD = grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
                info.billKindCD = grdView.GetFocusedRowCellValue("BILL_KIND_CD").ToString();
                info.billReleaseCount = grdView.GetFocusedRowCellValue("RELEASE_COUNT").ToString();

                // The grid is reloaded only when deleteData reports true; it returns false early
                // only when the code is empty.
                if (deleteData(info))
                {
                    getData(gridControl);
                }
            }
            catch (Exception e1)
            {
                Ne_MessageBox.Instance.show(e1.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// NavBar 출력
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // getDataTable returns null when the grid has no data source yet, so printing stops
            // without a message.
            DataTable dt = getDataTable();
            if (dt == null) return;

            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
                return;
            }

            // When the requested culture differs from the configured one, the culture is switched
            // for the moment and the data is reloaded into the report preview's own grid so its
            // captions come out in that language. Otherwise the preview is handed this form's
            // grid. The finally block restores the saved culture even if the report call throws.
            bool bSameLanguage = Config.Instance.configData.languages == cultureName;
            string culture = Config.Instance.configData.languages;
			try
			{
	            if (!bSameLanguage)
	            {
	                Common.SetCountry(cultureName);
	                getData(ReportManager.Instance.Preview.gridControl);
	            }
	            else
	            {
	                ReportManager.Instance.Preview.gridControl = gridControl;
	            }

	            // The date text is formatted in whichever culture is current, which is the
	            // temporary one when the languages differ.
	            ReportManager.Instance.SetReportDataManagement( ReportCode.BillRelease, DateTime.Now.ToShortDateString() );
			}
            catch (Exception e10)
            {
                Ne_MessageBox.Instance.show(e10.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                if (!bSameLanguage)
                {
                    Common.SetCountry(culture);
                }
			}
        }

        #region EventHandler
        /// <summary>
        /// EventHandler
        /// </summary>
        private void registEvent()
        {
            // Called once from each init overload; calling it again would attach every handler a
            // second time.
            this.Shown += new EventHandler(frmBillReleaseInfo_Shown);
            this.Activated += new EventHandler(frmBillReleaseInfo_Activated);
            this.Deactivate += new EventHandler(frmBillReleaseInfo_Deactivate);
            this.LocationChanged += new EventHandler(frmBillReleaseInfo_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmBillReleaseInfo_FormClosed);

            this.KeyDown += new KeyEventHandler(frmBillReleaseInfo_KeyDown);

            this.grdView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(grdView_CustomColumnSort);
            
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            this.grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            this.grdView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(grdView_RowClick);
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.Layout += new EventHandler(grdView_Layout);
            
            this.ucGridNavBar.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            this.ucGridNavBar.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            this.ucGridNavBar.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            this.ucGridNavBar.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);

            this.cbxBillKind.EditValueChanged += new EventHandler(cbxBillKind_EditValueChanged);
            this.txtToNumber.LostFocus += new EventHandler(txtToNumber_LostFocus);
        }
        #endregion

        private void setLanguageforControls()
        {
            // Captions come from language keys; the Korean trailing comments name the field each
            // label belongs to.
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_68", true);

            gcBillReleaseInfo.Text = LanguageManager.Instance.getLanguage("IMENU_MSG19", true);

            labelInvoiceKind.Text = LanguageManager.Instance.getLanguage("IMENU_MSG18", true);     // 계산서종류
            labelBillFormSymbol.Text = LanguageManager.Instance.getLanguage("lbl_formofinvoice", true);    // 계산서서식명
            labelBillSymbol.Text = LanguageManager.Instance.getLanguage("SERIAL_NO", true);       // 시리얼번호
            labelFromNum.Text = LanguageManager.Instance.getLanguage("IMENU_MSG16", true);      // 시작일련번호
            labelReleaseDate.Text = LanguageManager.Instance.getLanguage("IMENU_MSG21", true);     // 발행일
            labelUseDate.Text = LanguageManager.Instance.getLanguage("lblStartUse_YMD", true);        // 사용일

            // Lets the navigation bar re-caption itself and the grid for the current language.
            ucGridNavBar.changeLanguage(grdView, "");

            // Both date pickers are set up for the current country's date display.
            AM_CommonAPI.SetDataTimePickerForCountry(false, dtpReleaseDate);
            AM_CommonAPI.SetDataTimePickerForCountry(false, dtpUseDate);

            // The bill kind list is reloaded because its display column is chosen by language
            // (BILLKIND_NM_ plus the language code).
            setBillKind(cbxBillKind);

            lblBillReleaseState.Text = LanguageManager.Instance.getLanguage("lblState", true);
            // Item 0 and item 1 match the STATE values 0 and 1 that selectRow turns into
            // SelectedIndex.
            radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("NotUse", true);
            radioGroup1.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("Use", true);
        }

        /// <summary>
        /// Each column is matched by substring through IndexOf, and the first branch that matches
        /// wins. Any column not listed, including the BILLKIND_NM_ columns for other languages,
        /// takes its field name as the language key.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            // Also used on the print preview's grid, so the grid it is given may not be this
            // form's own grid.
            if (null == grid || null == grid.DefaultView) return;

            GridView grdView = grid.DefaultView as GridView;
            foreach (GridColumn col in grdView.Columns)
            {
                if (col.FieldName.IndexOf("BILLKIND_NM_" + Config.Instance.configData.languages) > -1) col.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG18", true);     // 계산서종류
                else if (col.FieldName.IndexOf("RELEASE_COUNT") > -1) col.Caption = LanguageManager.Instance.getLanguage("CREDIT_TOT", true);     // 수량
                else if (col.FieldName.IndexOf("FROM_NUM") > -1) col.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG16", true);      // 시작일련번호
                else if (col.FieldName.IndexOf("TO_NUM") > -1) col.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG17", true);        // 종료일련번호
                else if (col.FieldName.IndexOf("FORM_SYMBOL") > -1) col.Caption = LanguageManager.Instance.getLanguage("lbl_formofinvoice", true);                                                // 계산서서식명
                else if (col.FieldName.IndexOf("BILL_SYMBOL") > -1) col.Caption = LanguageManager.Instance.getLanguage("SERIAL_NO", true);                                                // 시리얼번호
                else if (col.FieldName.IndexOf("RELEASE_YMD") > -1) col.Caption = LanguageManager.Instance.getLanguage("lblVAT_YMD", true);                                                  // 발행일
                else if (col.FieldName.IndexOf("USE_YMD") > -1) col.Caption = LanguageManager.Instance.getLanguage("lblUse_YMD", true);                                                 // 사용일

                else col.Caption = LanguageManager.Instance.getLanguage(col.FieldName, true);
            }
        }

        /// <summary>
        /// 다국어 설정
        /// </summary>
        public void changeLanguage()
        {
            // A hidden form skips the reload; Shown fills and captions the grid when the form
            // appears.
            if (Visible)
            {
                getData(gridControl);

                setLanguageforControls();
            }
        }

        /// <summary>
        /// grid control 의 data table 을 return
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;

            if (null != gridControl.DataSource)
            {
                // setGridData always binds a DataView, so the table is taken from that view.
                dt = (gridControl.DataSource as DataView).Table;
            }

            return dt;
        }

        #region Control Event
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Supplies a custom painter for the form border.
            return new MyFormPainter(this, this.LookAndFeel);
        }

        /// <summary>
        /// load popup form event
        /// </summary>
        private void frmBillReleaseInfo_Shown(object sender, EventArgs e)
        {
            // The grid is first filled here rather than in the constructor, and the controls are
            // captioned after the data has loaded.
            getData(gridControl);    // 데이타 로딩
            setLanguageforControls();

            if (isWindowsMode) this.gridControl.Focus();
        }

        /// <summary>
        /// frmBillReleaseInfo activated
        /// </summary>
        private void frmBillReleaseInfo_Activated(object sender, EventArgs e)
        {
            // Skips the log query while the form is still initializing.
            if (IsInitializing) return;

            // For example, Deactivate records 10 matching log rows, another window then saves, and
            // the count is now 11, so the bill kinds and the grid reload. Before the first
            // Deactivate the stored value is 0, so any existing log rows cause a reload.
            int iMax = getLogDataInputMax();
            if(iMax > iInputDataMax)
            {
                setBillKind(cbxBillKind);
                getData(gridControl);
            }

            ucGridNavBar.getVisibleInfo();
        }

        /// <summary>
        /// frmBillReleaseInfo deactivate
        /// </summary>
        private void frmBillReleaseInfo_Deactivate(object sender, EventArgs e)
        {
            // The baseline is taken when focus leaves, so changes this form makes while active do
            // not cause an extra reload.
            iInputDataMax = getLogDataInputMax();
        }

        /// <summary>
        /// frmBillReleaseInfo_LocationChanged
        /// </summary>
        private void frmBillReleaseInfo_LocationChanged(object sender, EventArgs e)
        {
            // Moving the form closes any open tooltip, which would otherwise stay at its old
            // position.
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// frmBillReleaseInfo_FormClosed
        /// </summary>
        public void frmBillReleaseInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyDown event
        /// </summary>
        private void frmBillReleaseInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set in the designer, so these keys reach this handler before
            // the focused child control sees them.
            switch (e.KeyData)
            {
                case Keys.Return:
                    // Enter acts only while the grid has focus. In picker mode it hands the row to
                    // the caller and closes; otherwise it loads the focused row into the panel.
                    if(this.gridControl.Focused)
                    {
                        if(isWindowsMode) selectData();
                        else selectRow(grdView.FocusedRowHandle);
                    }
                    break;
                
                case Keys.Escape:
                    if(isWindowsMode)
                    {
                        this.Close();
                    }
                    break;

                // Down is listed but does nothing here; the grid handles it.
                case Keys.Down:
                    break;

                case Keys.Insert:
                    ucGridNavBar1_NavBarInsert();
                    break;

                // Delete removes a record only while the grid is focused, so pressing Delete in a
                // text box edits that box instead.
                case Keys.Delete:
                    if (gridControl.Focused)
                        ucGridNavBar1_NavBarDelete();
                    break;

                // Shows the find panel again if it was hidden.
                case Keys.Control | Keys.F:
                    this.grdView.ShowFindPanel();
                    break;

                // F3 toggles the navigation pane.
                case Keys.F3:
                    ucGridNavBar.changeNavPaneState();
                    break;

                case Keys.Control | Keys.Q:
                    this.Close();
                    break;

                // Ctrl+P opens the navigation bar group named navBarGroup3.
                case Keys.Control | Keys.P:
                    this.ucGridNavBar.showGroup("navBarGroup3");
                    break;

                case Keys.Control | Keys.I:
                    this.ucGridNavBar1_NavBarInsert();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// GridView Custom Column Sort
        /// </summary>
        private void grdView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // Starts at -1, which is kept when only Value1 is numeric, so a number sorts before
            // text.
            int nComp = -1;    // 정렬방식

            // When both values are numeric they are compared as doubles, so "9" sorts before "10",
            // where a string compare would put "10" first.
            if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                double d1 = StringEx.ToDouble(e.Value1.ToString());
                double d2 = StringEx.ToDouble(e.Value2.ToString());

                nComp = System.Collections.Comparer.Default.Compare(d1, d2);
            }
            else if (Common.IsNumberic(e.Value1)) // 숫자를 숫자가 아닌 것보다 작은 값으로 간주함
            {
            }
            else if (Common.IsNumberic(e.Value2)) // 숫자를 숫자가 아닌 것보다 작은 값으로 간주함
            {
                // Only Value2 is numeric, so Value1 (text) sorts after it.
                nComp = 1;
            }
            else
            {
                // Two text values are compared as strings through Comparer.Default, so "A12" sorts
                // before "A3".
                string s1 = e.Value1.ToString();
                string s2 = e.Value2.ToString();

                nComp = System.Collections.Comparer.Default.Compare(s1, s2);
            }
            e.Result = nComp;
            // Handled must be set, or the grid ignores Result and uses its own sort.
            // setGridControlAttribute sets Custom sort mode only on FORM_SYMBOL and BILL_SYMBOL.
            e.Handled = true;
        }

        /// <summary>
        /// grdView_DoubleClick
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Does something only when a caller has subscribed to SelectBillRelease.
            selectData();
        }

        /// <summary>
        /// 계산서정보 선택
        /// </summary>
        private void selectData()
        {
            if (null != ih)
            {
                // Checked inside the subscriber test, so with no subscriber even a valid row is
                // ignored.
                if (grdView.FocusedRowHandle < 0) return;
                BillRelease_Info info = new BillRelease_Info();
                info.billReleaseCD = grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
                info.billReleaseCount = grdView.GetFocusedRowCellValue("RELEASE_COUNT").ToString();
                info.billFormSymbol = grdView.GetFocusedRowCellValue("FORM_SYMBOL").ToString();
                info.billSymbol = grdView.GetFocusedRowCellValue("BILL_SYMBOL").ToString();
                // Both date cells are cast straight to DateTime and turned into text by
                // Common.DateTimeToString, the same conversion saveData uses.
                info.releaseDate = Common.DateTimeToString((DateTime)grdView.GetFocusedRowCellValue("RELEASE_YMD"));
                info.useDate = Common.DateTimeToString((DateTime)grdView.GetFocusedRowCellValue("USE_YMD"));
                info.fromNumber = grdView.GetFocusedRowCellValue("FROM_NUM").ToString();
                info.toNumber = grdView.GetFocusedRowCellValue("TO_NUM").ToString();
                // STATE is passed on in the formatYear field, the same field saveData fills from
                // the radio index.
                info.formatYear = grdView.GetFocusedRowCellValue("STATE").ToString();

                ih(info);

                // The picker closes right after handing over the row, so each opening yields at
                // most one selection.
                this.Close();
            }
        }

        /// <summary>
        /// grid view FocusedRowChanged
        /// </summary>
        public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Every focus change, including the one setGridData makes after a reload, refreshes
            // the panel and moves the state to 조회, which leaves the 입력 state.
            selectRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// grid view RowClick event
        /// </summary>
        public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // With a single row, clicking it does not move focus, so FocusedRowChanged never
            // fires; this loads that row, but only while the panel is in the NONE state.
            if (grdView.RowCount == 1 && inputState == AM_Enums.입력상태.NONE)
            {
                selectRow(e.RowHandle);
            }
        }

        /// <summary>
        /// grid view ColumnFilterChanged event
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // After a filter change the first visible row is loaded. If the filter leaves no rows,
            // selectRow falls back to initControl and clears the panel.
            selectRow(0);
        }

        /// <summary>
        /// grdView ColumnWidthChanged
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Widths are collected in column collection order, hidden columns included, and stored
            // under this menu code and the grid's name.
            int[] colWidths = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                colWidths[i] = col.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.CHIT_BILL_RELEASE, grdView.Name, colWidths);
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            // Runs on each layout pass while the find panel is shown. It reaches the panel's MRU
            // editor as the third item of the panel's layout control.
            if (grdView.IsFindPanelVisible)
            {
                var pnl = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();

                var findholderLc = pnl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                var mru = ((findholderLc.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control) as DevExpress.XtraEditors.MRUEdit;
                // Layout can fire many times, so the handler is detached before it is attached to
                // the same editor again.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }

        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box posts a Down key to the same editor. BeginInvoke delays it until
            // handling of the current key has finished.
            if (e.KeyCode == Keys.Tab)
            {
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() =>
                {
                    (sender as MRUEdit).SendKey(new KeyEventArgs(Keys.Down) { Handled = true } );
                }));
            }
        }

        #region Method
        /// <summary>
        /// SQL 문자열 값 escape
        /// </summary>
        private static string toSqlText(string value)
        {
            // Null becomes an empty string. Backslashes are doubled and single quotes are doubled,
            // so a\b'c becomes a\\b''c inside the quoted literal.
            if (null == value) return string.Empty;

            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 조회
        /// </summary>
        private void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);

            try
            {
                // The empty argument requests the full list; narrowing to a code happens only
                // through the grid's find text.
                string strSql = "CALL getChitBillReleaseInfo('" + string.Empty + "')";

                // If no table comes back the grid keeps its old data; the finally block still
                // re-captions it and closes the wait form.
                DataSet ds = Net_Procedur.Instance.execute(strSql);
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
                // Captions are set in finally so that columns keep translated headers even when
                // the query throws.
                setLanguageforGridControl(grid);

                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Grid DataSource 맵핑
        /// </summary>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;

            GridView gridView = grid.DefaultView as GridView;
            // The focused row and the active column filters are captured before the data source
            // and columns are replaced, and both are restored at the end.
            int iSaveSelectedRow = gridView.FocusedRowHandle;

            ViewColumnFilterInfo[] filters = new ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo info = gridView.ActiveFilter[i];
                filters[i] = info;
            }

            if (bDataProcess) setDataProcess(dv);

            // The new view's RowFilter is cleared, so only the grid's own filters and find text
            // narrow the rows.
            dv.RowFilter = string.Empty;

            grid.DataSource = dv;
            // Columns are rebuilt from the view's schema on every load, so the hiding, sorting and
            // read-only settings in setGridControlAttribute must be applied again after it.
            gridView.PopulateColumns();
            gridView.ApplyFindFilter(gridView.FindFilterText);
            // Picker mode sizes columns to their contents; the normal screen stretches them to the
            // grid width.
            gridView.OptionsView.ColumnAutoWidth = !isWindowsMode;
            if (isWindowsMode) gridView.BestFitColumns();

            setGridControlAttribute(grid);

            setGridColumnSummaryItem(grid);

            // 현재 행 선택
            if (iSaveSelectedRow >= 0 && gridView.RowCount > iSaveSelectedRow)
            {
                if (gridView.FocusedRowHandle != iSaveSelectedRow) gridView.FocusedRowHandle = iSaveSelectedRow;
                else selectRow(gridView.FocusedRowHandle);
            }

            for (int i = 0; i < filters.Length; i++)
            {
                var info = filters[i];
                GridColumn col = gridView.Columns[info.Column.FieldName];
                // Each saved filter value is written back into the auto filter row. Columns that
                // no longer exist after the reload are skipped.
                if (col != null) gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// Data source process
        /// </summary>
        private void setDataProcess(DataView dv)
        {

        }

        /// <summary>
        /// GridControl Attribute 설정
        /// </summary>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;

            GridView grdView = grid.DefaultView as GridView;
            // Code, kind code, count and STATE stay in the data for selectRow, selectData and
            // deletion but are hidden from view.
            grdView.Columns["BILL_RELEASE_CD"].Visible = false;
            grdView.Columns["BILL_KIND_CD"].Visible = false;
            grdView.Columns["RELEASE_COUNT"].Visible = false;
            grdView.Columns["STATE"].Visible = false;

            // These two columns sort through grdView_CustomColumnSort, ascending by default.
            grdView.Columns["FORM_SYMBOL"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            grdView.Columns["FORM_SYMBOL"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            grdView.Columns["BILL_SYMBOL"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            grdView.Columns["BILL_SYMBOL"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            int[] colWidths = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.CHIT_BILL_RELEASE, grdView.Name);

            foreach (GridColumn col in grdView.Columns)
            {
                // Every column is read-only; all editing goes through the panel above the grid.
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;

                // Of the per-language name columns only the current language's stays visible. With
                // languages set to X, only BILLKIND_NM_X is shown.
                if (col.FieldName.IndexOf("BILLKIND_NM_") == 0)
                {
                    if (col.FieldName != "BILLKIND_NM_" + Config.Instance.configData.languages)
                    {
                        col.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Column Summary Item 설정
        /// </summary>
        private void setGridColumnSummaryItem(GridControl grid)
        {

        }

        /// <summary>
        /// 행선택
        /// </summary>
        /// <param name="index">선택할 행</param>
        private void selectRow(int index)
        {
            // Handles outside 0..RowCount-1, including the -1 given when nothing is focused, reset
            // the panel and the state to NONE.
            if (index >= 0 && index < grdView.RowCount)
            {
                DataRowView row = (DataRowView)grdView.GetRow(index);
                // Setting the kind raises cbxBillKind_EditValueChanged, which writes the kind's
                // symbol into the form symbol box. The next line runs afterwards, so the row's own
                // FORM_SYMBOL is what remains.
                cbxBillKind.EditValue = row["BILL_KIND_CD"].ToString();
                txtBillFormSymbol.Text = row["FORM_SYMBOL"].ToString();
                txtBillSymbol.Text = row["BILL_SYMBOL"].ToString();
                dtpReleaseDate.Value = Convert.ToDateTime(row["RELEASE_YMD"]);
                dtpUseDate.Value = Convert.ToDateTime(row["USE_YMD"]);
                txtFromNumber.Text = row["FROM_NUM"].ToString();
                txtToNumber.Text = row["TO_NUM"].ToString();
                // STATE is turned into a number and used directly as the radio index, matching
                // saveData, which stores SelectedIndex.
                int formatYear = StringEx.ToInt32(row["STATE"].ToString());
                radioGroup1.SelectedIndex = formatYear;

                // Marks the panel as showing a stored row, so modify and save now run as an
                // update.
                inputState = AM_Enums.입력상태.조회;
            }
            else
            {
                initControl();
            }
        }

        /// <summary>
        /// 자료 삭제
        /// </summary>
        private bool deleteData(BillRelease_Info info)
        {
            // Without a code there is nothing to delete, and the caller skips the reload.
            if (info.billReleaseCD == string.Empty)
            {
                return false;
            }            

            Common.ShowWaitForm(this);

            try
            {
                // The first argument is '3' here, '1' in insertData and '2' in updateData. The
                // count and the user serial number are inserted without quotes, as numbers, and
                // every text value passes through toSqlText.
                string query = "CALL setChitBillReleaseInfo('3'"
                                + ",'" + toSqlText(info.billReleaseCD) + "'"
                                + ", '" + toSqlText(info.billKindCD) + "'"
                                + ", " + info.billReleaseCount + ""
                                + ", '" + toSqlText(info.fromNumber) + "'"
                                + ", '" + toSqlText(info.toNumber) + "'"
                                + ", '" + toSqlText(info.billFormSymbol) + "'"
                                + ", '" + toSqlText(info.billSymbol) + "'"
                                + ", '" + toSqlText(info.releaseDate) + "'"
                                + ", '" + toSqlText(info.useDate) + "'"
                                + ", '" + toSqlText(info.formatYear) + "'"
                                + ", " + StringEx.ToInt32(Common.VarUSERSN) + ""
                                + ", '" + toSqlText(Config.Instance.configData.userID) + "'"
                                + ", '" + string.Empty + "');";

                if (string.Empty != query)
                {
                    Net_Procedur.Instance.execute(query);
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
        /// 자료 저장
        /// </summary>
        private void saveData()
        {
            // Saving needs the grid bound to data, because checkData looks for overlapping ranges
            // in that table.
            DataTable dt = getDataTable();
            if (null == dt) return;

            bool bResult = false;

            //계산서발행정보자료 만들기
            BillRelease_Info info = new BillRelease_Info();
            info.billKindCD = cbxBillKind.EditValue.ToString();
            info.billFormSymbol = txtBillFormSymbol.Text;
            info.billSymbol = txtBillSymbol.Text;
            info.releaseDate = Common.DateTimeToString(dtpReleaseDate.Value);
            info.useDate = Common.DateTimeToString(dtpUseDate.Value);
            // Serial numbers are left-padded to 7 digits, the editors' MaxLength, so "42" is
            // stored as "0000042"; an empty box stays empty so checkData can report it.
            info.fromNumber = string.IsNullOrEmpty(txtFromNumber.Text) ? string.Empty : txtFromNumber.Text.PadLeft(7, '0');
            info.toNumber = string.IsNullOrEmpty(txtToNumber.Text) ? string.Empty : txtToNumber.Text.PadLeft(7, '0');
            // The count includes both ends: from 0000042 to 0000050 gives 50 - 42 + 1 = 9.
            info.billReleaseCount = (StringEx.ToInt32(info.toNumber) - StringEx.ToInt32(info.fromNumber) + 1).ToString();
            info.formatYear = radioGroup1.SelectedIndex.ToString();

            int iSelectedRow = -1;
            // Any state other than 조회 counts as an insert. The row to refocus afterwards is set
            // one past the current last row; with 5 rows that is handle 5.
            if (inputState != AM_Enums.입력상태.조회)
            {
                iSelectedRow = dt.Rows.Count;

                // insert
                bResult = insertData(info);
            }
            else
            {
                // An update needs a focused row, whose code picks the record to change.
                if (grdView.FocusedRowHandle < 0) return;

                // update
                iSelectedRow = grdView.FocusedRowHandle;
                info.billReleaseCD = grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
                bResult = updateData(info);
            }

            // On success the grid is reloaded and the target row refocused. As in setGridData,
            // selectRow is called directly when focus already sits on that handle, since no focus
            // event would fire.
            if (bResult)
            {
                getData(gridControl);
                if (grdView.FocusedRowHandle == iSelectedRow) selectRow(iSelectedRow);
                else grdView.FocusedRowHandle = iSelectedRow;
            }
        }

        /// <summary>
        /// 자료 입력
        /// </summary>
        private bool insertData(BillRelease_Info info)
        {
            // Inserts run only from the 입력 state set by the insert button.
            if (inputState != AM_Enums.입력상태.입력) return false;

            Common.ShowWaitForm(this);

            try
            {
                if (checkData(info))
                {
                    string query = "CALL setChitBillReleaseInfo('1'"
                                    + ",'" + toSqlText(info.billReleaseCD) + "'"
                                    + ", '" + toSqlText(info.billKindCD) + "'"
                                    + ", " + info.billReleaseCount + ""
                                    + ", '" + toSqlText(info.fromNumber) + "'"
                                    + ", '" + toSqlText(info.toNumber) + "'"
                                    + ", '" + toSqlText(info.billFormSymbol) + "'"
                                    + ", '" + toSqlText(info.billSymbol) + "'"
                                    + ", '" + toSqlText(info.releaseDate) + "'"
                                    + ", '" + toSqlText(info.useDate) + "'"
                                    + ", '" + toSqlText(info.formatYear) + "'"
                                    + ", " + StringEx.ToInt32(Common.VarUSERSN) + ""
                                    + ", '" + toSqlText(Config.Instance.configData.userID) + "'"
                                    + ", '" + string.Empty + "');";

                    if (string.Empty != query)
                    {
                        Net_Procedur.Instance.execute(query);
                    }

                    // Reports success once the call returns without throwing; any exception is
                    // shown and false is returned, so saveData skips the reload.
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
        /// 자료 수정
        /// </summary>
        private bool updateData(BillRelease_Info info)
        {
            // Updates run only while a loaded row is shown (state 조회).
            if (inputState != AM_Enums.입력상태.조회) return false;

            Common.ShowWaitForm(this);

            try
            {
                if (checkData(info))
                {
                    string query = "CALL setChitBillReleaseInfo('2'"
                                    + ",'" + toSqlText(info.billReleaseCD) + "'"
                                    + ", '" + toSqlText(info.billKindCD) + "'"
                                    + ", " + info.billReleaseCount + ""
                                    + ", '" + toSqlText(info.fromNumber) + "'"
                                    + ", '" + toSqlText(info.toNumber) + "'"
                                    + ", '" + toSqlText(info.billFormSymbol) + "'"
                                    + ", '" + toSqlText(info.billSymbol) + "'"
                                    + ", '" + toSqlText(info.releaseDate) + "'"
                                    + ", '" + toSqlText(info.useDate) + "'"
                                    + ", '" + toSqlText(info.formatYear) + "'"
                                    + ", " + StringEx.ToInt32(Common.VarUSERSN) + ""
                                    + ", '" + toSqlText(Config.Instance.configData.userID) + "'"
                                    + ", '" + string.Empty + "');";

                    if (string.Empty != query)
                    {
                        Net_Procedur.Instance.execute(query);
                    }

                    // The same success rule as insertData: true after the call returns, false on
                    // an exception or a failed check.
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
        /// 자료 검증
        /// </summary>
        private bool checkData(BillRelease_Info info)
        {
            // Checks run in order, and the first failure focuses the offending editor, shows a
            // message and returns false.
            DataTable dt = getDataTable();
            if (null == dt) return false;

            // 신청정보 코드 체크 
            if (info.billReleaseCD == string.Empty)
            {
                return false;
            }

            // 계산서서식명 체크
            if (string.IsNullOrEmpty(info.billFormSymbol))
            {
                txtBillFormSymbol.Focus();

                string msg = string.Format("{0} {1}"
                    , LanguageManager.Instance.getLanguage("lbl_formofinvoice", true)
                    , LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);

                return false;
            }

            // The form symbol must contain the selected kind's BILLKIND_SYMBOL as a case-sensitive
            // substring: with kind symbol X, the text X-1 passes and Y-1 fails.
            string symbol = cbxBillKind.GetColumnValue("BILLKIND_SYMBOL").ToString();
            if(txtBillFormSymbol.Text.Contains(symbol) == false)
            {
                txtBillFormSymbol.Focus();

                string msg = string.Format("{0}: {1}"
                    , LanguageManager.Instance.getLanguage("lbl_formofinvoice", true)
                    , LanguageManager.Instance.getLanguage("MSG_WRONG_INPUT_INFO", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);

                return false;
            }

            // 시리얼번호 체크
            if (string.IsNullOrEmpty(info.billSymbol))
            {
                txtBillSymbol.Focus();

                string msg = string.Format("{0} {1}"
                    , LanguageManager.Instance.getLanguage("SERIAL_NO", true)
                    , LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);

                return false;
            }

            // 발행/사용시작일 체크
            DateTime releasedt = Common.StringToDateTime(info.releaseDate);
            DateTime usedt = Common.StringToDateTime(info.useDate);
            // The release date must be at least two days before the use date. With a use date on
            // the 10th, a release on the 8th passes (8 > 8 is false) and one on the 9th fails.
            if (releasedt.Date > usedt.AddDays(-2).Date)
            {
                dtpReleaseDate.Focus();

                string msg = string.Format("{0} {1} {2} [7 {3}]"
                    , LanguageManager.Instance.getLanguage("IMENU_MSG21", true)
                    , LanguageManager.Instance.getLanguage("FILE_MANAGER_19", true)
                    , LanguageManager.Instance.getLanguage("lblUse_YMD", true)
                    , LanguageManager.Instance.getLanguage("lblDAY", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);

                return false;
            }

            // 시작/종료일련번호 체크
            if (string.IsNullOrEmpty(info.fromNumber))
            {
                txtFromNumber.Focus();

                string msg = string.Format("{0} {1}"
                    , LanguageManager.Instance.getLanguage("IMENU_MSG16", true)
                    , LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);

                return false;
            }

            if (string.IsNullOrEmpty(info.toNumber))
            {
                txtToNumber.Focus();

                string msg = string.Format("{0} {1}"
                    , LanguageManager.Instance.getLanguage("IMENU_MSG16", true)
                    , LanguageManager.Instance.getLanguage("FILE_MANAGER_21", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);

                return false;
            }

            // Both values are digit strings after padding, so they parse as numbers.
            int iStart = int.Parse(info.fromNumber);
            int iEnd = int.Parse(info.toNumber);

            // Start equal to end is allowed and gives a count of 1.
            if (iStart > iEnd)
            {
                txtFromNumber.Focus();
                string msg = string.Format("{0} {1} {2}"
                    , LanguageManager.Instance.getLanguage("IMENU_MSG16", true)
                    , LanguageManager.Instance.getLanguage("FILE_MANAGER_19", true)
                    , LanguageManager.Instance.getLanguage("IMENU_MSG17", true));
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);

                return false;
            }

            // Compares only with other records that share this form symbol and serial, excluding
            // the record's own code so an update does not collide with itself.
            string filtersql = "BILL_RELEASE_CD <>'" + info.billReleaseCD + "' AND FORM_SYMBOL = '" + info.billFormSymbol + "' AND BILL_SYMBOL = '" + info.billSymbol + "'";

            DataRow[] rows = dt.Select(filtersql);
            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    int fnum = int.Parse(row["FROM_NUM"].ToString());
                    int tnum = int.Parse(row["TO_NUM"].ToString());

                    // Three overlap cases: the new start lies inside an existing range, the new
                    // end lies inside it, or the new range covers it. Against an existing range of
                    // 100–200, 150–250 hits the first case, 50–120 the second and 50–250 the
                    // third, while 201–300 passes.
                    if ((iStart >= fnum && iStart <= tnum) || (iEnd >= fnum && iEnd <= tnum && iEnd >= iStart) || (iStart <= fnum && iEnd >= tnum))
                    {
                        string msg = LanguageManager.Instance.getLanguage("IMENU_MSG24", true);
                        Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.OK);

                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 계산서발행 존재유무 체크
        /// </summary>
        /// <param name="BillReleaseCD">검색할 계산서발행코드</param>
        public bool IsUsedBillRelease(string BillReleaseCD)
        {
            // Two statements run in one batch, one against chit_bill_loss and one against
            // chitdetailinfo, each ignoring rows flagged ISDEL = '1'. The code counts as used if
            // either returns a row.
            string strSql = "SELECT BILL_RELEASE_CD FROM chit_bill_loss WHERE BILL_RELEASE_CD ='" + toSqlText(BillReleaseCD) + "' AND (ISDEL IS NULL OR ISDEL != '1');";
            strSql += "SELECT BILL_RELEASE_CD FROM chitdetailinfo WHERE BILL_RELEASE_CD ='" + toSqlText(BillReleaseCD) + "' AND (ISDEL IS NULL OR ISDEL != '1');";
            try
            {
                DataSet ds = Net_Procedur.Instance.execute(strSql);
                if (ds != null && ds.Tables.Count > 1)
                {
                    if (ds.Tables[0].Rows.Count > 0 || ds.Tables[1].Rows.Count > 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception e1)
            {
                Ne_MessageBox.Instance.show(e1.Message, "error", MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.NORMAL, e1.Message);
            }

            // The check failed (an error, or not both tables came back): the code counts as used.
            return true;
        }

        /// <summary>
        /// MAX(INPUT_LOG_CD)
        /// </summary>
        private int getLogDataInputMax()
        {
            int iMax = 0;

            // Counts log rows whose BODY mentions setChitBillReleaseInfo. The number grows
            // whenever such a call is logged, from this form or from another one, and Activated
            // uses that growth as its signal to reload.
            string strSql = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setChitBillReleaseInfo%'";

            DataSet ds = Net_Procedur.Instance.execute(strSql);
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    iMax = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
                }
            }

            return iMax;
        }

        /// <summary>
        /// 계산서종류 set
        /// </summary>
        private void setBillKind(LookUpEdit lookupEdit)
        {
            // The display name column depends on the configured language, so this list is rebuilt
            // whenever the language changes.
            string strSql = "SELECT BILLKIND_CD AS VALUE, BILLKIND_NM_" + Config.Instance.configData.languages + " AS NAME, BILLKIND_SYMBOL FROM bill_kind WHERE (ISDEL IS NULL OR ISDEL != '1') ORDER BY BILLKIND_CD";

            DataTable dt = Net_Procedur.Instance.executeTable(strSql);
            if (null == dt) return;

            // The current index is kept, defaulting to the first row when nothing is selected, and
            // reapplied once the new list is bound.
            int iIndex = lookupEdit.ItemIndex;
            if (iIndex < 0) iIndex = 0;
            lookupEdit.DataBindings.Clear();
            lookupEdit.Properties.DataSource = dt.DefaultView;
            lookupEdit.Properties.ForceInitialize();
            lookupEdit.Properties.PopulateColumns();
            lookupEdit.Properties.DisplayMember = "NAME";
            lookupEdit.Properties.ValueMember = "VALUE";
            lookupEdit.Properties.ShowHeader = false;
            lookupEdit.Properties.NullText = string.Empty;

            // Column 0 (VALUE) and column 2 (BILLKIND_SYMBOL) are hidden, so only NAME shows in
            // the popup. The symbol can still be read through GetColumnValue.
            lookupEdit.Properties.Columns[0].Visible = false;
            lookupEdit.Properties.Columns[2].Visible = false;

            lookupEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            lookupEdit.ItemIndex = iIndex;
        }

        /// <summary>
        /// cbxBillKind_EditValueChanged
        /// </summary>
        private void cbxBillKind_EditValueChanged(object sender, EventArgs e)
        {
            // When the kind changes, the form symbol box is filled with that kind's symbol, which
            // checkData later requires the form symbol to contain. Nothing happens when no row is
            // selected and the symbol lookup returns null.
            if(null != cbxBillKind && null != cbxBillKind.GetColumnValue("BILLKIND_SYMBOL"))
            {
                string symbol = cbxBillKind.GetColumnValue("BILLKIND_SYMBOL").ToString();
                txtBillFormSymbol.Text = symbol;
            }
        }

        private void txtToNumber_LostFocus(object sender, EventArgs e)
        {
            int iStart = StringEx.ToInt32(txtFromNumber.Text);
            int iEnd = StringEx.ToInt32(txtToNumber.Text);
            int iResult = iEnd - iStart;
            if(iResult <= 0) iResult = 0;
            else iResult = iResult + 1;
        }

        #endregion

        #region Designer
        /// <summary>
        /// Container for designer-created components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private HideableGroupRowFooters.MyGridView myGridView1;
        private ucGridNavBar ucGridNavBar;
        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl plBody;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gcBillReleaseInfo;
        private System.Windows.Forms.Label labelFromNum;
        private DevExpress.XtraEditors.TextEdit txtFromNumber;
        private DevExpress.XtraEditors.TextEdit txtBillSymbol;
        private System.Windows.Forms.Label labelBillSymbol;
        private DevExpress.XtraEditors.TextEdit txtBillFormSymbol;
        private System.Windows.Forms.Label labelBillFormSymbol;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private System.Windows.Forms.DateTimePicker dtpUseDate;
        private System.Windows.Forms.Label labelUseDate;
        private System.Windows.Forms.DateTimePicker dtpReleaseDate;
        private System.Windows.Forms.Label labelReleaseDate;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtToNumber;
        private DevExpress.XtraEditors.LookUpEdit cbxBillKind;
        private System.Windows.Forms.Label labelInvoiceKind;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private System.Windows.Forms.Label lblBillReleaseState;

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChitBillRelease));
            this.myGridView1 = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar = new ucGridNavBar();
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.plBody = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gcBillReleaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblBillReleaseState = new System.Windows.Forms.Label();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.cbxBillKind = new DevExpress.XtraEditors.LookUpEdit();
            this.labelInvoiceKind = new System.Windows.Forms.Label();
            this.txtToNumber = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpUseDate = new System.Windows.Forms.DateTimePicker();
            this.labelUseDate = new System.Windows.Forms.Label();
            this.dtpReleaseDate = new System.Windows.Forms.DateTimePicker();
            this.labelReleaseDate = new System.Windows.Forms.Label();
            this.labelFromNum = new System.Windows.Forms.Label();
            this.txtFromNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtBillSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelBillSymbol = new System.Windows.Forms.Label();
            this.txtBillFormSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelBillFormSymbol = new System.Windows.Forms.Label();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
            this.splBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).BeginInit();
            this.plBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBillReleaseInfo)).BeginInit();
            this.gcBillReleaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxBillKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillFormSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // myGridView1
            // 
            this.myGridView1.Name = "myGridView1";
            // 
            // ucGridNavBar
            // 
            this.ucGridNavBar.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar.Appearance.Options.UseFont = true;
            this.ucGridNavBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar.Name = "ucGridNavBar";
            this.ucGridNavBar.Size = new System.Drawing.Size(250, 639);
            this.ucGridNavBar.TabIndex = 0;
            // 
            // splBody
            // 
            this.splBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splBody.Horizontal = false;
            this.splBody.Location = new System.Drawing.Point(250, 0);
            this.splBody.Name = "splBody";
            // 
            // splBody.Panel1
            // 
            this.splBody.Panel1.Controls.Add(this.plBody);
            this.splBody.Panel1.Text = "Panel1";
            // 
            // splBody.Panel2
            // 
            this.splBody.Panel2.Controls.Add(this.gridControl);
            this.splBody.Panel2.Text = "Panel2";
            this.splBody.Size = new System.Drawing.Size(902, 639);
            this.splBody.SplitterPosition = 145;
            this.splBody.TabIndex = 50;
            this.splBody.Text = "splitContainerControl2";
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.panelControl2);
            this.plBody.Controls.Add(this.panelControl1);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(902, 145);
            this.plBody.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(802, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(98, 141);
            this.panelControl2.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.gcBillReleaseInfo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(800, 141);
            this.panelControl1.TabIndex = 4;
            // 
            // gcBillReleaseInfo
            // 
            this.gcBillReleaseInfo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcBillReleaseInfo.Appearance.Options.UseFont = true;
            this.gcBillReleaseInfo.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcBillReleaseInfo.AppearanceCaption.Options.UseFont = true;
            this.gcBillReleaseInfo.Controls.Add(this.lblBillReleaseState);
            this.gcBillReleaseInfo.Controls.Add(this.radioGroup1);
            this.gcBillReleaseInfo.Controls.Add(this.cbxBillKind);
            this.gcBillReleaseInfo.Controls.Add(this.labelInvoiceKind);
            this.gcBillReleaseInfo.Controls.Add(this.txtToNumber);
            this.gcBillReleaseInfo.Controls.Add(this.label5);
            this.gcBillReleaseInfo.Controls.Add(this.dtpUseDate);
            this.gcBillReleaseInfo.Controls.Add(this.labelUseDate);
            this.gcBillReleaseInfo.Controls.Add(this.dtpReleaseDate);
            this.gcBillReleaseInfo.Controls.Add(this.labelReleaseDate);
            this.gcBillReleaseInfo.Controls.Add(this.labelFromNum);
            this.gcBillReleaseInfo.Controls.Add(this.txtFromNumber);
            this.gcBillReleaseInfo.Controls.Add(this.txtBillSymbol);
            this.gcBillReleaseInfo.Controls.Add(this.labelBillSymbol);
            this.gcBillReleaseInfo.Controls.Add(this.txtBillFormSymbol);
            this.gcBillReleaseInfo.Controls.Add(this.labelBillFormSymbol);
            this.gcBillReleaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBillReleaseInfo.Location = new System.Drawing.Point(2, 2);
            this.gcBillReleaseInfo.Name = "gcBillReleaseInfo";
            this.gcBillReleaseInfo.Size = new System.Drawing.Size(796, 137);
            this.gcBillReleaseInfo.TabIndex = 9;
            this.gcBillReleaseInfo.Text = "Invoice release info";
            // 
            // lblBillReleaseState
            // 
            this.lblBillReleaseState.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBillReleaseState.Location = new System.Drawing.Point(386, 81);
            this.lblBillReleaseState.Name = "lblBillReleaseState";
            this.lblBillReleaseState.Size = new System.Drawing.Size(137, 15);
            this.lblBillReleaseState.TabIndex = 77;
            this.lblBillReleaseState.Text = "Format year";
            this.lblBillReleaseState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(530, 78);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.radioGroup1.Properties.Appearance.Options.UseFont = true;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Unused"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Used")});
            this.radioGroup1.Size = new System.Drawing.Size(228, 22);
            this.radioGroup1.TabIndex = 20;
            // 
            // cbxBillKind
            // 
            this.cbxBillKind.Location = new System.Drawing.Point(181, 26);
            this.cbxBillKind.Name = "cbxBillKind";
            this.cbxBillKind.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.Appearance.Options.UseFont = true;
            this.cbxBillKind.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbxBillKind.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxBillKind.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbxBillKind.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxBillKind.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbxBillKind.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbxBillKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxBillKind.Size = new System.Drawing.Size(196, 20);
            this.cbxBillKind.TabIndex = 2;
            // 
            // labelInvoiceKind
            // 
            this.labelInvoiceKind.Location = new System.Drawing.Point(24, 27);
            this.labelInvoiceKind.Name = "labelInvoiceKind";
            this.labelInvoiceKind.Size = new System.Drawing.Size(150, 19);
            this.labelInvoiceKind.TabIndex = 75;
            this.labelInvoiceKind.Text = "Kind of invoice";
            this.labelInvoiceKind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtToNumber
            // 
            this.txtToNumber.Location = new System.Drawing.Point(289, 103);
            this.txtToNumber.Name = "txtToNumber";
            this.txtToNumber.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtToNumber.Properties.Appearance.Options.UseFont = true;
            this.txtToNumber.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtToNumber.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtToNumber.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtToNumber.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtToNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtToNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtToNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtToNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtToNumber.Properties.Mask.EditMask = "\\d{1,}";
            this.txtToNumber.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToNumber.Properties.Mask.SaveLiteral = false;
            this.txtToNumber.Properties.Mask.ShowPlaceHolders = false;
            this.txtToNumber.Properties.MaxLength = 7;
            this.txtToNumber.Size = new System.Drawing.Size(88, 20);
            this.txtToNumber.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(269, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 14);
            this.label5.TabIndex = 72;
            this.label5.Text = "~";
            // 
            // dtpUseDate
            // 
            this.dtpUseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpUseDate.Location = new System.Drawing.Point(530, 52);
            this.dtpUseDate.Name = "dtpUseDate";
            this.dtpUseDate.Size = new System.Drawing.Size(228, 22);
            this.dtpUseDate.TabIndex = 14;
            // 
            // labelUseDate
            // 
            this.labelUseDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUseDate.Location = new System.Drawing.Point(387, 54);
            this.labelUseDate.Name = "labelUseDate";
            this.labelUseDate.Size = new System.Drawing.Size(137, 18);
            this.labelUseDate.TabIndex = 71;
            this.labelUseDate.Text = "Use date";
            this.labelUseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpReleaseDate
            // 
            this.dtpReleaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReleaseDate.Location = new System.Drawing.Point(530, 26);
            this.dtpReleaseDate.Name = "dtpReleaseDate";
            this.dtpReleaseDate.Size = new System.Drawing.Size(228, 22);
            this.dtpReleaseDate.TabIndex = 12;
            // 
            // labelReleaseDate
            // 
            this.labelReleaseDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReleaseDate.Location = new System.Drawing.Point(387, 29);
            this.labelReleaseDate.Name = "labelReleaseDate";
            this.labelReleaseDate.Size = new System.Drawing.Size(137, 18);
            this.labelReleaseDate.TabIndex = 69;
            this.labelReleaseDate.Text = "Release date";
            this.labelReleaseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFromNum
            // 
            this.labelFromNum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFromNum.Location = new System.Drawing.Point(30, 101);
            this.labelFromNum.Name = "labelFromNum";
            this.labelFromNum.Size = new System.Drawing.Size(144, 20);
            this.labelFromNum.TabIndex = 67;
            this.labelFromNum.Text = "From No";
            this.labelFromNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFromNumber
            // 
            this.txtFromNumber.Location = new System.Drawing.Point(180, 103);
            this.txtFromNumber.Name = "txtFromNumber";
            this.txtFromNumber.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFromNumber.Properties.Appearance.Options.UseFont = true;
            this.txtFromNumber.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFromNumber.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtFromNumber.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFromNumber.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtFromNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFromNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtFromNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFromNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFromNumber.Properties.Mask.EditMask = "\\d{1,}";
            this.txtFromNumber.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromNumber.Properties.Mask.SaveLiteral = false;
            this.txtFromNumber.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromNumber.Properties.MaxLength = 7;
            this.txtFromNumber.Size = new System.Drawing.Size(88, 20);
            this.txtFromNumber.TabIndex = 8;
            // 
            // txtBillSymbol
            // 
            this.txtBillSymbol.Location = new System.Drawing.Point(181, 77);
            this.txtBillSymbol.Name = "txtBillSymbol";
            this.txtBillSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillSymbol.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillSymbol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillSymbol.Properties.MaxLength = 20;
            this.txtBillSymbol.Size = new System.Drawing.Size(196, 20);
            this.txtBillSymbol.TabIndex = 6;
            // 
            // labelBillSymbol
            // 
            this.labelBillSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBillSymbol.Location = new System.Drawing.Point(37, 79);
            this.labelBillSymbol.Name = "labelBillSymbol";
            this.labelBillSymbol.Size = new System.Drawing.Size(137, 15);
            this.labelBillSymbol.TabIndex = 58;
            this.labelBillSymbol.Text = "Invoice symbol";
            this.labelBillSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillFormSymbol
            // 
            this.txtBillFormSymbol.Location = new System.Drawing.Point(181, 52);
            this.txtBillFormSymbol.Name = "txtBillFormSymbol";
            this.txtBillFormSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillFormSymbol.Properties.Appearance.Options.UseFont = true;
            this.txtBillFormSymbol.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillFormSymbol.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBillFormSymbol.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillFormSymbol.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBillFormSymbol.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBillFormSymbol.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBillFormSymbol.Properties.MaxLength = 18;
            this.txtBillFormSymbol.Size = new System.Drawing.Size(196, 20);
            this.txtBillFormSymbol.TabIndex = 4;
            // 
            // labelBillFormSymbol
            // 
            this.labelBillFormSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBillFormSymbol.Location = new System.Drawing.Point(3, 52);
            this.labelBillFormSymbol.Name = "labelBillFormSymbol";
            this.labelBillFormSymbol.Size = new System.Drawing.Size(171, 18);
            this.labelBillFormSymbol.TabIndex = 56;
            this.labelBillFormSymbol.Text = "Name of invoice form";
            this.labelBillFormSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(902, 489);
            this.gridControl.TabIndex = 18;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // frmChitBillRelease
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1152, 639);
            this.Controls.Add(this.splBody);
            this.Controls.Add(this.ucGridNavBar);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmChitBillRelease";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).EndInit();
            this.splBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).EndInit();
            this.plBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBillReleaseInfo)).EndInit();
            this.gcBillReleaseInfo.ResumeLayout(false);
            this.gcBillReleaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxBillKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillFormSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
