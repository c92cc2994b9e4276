/*
 * Windows Forms report screen for invoice number stock over the date range chosen in ucDate11. It
 * shows one banded grid of opening, released, used, deleted, lost, cancelled and closing number
 * ranges per form and serial symbol, and a second grid listing every invoice, lost or cancelled
 * number dated in that range. Each load runs in pairs. getDataTop fills the number grid from two
 * queries merged by createDataSource. getData calls a stored procedure, rewrites each row's ranges
 * in setDataProcess, then rebuilds bands, captions and summaries. Both grid setters save the
 * focused row and filter values before rebinding and restore them afterwards. Printing copies the
 * main grid's table for the shared report manager, switching culture and loading a hidden twin
 * grid when the print language differs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using Utils;


namespace AccountManager
{
    public partial class frmBillReportUsing : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Highest INPUT_LOG_CD seen when the form last lost focus; frmBillReportUsing_Activated
        /// reloads both grids only when the current maximum is larger. It starts at 0, so the first
        /// activation reloads whenever the log holds any positive code.
        /// </summary>
        int iInputDataMax = 0;
        
        /// <summary>
        /// Row handle where a mouse drag on grdView began. -1 means no drag is in progress, which
        /// makes selectRows do nothing. It is set on MouseDown and cleared on MouseUp.
        /// </summary>
        int startRowHandle = -1;
        /// <summary>
        /// Row handle last passed to selectRows during a drag, so the selection is rebuilt only
        /// when the pointer crosses into a different row.
        /// </summary>
        int currentRowHandle = -1;

		/*********************************************************************/
		private DevExpress.XtraEditors.PanelControl plTop;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private ucGridNavBar ucGridNavBar1;
        private ucDate1 ucDate11;
        private DevExpress.XtraEditors.SimpleButton buttonSearch;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Grid in the upper split panel listing each invoice, lost and cancelled number; filled by
        /// setGridDataTop and grouped by form symbol.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControlNumber;
        private HideableGroupRowFooters.MyGridView grdViewNumber;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// Banded summary grid in the lower panel, filled by setGridData; its bound DataView's
        /// table is what getDataTable hands to printing.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        /// <summary>
        /// Second banded grid in the same panel, hidden in the Shown handler; it is loaded only
        /// when printing in a language other than the configured one, so that language's captions
        /// come from it while the visible grid is left untouched.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView printGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        /*********************************************************************/


        public frmBillReportUsing()
        {          
            // Designer controls must exist before init, which wires their events and reads their
            // views.
            InitializeComponent();
            init();
        }

		/// <summary>
        /// 초기화
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            
            // Handlers are attached in the constructor, but the first data load is triggered by
            // the Shown event, so nothing is queried until the form is displayed.
            this.registEvent();

            this.initControl();
            // ucDate11 is initialised before any load, since getData, getDataTop, setDataProcess
            // and printing all cast getResult()[0] and [1] to DateTime as start and end of the
            // range.
            this.ucDate11.init();
            // The nav bar is bound to the BILL_REPORT_USING menu code, the same code used as key
            // when column widths are stored and read back.
            this.ucGridNavBar1.init(AccessMenuCode.BILL_REPORT_USING);
            // Two of the nav bar's groups are hidden for this report; navBarGroup3 is still opened
            // by Ctrl+P in the key handler.
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            this.ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void initControl()
        {
            // The find panel is opened only when not already shown, and its close button is
            // removed so the panel stays open; Ctrl+F calls ShowFindPanel again regardless.
            if (!this.grdViewNumber.IsFindPanelVisible)
            {
                this.grdViewNumber.ShowFindPanel();
                this.grdViewNumber.OptionsFind.ShowCloseButton = false;
            }
            // 그리드 속성 설정
            this.grdView.OptionsSelection.MultiSelect = true;
            // Row-mode multi-select lets the mouse drag handlers select whole row ranges through
            // SelectRange.
            this.grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // Both grids are read-only; setGridControlAttribute and setGridControlAttributeTop
            // also set AllowEdit false on each column after every rebind, because PopulateColumns
            // creates fresh columns.
            this.grdView.OptionsBehavior.Editable = false;
            this.grdView.OptionsSelection.EnableAppearanceFocusedCell = false;

            // The auto filter row on the number grid is where setGridDataTop writes saved filter
            // values back, through GridControl.AutoFilterRowHandle, after each reload.
            this.grdViewNumber.OptionsView.ShowAutoFilterRow = true;
            this.grdViewNumber.OptionsSelection.MultiSelect = true;
            this.grdViewNumber.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            this.grdViewNumber.OptionsBehavior.Editable = false;
            this.grdViewNumber.OptionsSelection.EnableAppearanceFocusedCell = false;
        }

        #region 프린트
        /// <summary>
        /// 프린트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // 데이터가 없는 경우는 넘어감.
            DataTable printTable = getDataTable();
            // getDataTable returns null when the main grid has never been bound, for example when
            // the procedure returned no table; printing then stops without any message, unlike the
            // empty-table case below.
            if (null == printTable) return;
            if (printTable.Rows.Count == 0)
            {
                // A bound but empty table shows the language-pack message for the MsgNoPrintData
                // key instead of opening a preview.
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData"), "info");
            }
            else
            {
                // Both values are read before any culture switch, so curLanguage still holds the
                // interface language when the finally block restores it.
                bool isSameLanguage = (BaseSingleton<Config>.Instance.configData.languages == cultureName);
                string curLanguage = BaseSingleton<Config>.Instance.configData.languages;
                try
                {
                    if (!isSameLanguage)
                    {
                        // Switching the culture and then reloading printGridControl makes getData
                        // and setGridControlAttribute read captions and band titles in the print
                        // language; the visible gridControl keeps its interface-language captions.
                        // The preview is then pointed at the hidden grid.
                        Common.SetCountry(cultureName);
                        getData(this.printGridControl);
                        BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = printGridControl;
                    }
                    else
                    {
                        // When the print language matches, the visible grid already carries the
                        // right captions and layout, so it is handed to the preview as it is.
                        BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                    }
                    
                    DataTable table = new DataTable("Mytable");                    
                    // Clone returns a new table with printTable's schema and name but no rows; the
                    // rows are copied one by one below.
                    table = printTable.Clone();

                    // Rows come from the main grid's full underlying table, not its filtered view,
                    // so find-panel and filter settings do not narrow the printout. AcceptChanges
                    // after each import leaves every copied row in the Unchanged state.
                    foreach (DataRow row in printTable.Rows)
                    {
                        table.ImportRow(row);
                        table.AcceptChanges();
                    }

                    DataSet ds = new DataSet();
                    ds.Tables.Add(table);

                    // The same date range that produced the grid data is passed to the report
                    // header through SetReportData below.
                    DateTime startDate = (DateTime)ucDate11.getResult()[0];
                    DateTime endDate = (DateTime)ucDate11.getResult()[1];

                    /******************************************************/
                    BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.dsBillUsing = ds;

                    // _oETCData is rebuilt with 20 slots on each print; slots 0 to 19 carry header
                    // and band labels for the report, looked up after any culture switch above.
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[20];
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgOrgIndName");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_TaxCode");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[2] = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtaddress");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[3] = BaseSingleton<LanguageManager>.Instance.getLanguage("STT");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[4] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG18"); //종류
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[5] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG34"); //양식(긴)
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[6] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG38");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[7] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG40");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[8] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG35"); //기초재고
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[9] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG36"); //발행
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[10] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG37"); //수량
                    // Slot 11 is a fixed literal rather than a language-pack lookup, so it reads
                    // the same in every print language.
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[11] = "Trong đó"; //사용 합계
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[12] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG39");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[13] = BaseSingleton<LanguageManager>.Instance.getLanguage("btndelete");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[14] = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG25");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[15] = BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[16] = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgLegalRep");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[17] = BaseSingleton<LanguageManager>.Instance.getLanguage("MsgReportDate");
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[18] = BaseSingleton<LanguageManager>.Instance.getLanguage("txtprepared");

                    // Slot 19 joins two language-pack entries with a space into one label.
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[19] = BaseSingleton<LanguageManager>.Instance.getLanguage("txtcalunit") + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("txt_No");

                    // Data set, grid and labels are all placed on the report manager before this
                    // call; the dates go through DateTimeToString and back to a short date string
                    // first.
                    BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(startDate)), Common.StringToShortDateString(Common.DateTimeToString(endDate)), ValvaVio.ReportCode.BillReportUsing);
                    /******************************************************/
                }
                catch (Exception ee)
                {
                    // Any exception while building the print data is shown as an error message,
                    // and the finally block still restores the interface language.
                    BaseSingleton<Ne_MessageBox>.Instance.show(ee.Message, "error");
                }
                finally
                {
                    /* 인터페이스 언어로 복원처리. */
                    if (!isSameLanguage)
                    {
                        // The culture is restored only when it was switched, so a same-language
                        // print causes no culture change at all.
                        Common.SetCountry(curLanguage);                        
                    }
                }
            }
        }
        #endregion 프린트

        #region event
        /// <summary>
        /// 이벤트 등록
        /// </summary>
        private void registEvent()
        {
            // 폼
            this.Shown += new EventHandler(frmBillReportUsing_Shown);
            // KeyPreview is set in the designer, so this handler sees shortcuts before the focused
            // grid does.
            this.KeyDown += new KeyEventHandler(frmBillReportUsing_KeyDown);
            // Activated and Deactivate work as a pair around the input log maximum held in
            // iInputDataMax.
            this.Activated += new EventHandler(frmBillReportUsing_Activated);
            this.Deactivate += new EventHandler(frmBillReportUsing_Deactivate);
            // Moving the form and closing it both close the shared current tooltip from
            // Ne_ToolTip, so it is not left at a stale position.
            this.LocationChanged += new EventHandler(frmBillReportUsing_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmBillReportUsing_FormClosed);
            
            // 버튼
            this.buttonSearch.Click += new EventHandler(buttonSearch_Click);

            // 메인 그리드
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);

            // MouseDown, MouseMove and MouseUp together implement drag selection of row ranges on
            // grdView; the three share startRowHandle and currentRowHandle.
            this.grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            // Layout is used to reach the find panel's text editor, which only exists while the
            // panel is visible.
            this.grdView.Layout += new EventHandler(grdView_Layout);
            
            // nav bar
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

		#endregion event

		#region set language value
		/// <summary>
        /// 라벨, 버튼에 대한 ui언어를 설정한다.
        /// </summary>
        private void setLanguageforControls()
        {
			//라벨, 버튼
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                // For BILLER companies the menu name carries a bracketed prefix; everything up to
                // ']' plus the one character after it is cut. Example: '[Parent] Report' has ']'
                // at 7, so Substring(9, 15 - 9) gives 'Report'. With no ']' the index is -1 and
                // only the first character is dropped.
                string oName = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_63");
                int index = oName.IndexOf(']');
                //부모메뉴 주소를 제거해줌(공인인증기만)
                this.Text = oName.Substring(index + 2, oName.Length - index - 2);
            }
            else
            {
                this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_63");
            }
            this.buttonSearch.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer");
            this.ucGridNavBar1.changeLanguage(this.grdViewNumber, "");

            this.ucDate11.changeLanguage();
        }

        /// <summary>
        /// 메인 그리드에 ui 언어를 설정
        /// </summary>
        /// <param name="container"></param>
        private void setLanguageforGridControl(GridControl grid)
        {
            // 데이터 그리드
            if (null == grid || null == grid.DefaultView) return;
            // The cast to GridView accepts both the banded main views and the plain number view,
            // since BandedGridView derives from GridView.
            GridView view = (GridView)grid.DefaultView;

            // Captions are chosen by substring match on the field name, first match wins, so
            // helper columns whose names contain a listed name share its caption:
            // PRE_RELEASE_FROM_NUM and MIN_USED_FROM_NUM get the IMENU_MSG16 key, MAX_USED_TO_NUM
            // the IMENU_MSG17 key. Any other field uses its own name as the language key.
            foreach (GridColumn col in view.Columns)
            {
                // Only the kind-name column for the configured language, such as BILLKIND_NM_ENG
                // when languages is ENG, gets the kind caption; the other kind-name columns fall
                // to the name-as-key branch and are hidden in setGridControlAttribute.
                if (col.FieldName.IndexOf("BILLKIND_NM_" + BaseSingleton<Config>.Instance.configData.languages) > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG18");                
                else if (col.FieldName.IndexOf("FORM_SYMBOL") > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice");
                else if (col.FieldName.IndexOf("BILL_SYMBOL") > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO");
                else if (col.FieldName.IndexOf("OP_TOTAL") > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_TOT");
                else if (col.FieldName.IndexOf("OP_FROM_NUM") > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16");
                else if (col.FieldName.IndexOf("OP_TO_NUM") > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG17");
                else if (col.FieldName.IndexOf("RELEASE_FROM_NUM") > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16");
                else if (col.FieldName.IndexOf("RELEASE_TO_NUM") > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG17");
                else if (col.FieldName.IndexOf("USED_FROM_NUM") > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16");
                else if (col.FieldName.IndexOf("USED_TO_NUM") > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG17");
                else if (col.FieldName.IndexOf("USED_ALL_TOTAL") > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_TOT");
                else if (col.FieldName.IndexOf("USED_TOTAL") > -1) 
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblsubtotal");
                else if (col.FieldName.IndexOf("DEL_TOTAL") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY");
                else if (col.FieldName.IndexOf("DEL_NUM_DETAIL") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("txt_No");
                else if (col.FieldName.IndexOf("LOSS_TOTAL") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY");
                else if (col.FieldName.IndexOf("LOSS_NUM_DETAIL") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("txt_No");
                else if (col.FieldName.IndexOf("CANCEL_TOTAL") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY");
                else if (col.FieldName.IndexOf("CANCEL_NUM_DETAIL") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("txt_No");
                else if (col.FieldName.IndexOf("CLOSING_FROM_NUM") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16");
                else if (col.FieldName.IndexOf("CLOSING_TO_NUM") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG17");
                else if (col.FieldName.IndexOf("CLOSING_TOTAL") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY");
                
                else col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
            }
        }

        /// <summary>
        /// 메인 그리드에 ui 언어를 설정
        /// </summary>
        /// <param name="container"></param>
        private void setLanguageforGridControlDetail(GridControl grid)
        {
            // 데이터 그리드
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            foreach (GridColumn col in view.Columns)
            {
                // The state code column ITEM_BILL_STATE matches none of these and uses its field
                // name as the key; it is hidden in setGridControlAttributeTop.
                if (col.FieldName.IndexOf("ITEM_FORM_SYMBOL") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice");
                else if (col.FieldName.IndexOf("ITEM_BILL_SYMBOL") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO");
                else if (col.FieldName.IndexOf("ITEM_BILL_NUMBER") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO");
                else if (col.FieldName.IndexOf("ITEM_BILL_YMD") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_YMD");
                else if (col.FieldName.IndexOf("ITEM_BILL_STATE_DISPLAY") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblState");

                else col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
            }
        }
        #endregion set language value
		
		#region 폼 초기화시 언어팩의 값을 설정
        public void changeLanguage()
        {
            // Only a visible form is reloaded; re-querying both grids also rebuilds every column
            // caption and band title in the new language, and control texts follow.
            if (this.Visible)
            {
                getDataTop(this.gridControlNumber);
                getData(this.gridControl);
                setLanguageforControls();
            }
        }
        #endregion 폼 초기화시 언어팩의 값을 설정

        /// <summary>
        /// 출력용으로 대상 테이블을 추출
        /// </summary>
        /// <returns></returns>
        private DataTable getDataTable()
        {            
            DataTable dataSource = null;
            if (null != gridControl.DataSource)
            {
                // setGridData binds a DataView, so the cast holds; .Table returns every row of the
                // underlying table regardless of the view's sort or filter.
                dataSource = ((DataView)gridControl.DataSource).Table;
            }
            return dataSource;
        }

        #region 폼 테두리 그리기
        // 사이징 적용 대상 클래스를 설정
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Border painting is delegated to MyFormPainter, built from this form and its
            // LookAndFeel.
            return new MyFormPainter(this, this.LookAndFeel);
        }
        #endregion



		#region Main Process

        #region 폼 이벤트
        /// <summary>
        /// 폼이 가장 먼저 로딩될 때는 호출된다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmBillReportUsing_Shown(object sender, EventArgs e)
        {
            // The print twin is hidden before the first load; it shares panelControl3 with
            // gridControl.
            this.printGridControl.Visible = false;
            // First load of both grids, then control captions; the date control was initialised in
            // init, so its starting range is what gets queried.
            getDataTop(this.gridControlNumber);
            getData(this.gridControl);
            this.setLanguageforControls();
        }

        /// <summary>
        /// 다른 창이 활성화 된 후, 이 창이 활성화 되면 호출된다.
        /// (ex. 한개의 창에서 다른 창을 호출한 후 다시 한개의 창을 클릭하면 이 이벤트는 호출 된다.)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBillReportUsing_Activated(object sender, EventArgs e)
        {
            // The check is skipped while the base form reports it is initializing, so no query
            // runs before setup ends.
            if (!base.IsInitializing)
            {
                // Each activation costs one MAX query; a reload happens only when an entry was
                // added to the input log since this form was deactivated, for example a stored 120
                // and a current 125.
                int iNowInputDataMax = this.getLogDataInputMax();
                if (iNowInputDataMax > this.iInputDataMax)
                {
                    getDataTop(this.gridControlNumber);
                    getData(this.gridControl);
                }
            }
        }

        /// <summary>
        ///  다른 WinForm을 호출하면 호출된다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBillReportUsing_Deactivate(object sender, EventArgs e)
        {
            // Recorded on every deactivation so the next activation compares against the log state
            // at the moment the user left this form.
            this.iInputDataMax = this.getLogDataInputMax();
        }

        private void frmBillReportUsing_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// 닫힘 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmBillReportUsing_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        /// <summary>
        /// 키처리 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBillReportUsing_KeyDown(object sender, KeyEventArgs e)
        {
            // e.KeyData includes modifiers, so each case matches one exact combination;
            // Ctrl+Shift+Q, for example, matches no case.
            switch (e.KeyData)
            {
                case (Keys.Control | Keys.Q):
                    this.Close();
                    break;
                case (Keys.Control | Keys.F):
                    this.grdViewNumber.ShowFindPanel();
                    break;
                case (Keys.Control | Keys.P):
                    // Ctrl+P opens the nav bar group named navBarGroup3, which is not one of the
                    // two hidden in init.
                    this.ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case (Keys.Control | Keys.I):
                    break;
                case (Keys.Control | Keys.H):
                    this.grdView_DoubleClick(this.grdViewNumber, null);
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case (Keys.Control | Keys.G):
                    break;

            }
        }
        #endregion 폼 이벤트

        /// <summary>
        /// 데이터 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonSearch_Click(object sender, EventArgs e)
        {           
            // The number grid is refilled for all forms and serials in the range, not just the row
            // focused in the summary grid.
            this.getDataTop(this.gridControlNumber);
            this.getData(this.gridControl);
        }

        /// <summary>
        /// 메인 그리드 데이터 셋팅
        /// </summary>
        /// <param name="container"></param>
        private void getData(GridControl grid)
        {
            // The wait form is shown before the query and closed in finally, so it disappears even
            // when the procedure call throws.
            Common.ShowWaitForm(this);
            //
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
            
            try
            {
                /**********************************************************************/
                string _sql = "CALL getBillReportUsing('" + startDate.ToString("yyyyMMdd") + "', '" + endDate.ToString("yyyyMMdd") + "');";
                // Dates are sent to the procedure as yyyyMMdd text; only the first result table is
                // used.
                DataSet _ds = BaseSingleton<Net_Procedur>.Instance.execute(_sql);
                /**********************************************************************/
                if (_ds != null && _ds.Tables.Count > 0)
                {
                    // Binding the table's DefaultView means setDataProcess edits the same rows
                    // that the grid and later printing read.
                    DataView curDataView = _ds.Tables[0].DefaultView;
                    setGridData(grid, curDataView);
                }
            }
            catch (Exception ee)
            {
                // On failure the grid keeps its previous binding, while captions are still
                // refreshed in finally.
                BaseSingleton<Ne_MessageBox>.Instance.show(ee.Message, "error");
            }
            finally
            {
                this.setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 메인 그리드 데이터 셋팅
        /// </summary>
        /// <param name="container"></param>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;
            // Focused row and active column filters are captured before rebinding because
            // PopulateColumns replaces the columns the filters belong to.
            GridView view = (GridView)grid.DefaultView;
            // 현재 선택된 행
            int rowHandle = view.FocusedRowHandle;
            // ActiveFilter 정보를 복사
            ViewColumnFilterInfo[] columnFilterInfoList = new ViewColumnFilterInfo[view.ActiveFilter.Count];

            // The filter infos are copied into an array so they outlive the column rebuild and can
            // be matched back by field name.
            for (int no = 0; no < view.ActiveFilter.Count; no++)
            {
                ViewColumnFilterInfo info = view.ActiveFilter[no];
                columnFilterInfoList[no] = info;
            }
            //

            if (bDataProcess) setDataProcess(dv);

            // Rows are rewritten by setDataProcess before binding, so the grid never shows the raw
            // procedure ranges.
            grid.DataSource = dv;
            // PopulateColumns creates one column per table field, including the MIN_, MAX_ and
            // PRE_ helper fields that setGridControlAttribute hides.
            view.PopulateColumns();

            // Widths are fitted to content, then auto width is turned off so the fitted widths are
            // kept instead of being stretched to the grid width.
            view.BestFitColumns();
            view.OptionsView.ColumnAutoWidth = false;

            // Reapplying the current find text filters the new rows the same way as the old ones.
            view.ApplyFindFilter(view.FindFilterText);

            // Bands must be built after PopulateColumns, since they look columns up by field name;
            // summaries are then attached to the same columns.
            setGridControlAttribute(grid);            
            setGridColumnSummaryItem(grid);

            // 이전 선택된 행으로 셋팅
            if (rowHandle >= 0 && view.RowCount > rowHandle) view.FocusedRowHandle = rowHandle;
            // row 필터 데이터 셋팅
            for (int no = 0; no < columnFilterInfoList.Length; no++)
            {
                // Saved filters are matched by field name against the new columns, and a field
                // that no longer exists is skipped; the values go into the auto filter row, which
                // applies them again as column filters.
                ViewColumnFilterInfo info = columnFilterInfoList[no];
                GridColumn col = view.Columns[info.Column.FieldName];
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// 출력용 데이터 처리
        /// </summary>
        /// <param name="dv"></param>
        private void setDataProcess(DataView dv)
        {
            // The range is read here for the opening-stock query, which looks only at releases,
            // losses and invoices dated before the start.
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];

            // Every row of the table is rewritten in place between BeginEdit and EndEdit; rows
            // that need opening stock from earlier periods cost one extra query each.
            foreach (DataRow oDataRow in dv.Table.Rows)
            {
                oDataRow.BeginEdit();

                //사용재고에 시작번호, 종료번호가 둘다 비어있으면
                if ((oDataRow["MIN_USED_FROM_NUM"] == null || string.IsNullOrEmpty(oDataRow["MIN_USED_FROM_NUM"].ToString())) && 
                    (oDataRow["MIN_LOSS_FROM_NUM"] == null || string.IsNullOrEmpty(oDataRow["MIN_LOSS_FROM_NUM"].ToString())))
                {
                    // With neither a used nor a lost start number in the period, the used range
                    // start is left blank.
                    oDataRow["USED_FROM_NUM"] = string.Empty;
                }
                else
                {
                    // The used range starts at the lower of the first used and first lost numbers,
                    // whichever exist. Example: MIN_USED_FROM_NUM 12 and MIN_LOSS_FROM_NUM 9 give
                    // 9, written as 0000009.
                    int iMIN_USED_FROM_NUM = 0;
                    if (oDataRow["MIN_USED_FROM_NUM"] == null || string.IsNullOrEmpty(oDataRow["MIN_USED_FROM_NUM"].ToString())) {
                        iMIN_USED_FROM_NUM = StringEx.ToInt32(oDataRow["MIN_LOSS_FROM_NUM"].ToString());
                    }
                    else if (oDataRow["MIN_LOSS_FROM_NUM"] == null || string.IsNullOrEmpty(oDataRow["MIN_LOSS_FROM_NUM"].ToString())) {
                        iMIN_USED_FROM_NUM = StringEx.ToInt32(oDataRow["MIN_USED_FROM_NUM"].ToString());
                    }
                    else {
                        iMIN_USED_FROM_NUM = Math.Min(StringEx.ToInt32(oDataRow["MIN_USED_FROM_NUM"].ToString()), StringEx.ToInt32(oDataRow["MIN_LOSS_FROM_NUM"].ToString()));
                    }
                    // D7 pads to seven digits, so 42 becomes 0000042; the later check against
                    // 0000001 and the closing comparison work on this text form.
                    oDataRow["USED_FROM_NUM"] = iMIN_USED_FROM_NUM.ToString("D7");
                }

                if ((oDataRow["MAX_USED_TO_NUM"] == null || string.IsNullOrEmpty(oDataRow["MAX_USED_TO_NUM"].ToString())) &&
                    (oDataRow["MAX_LOSS_TO_NUM"] == null || string.IsNullOrEmpty(oDataRow["MAX_LOSS_TO_NUM"].ToString())))
                {
                    oDataRow["USED_TO_NUM"] = string.Empty;
                }
                else
                {
                    // The used range ends at the higher of the last used and last lost numbers.
                    // Example: MAX_USED_TO_NUM 80 and MAX_LOSS_TO_NUM 75 give 0000080.
                    int iMIN_USED_TO_NUM = Math.Max(StringEx.ToInt32(oDataRow["MAX_USED_TO_NUM"].ToString()), StringEx.ToInt32(oDataRow["MAX_LOSS_TO_NUM"].ToString()));
                    oDataRow["USED_TO_NUM"] = iMIN_USED_TO_NUM.ToString("D7");
                }


                //사용재고에 시작번호, 종료번호가 둘다 비어있으면
                if ((string.IsNullOrEmpty(oDataRow["USED_FROM_NUM"].ToString()) && string.IsNullOrEmpty(oDataRow["USED_TO_NUM"].ToString())) || oDataRow["USED_FROM_NUM"].ToString() == "0000001")
                {
                    // Reached when nothing was used in the period, or usage starts at 0000001. The
                    // opening stock is then rebuilt from records dated before the start: earliest
                    // and latest released numbers and the highest used and lost numbers for this
                    // form and serial.
                    string oSql2 = "SELECT " +
                                    "(SELECT MIN(BR2.FROM_NUM) FROM BILL_RELEASE BR2 WHERE (BR2.ISDEL IS NULL OR BR2.ISDEL != '1') AND BR2.FORM_SYMBOL = BR.FORM_SYMBOL AND BR2.BILL_SYMBOL = BR.BILL_SYMBOL AND BR2.RELEASE_YMD < " + startDate.ToString("yyyyMMdd") + ") AS RELEASE_FROM_NUM," +
                                    "(SELECT MAX(BR2.TO_NUM) FROM BILL_RELEASE BR2 WHERE (BR2.ISDEL IS NULL OR BR2.ISDEL != '1') AND BR2.FORM_SYMBOL = BR.FORM_SYMBOL AND BR2.BILL_SYMBOL = BR.BILL_SYMBOL AND BR2.RELEASE_YMD <" + startDate.ToString("yyyyMMdd") + ") AS RELEASE_TO_NUM," +
                                    "(MAX(BI.BILL_NO)) AS MAX_USED_TO_NUM," +
                                    "(MAX(BL.BILL_NUM)) AS MAX_LOSS_TO_NUM " +                                  
                                    "FROM bill_release BR " +
                                    "LEFT JOIN bill_loss BL ON BR.BILL_RELEASE_CD=BL.BILL_RELEASE_CD AND (BL.ISDEL IS NULL OR BL.ISDEL != '1') AND BL.BILL_LOSS_YMD < " + startDate.ToString("yyyyMMdd") + " " +
                                    "LEFT JOIN bill_info BI ON BR.BILL_RELEASE_CD=BI.BILL_RELEASE_CD AND (BI.ISDEL IS NULL OR BI.ISDEL != '1') AND BI.BILL_YMD < " + startDate.ToString("yyyyMMdd") + " " +
                                    "WHERE BR.FORM_SYMBOL = '" + escapeSqlValue(oDataRow["FORM_SYMBOL"].ToString()) + "' AND BR.BILL_SYMBOL = '" + escapeSqlValue(oDataRow["BILL_SYMBOL"].ToString()) + 
                                    "' AND (BR.ISDEL IS NULL OR BR.ISDEL != 1) GROUP BY BR.FORM_SYMBOL,BR.BILL_SYMBOL";

                    // This query names Net_DB_Company as its target; the other queries in this
                    // form pass no target.
                    DataTable dataPrev = BaseSingleton<Net_Procedur>.Instance.executeTable(oSql2, Net_DB.Net_DB_Company);

                    if (dataPrev != null && dataPrev.Rows.Count > 0)
                    {
                        DataRow rowData = dataPrev.Rows[0];
                        if ((rowData["MAX_USED_TO_NUM"] == null || string.IsNullOrEmpty(rowData["MAX_USED_TO_NUM"].ToString())) &&
                            (rowData["MAX_LOSS_TO_NUM"] == null || string.IsNullOrEmpty(rowData["MAX_LOSS_TO_NUM"].ToString())))
                        {
                            // Nothing used or lost before the start, so the opening stock is the
                            // whole earlier release range.
                            oDataRow["OP_FROM_NUM"] = rowData["RELEASE_FROM_NUM"].ToString();
                            oDataRow["OP_TO_NUM"] = rowData["RELEASE_TO_NUM"].ToString();
                        }
                        else
                        {
                            // When the last used number equals the last released number, compared
                            // as text, all earlier stock is gone and the opening range is blank.
                            if (rowData["MAX_USED_TO_NUM"].ToString() == rowData["RELEASE_TO_NUM"].ToString())
                            {
                                oDataRow["OP_FROM_NUM"] = string.Empty;
                                oDataRow["OP_TO_NUM"] = string.Empty;
                            }
                            else
                            {
                                // Otherwise the opening range starts one past the highest used or
                                // lost number. Example: MAX_USED_TO_NUM 30, MAX_LOSS_TO_NUM 35 and
                                // RELEASE_TO_NUM 0000100 give 0000036 to 0000100.
                                int iPrevToNum = Math.Max(StringEx.ToInt32(rowData["MAX_USED_TO_NUM"].ToString()), StringEx.ToInt32(rowData["MAX_LOSS_TO_NUM"].ToString())) + 1;
                                oDataRow["OP_FROM_NUM"] = iPrevToNum.ToString("D7");
                                oDataRow["OP_TO_NUM"] = rowData["RELEASE_TO_NUM"].ToString();
                            }
                        }
                        
                    }
                    else
                    {           
                        // No earlier release row for this form and serial leaves the opening range
                        // blank.
                        oDataRow["OP_FROM_NUM"] = "";
                        oDataRow["OP_TO_NUM"] = "";
                    }
                }
                else
                {
                    // With usage in the period that does not start at 0000001, the opening range
                    // runs from the first used number to the end of the release before the period.
                    oDataRow["OP_FROM_NUM"] = oDataRow["USED_FROM_NUM"].ToString();
                    oDataRow["OP_TO_NUM"] = oDataRow["PRE_RELEASE_TO_NUM"].ToString();
                }


                if (oDataRow["OP_FROM_NUM"] == null && oDataRow["OP_TO_NUM"] == null && oDataRow["RELEASE_FROM_NUM"] == null && oDataRow["RELEASE_TO_NUM"] == null)
                    oDataRow["OP_TOTAL"] = 0;
                else
                {
                    // OP_TOTAL counts opening plus newly released numbers, and a range whose two
                    // ends both convert to 0 is left out. Example: opening 0000036 to 0000100 and
                    // release 0000101 to 0000200 give 65 + 100 = 165.
                    int releaseToNum = StringEx.ToInt32(oDataRow["RELEASE_TO_NUM"].ToString());
                    int releaseFromNum = StringEx.ToInt32(oDataRow["RELEASE_FROM_NUM"].ToString());
                    int opToNum = StringEx.ToInt32(oDataRow["OP_TO_NUM"].ToString());
                    int opFromNum = StringEx.ToInt32(oDataRow["OP_FROM_NUM"].ToString());
                    if (releaseFromNum == 0 && releaseToNum == 0) {
                        oDataRow["OP_TOTAL"] = opToNum - opFromNum + 1;
                    }
                    else if (opFromNum == 0 && opToNum == 0) {
                        oDataRow["OP_TOTAL"] = releaseToNum - releaseFromNum + 1;
                    }
                    else {
                        oDataRow["OP_TOTAL"] = (opToNum - opFromNum + 1) + (releaseToNum - releaseFromNum + 1);
                    }
                }

                // USED_ALL_TOTAL adds used, deleted, lost and cancelled counts; 40, 2, 1 and 3
                // give 46.
                int iUSED_TOTAL = StringEx.ToInt32(oDataRow["USED_TOTAL"].ToString());
                int iDEL_TOTAL = StringEx.ToInt32(oDataRow["DEL_TOTAL"].ToString());
                int iLOSS_TOTAL = StringEx.ToInt32(oDataRow["LOSS_TOTAL"].ToString());
                int iCANCEL_TOTAL = StringEx.ToInt32(oDataRow["CANCEL_TOTAL"].ToString());

				oDataRow["USED_ALL_TOTAL"] = iUSED_TOTAL + iDEL_TOTAL + iLOSS_TOTAL + iCANCEL_TOTAL;

                // The closing range ends at this period's last released number, or at the previous
                // release end when nothing was released in the period.
                string sReleaseToNum = String.IsNullOrEmpty(oDataRow["RELEASE_TO_NUM"].ToString())==true?oDataRow["PRE_RELEASE_TO_NUM"].ToString():oDataRow["RELEASE_TO_NUM"].ToString();
                // If the used range already ends at that number, nothing remains and the closing
                // range is blank.
                if ( oDataRow["USED_TO_NUM"].ToString() == sReleaseToNum )
                {
                    oDataRow["CLOSING_FROM_NUM"] = "";
                    oDataRow["CLOSING_TO_NUM"] = "";
                    oDataRow["CLOSING_TOTAL"] = DBNull.Value;
                }
                else
                {
                    int iCLOSING_RELEASE_FROM_NUM, iCLOSING_RELEASE_TO_NUM;
                    // Otherwise the closing range runs from one past the last used number to the
                    // release end. Example: USED_TO_NUM 0000080 and release end 0000100 give
                    // 0000081 to 0000100, CLOSING_TOTAL 20.
                    iCLOSING_RELEASE_FROM_NUM = StringEx.ToInt32( oDataRow[ "USED_TO_NUM" ].ToString() ) + 1;
                    iCLOSING_RELEASE_TO_NUM = StringEx.ToInt32(sReleaseToNum);
                    oDataRow[ "CLOSING_FROM_NUM" ] = iCLOSING_RELEASE_FROM_NUM.ToString("D7");
                    oDataRow[ "CLOSING_TO_NUM" ] = iCLOSING_RELEASE_TO_NUM.ToString("D7");
                    oDataRow[ "CLOSING_TOTAL" ] = iCLOSING_RELEASE_TO_NUM - iCLOSING_RELEASE_FROM_NUM + 1;
                }
                //기초재고가 없을 경우
                if (oDataRow["USED_ALL_TOTAL"] == null || StringEx.ToInt32(oDataRow["USED_ALL_TOTAL"].ToString()) == 0)
                {
                    // With nothing used, deleted, lost or cancelled, the closing range spans
                    // opening and release together, from the lower non-zero start to the higher
                    // end. Example: opening 0000036 to 0000100 and release 0000101 to 0000200 give
                    // 0000036 to 0000200, total 165.
                    int releaseToNum = StringEx.ToInt32(oDataRow["RELEASE_TO_NUM"].ToString());
                    int releaseFromNum = StringEx.ToInt32(oDataRow["RELEASE_FROM_NUM"].ToString());
                    int opToNum = StringEx.ToInt32(oDataRow["OP_TO_NUM"].ToString());
                    int opFromNum = StringEx.ToInt32(oDataRow["OP_FROM_NUM"].ToString());
                    int iCLOSING_RELEASE_FROM_NUM = 0;
                    int iCLOSING_RELEASE_TO_NUM = 0;

                    if (opFromNum == 0)
                    {
                        iCLOSING_RELEASE_FROM_NUM = releaseFromNum;
                    }
                    else if (releaseFromNum == 0) {
                        iCLOSING_RELEASE_FROM_NUM = opFromNum;
                    }
                    else {
                        iCLOSING_RELEASE_FROM_NUM = Math.Min(opFromNum, releaseFromNum);
                    }

                    iCLOSING_RELEASE_TO_NUM = Math.Max(opToNum, releaseToNum);


                    oDataRow["CLOSING_FROM_NUM"] = iCLOSING_RELEASE_FROM_NUM.ToString("D7");
                    oDataRow["CLOSING_TO_NUM"] = iCLOSING_RELEASE_TO_NUM.ToString("D7");
                    // With both ends 0 the range text is 0000000 and the total 0, which the
                    // blanking step below turns into an empty cell.
                    if (iCLOSING_RELEASE_FROM_NUM == 0 && iCLOSING_RELEASE_TO_NUM == 0)
                    {
                        oDataRow["CLOSING_TOTAL"] = 0;
                    }
                    else
                    {
                        oDataRow["CLOSING_TOTAL"] = iCLOSING_RELEASE_TO_NUM - iCLOSING_RELEASE_FROM_NUM + 1;
                    }
                }
                
                // Zero counts are replaced with DBNull so the cells show empty instead of 0;
                // USED_ALL_TOTAL is blanked only after the closing step above has read it.
                if (oDataRow["OP_TOTAL"] != null && StringEx.ToInt32(oDataRow["OP_TOTAL"].ToString()) == 0)
                {
                    oDataRow["OP_TOTAL"] = System.DBNull.Value;
                }

                if (oDataRow["USED_ALL_TOTAL"] != null && StringEx.ToInt32(oDataRow["USED_ALL_TOTAL"].ToString()) == 0)
                {
                    oDataRow["USED_ALL_TOTAL"] = System.DBNull.Value;
                }

                if (oDataRow["USED_TOTAL"] != null && StringEx.ToInt32(oDataRow["USED_TOTAL"].ToString()) == 0)
                {
                    oDataRow["USED_TOTAL"] = System.DBNull.Value;
                }

                if (oDataRow["DEL_TOTAL"] != null && StringEx.ToInt32(oDataRow["DEL_TOTAL"].ToString()) == 0)
                {
                    oDataRow["DEL_TOTAL"] = System.DBNull.Value;
                }

                if (oDataRow["LOSS_TOTAL"] != null && StringEx.ToInt32(oDataRow["LOSS_TOTAL"].ToString()) == 0)
                {
                    oDataRow["LOSS_TOTAL"] = System.DBNull.Value;
                }

                if (oDataRow["CANCEL_TOTAL"] != null && StringEx.ToInt32(oDataRow["CANCEL_TOTAL"].ToString()) == 0)
                {
                    oDataRow["CANCEL_TOTAL"] = System.DBNull.Value;
                }

                if (oDataRow["CLOSING_TOTAL"] != null && StringEx.ToInt32(oDataRow["CLOSING_TOTAL"].ToString()) == 0)
                {
                    oDataRow["CLOSING_TOTAL"] = System.DBNull.Value;
                }

                // EndEdit commits the row; the table's DataView is bound right after this method
                // returns, in setGridData.
                oDataRow.EndEdit(); 
            }
        }

        /// <summary>
        /// 메인의 그리드 속성 설정
        /// </summary>
        /// <param name="container"></param>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            BandedGridView view = (BandedGridView)grid.DefaultView;
            // Bands are cleared and rebuilt on every bind, since PopulateColumns has produced new
            // columns to place.
            view.Bands.Clear();

            // Ten bands are added left to right: an untitled key band for kind, form and serial,
            // an untitled OP_TOTAL band, then opening, release, used, an untitled USED_TOTAL band,
            // delete, loss, cancel and closing. Titles come from the language pack, so a rebind
            // after a language switch renames them.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandControl = view.Bands.Add();


            bandControl.Caption = "";
                               
            // Each band header gets a new Font in Common.GetFontFamily() at the form's font size,
            // centred horizontally.
            bandControl.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size);
            bandControl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandControl1 = view.Bands.Add();

            bandControl1.Caption = "";

            bandControl1.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size);
            bandControl1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandControl2 = view.Bands.Add();
                     
            bandControl2.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG35"); //기초재고

            bandControl2.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size);
            bandControl2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandControl3 = view.Bands.Add();          
            
            bandControl3.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG36"); //발행

            bandControl3.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size);
            bandControl3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            
            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandControl4 = view.Bands.Add();
            
            bandControl4.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG37"); //수량

            bandControl4.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size);
            bandControl4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandControl5 = view.Bands.Add();

            bandControl5.Caption = "";

            bandControl5.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size);
            bandControl5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandControl6 = view.Bands.Add();
            
            bandControl6.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("btndelete"); //삭제

            bandControl6.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size);
            bandControl6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandControl7 = view.Bands.Add();
            
            bandControl7.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG25"); //분실

            bandControl7.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size);
            bandControl7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandControl8 = view.Bands.Add();
            
            bandControl8.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2"); //취소

            bandControl8.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size);
            bandControl8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            DevExpress.XtraGrid.Views.BandedGrid.GridBand bandControl9 = view.Bands.Add(); 
            
            bandControl9.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG40"); //마감재고

            bandControl9.AppearanceHeader.Font = new Font(Common.GetFontFamily(), this.Font.Size);
            bandControl9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            
            // Columns are moved into bands by field name, and the order of the Add calls is their
            // left-to-right order within each band.
            bandControl.Columns.Add(view.Columns["BILL_KIND_NAME"]);
            bandControl.Columns.Add(view.Columns["FORM_SYMBOL"]);
            bandControl.Columns.Add(view.Columns["BILL_SYMBOL"]);

            bandControl1.Columns.Add(view.Columns["OP_TOTAL"]);

            bandControl2.Columns.Add(view.Columns["OP_FROM_NUM"]);
            bandControl2.Columns.Add(view.Columns["OP_TO_NUM"]);

            bandControl3.Columns.Add(view.Columns["RELEASE_FROM_NUM"]);
            bandControl3.Columns.Add(view.Columns["RELEASE_TO_NUM"]);

            bandControl4.Columns.Add(view.Columns["USED_FROM_NUM"]);
            bandControl4.Columns.Add(view.Columns["USED_TO_NUM"]);
            bandControl4.Columns.Add(view.Columns["USED_ALL_TOTAL"]);

            bandControl5.Columns.Add(view.Columns["USED_TOTAL"]);

            bandControl6.Columns.Add(view.Columns["DEL_TOTAL"]);
            bandControl6.Columns.Add(view.Columns["DEL_NUM_DETAIL"]);

            bandControl7.Columns.Add(view.Columns["LOSS_TOTAL"]);
            bandControl7.Columns.Add(view.Columns["LOSS_NUM_DETAIL"]);

            bandControl8.Columns.Add(view.Columns["CANCEL_TOTAL"]);
            bandControl8.Columns.Add(view.Columns["CANCEL_NUM_DETAIL"]);

            bandControl9.Columns.Add(view.Columns["CLOSING_FROM_NUM"]);
            bandControl9.Columns.Add(view.Columns["CLOSING_TO_NUM"]);
            bandControl9.Columns.Add(view.Columns["CLOSING_TOTAL"]);


            // The MIN_, MAX_ and PRE_ helper fields are read by setDataProcess and kept out of
            // sight on grdView.
            grdView.Columns["PRE_RELEASE_FROM_NUM"].Visible = false;
            grdView.Columns["PRE_RELEASE_TO_NUM"].Visible = false;
            grdView.Columns["MIN_USED_FROM_NUM"].Visible = false;
            grdView.Columns["MIN_LOSS_FROM_NUM"].Visible = false;
            grdView.Columns["MAX_USED_TO_NUM"].Visible = false;
            grdView.Columns["MAX_LOSS_TO_NUM"].Visible = false;

            int[] widthData = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_REPORT_USING, view.Name);
            foreach (GridColumn col in view.Columns)
            {
                // 편집안되게 한다.
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.AllowMerge = DefaultBoolean.True;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Of the language-specific kind-name columns, only the one ending in the
                // configured language stays visible; with languages ENG, for example,
                // BILLKIND_NM_KOR and BILLKIND_NM_VIET are hidden.
                if(col.FieldName.IndexOf("BILLKIND_NM_") == 0)//계산서종류 언어별 칼럼 표시 
                {
                       if(col.FieldName != "BILLKIND_NM_" + BaseSingleton<Config>.Instance.configData.languages)
                           col.Visible = false;
                }
            }
        }

        /// <summary>
        /// 선택된 이력의 출력대상(사용, 삭제, 분실) 계산서번호를 셋팅
        /// </summary>
        /// <param name="index"></param>
        private void ShowBillNum(string formsymbol, string billsymbol)
        {
            // The number grid is refilled for one form and serial only, using the same range as
            // the summary grid.
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];          

            // 사용
            DataTable billInfoTable = getBillInfoTable(formsymbol, billsymbol, startDate, endDate);
            DataTable billLossTable = getBillLossTable(formsymbol, billsymbol, startDate, endDate);
            // Invoices and losses are merged into one table and bound through setGridDataTop,
            // which sorts and groups it.
            DataTable ds = createDataSource(billInfoTable, billLossTable);
            setGridDataTop(this.gridControlNumber, ds.DefaultView);
        }
        #endregion Main Process

		#region Child Process
		/// <summary>
        /// 선택된 행을 셋팅
        /// </summary>
        /// <param name="index"></param>
        private void selectRow(int index)
        {
            // The index is only range-checked; form and serial are read from the focused row, so
            // focus must already be on the row in question.
            if (index >= 0 && index < grdView.RowCount)
            {
                Common.ShowWaitForm(this);
                
                string formsymbol = this.grdView.GetFocusedRowCellValue("FORM_SYMBOL").ToString();
                string billsymbol = this.grdView.GetFocusedRowCellValue("BILL_SYMBOL").ToString();
                ShowBillNum(formsymbol, billsymbol);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 계산서 발급 정보를 가져온다
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        private DataTable getBillInfoTable(string formsymbol, string billsymbol, DateTime startDate, DateTime endDate)
        {
            // Invoices dated within the range, of the given form and serial when these are not
            // empty. Soft-deleted invoices and issues are excluded.
            string sql =
                " SELECT BI.BILL_NO, BR.FORM_SYMBOL, BR.BILL_SYMBOL, BI.BILL_YMD, BI.ISNOTUSE FROM bill_info BI INNER JOIN BILL_RELEASE BR ON BI.BILL_RELEASE_CD=BR.BILL_RELEASE_CD WHERE (BI.ISDEL IS NULL OR BI.ISDEL != '1') AND (BR.ISDEL IS NULL OR BR.ISDEL != '1') AND BI.BILL_YMD BETWEEN '" + startDate.ToString("yyyyMMdd") + "' AND '" + endDate.ToString("yyyyMMdd") + "'";
            // Empty symbols add no condition, which is how getDataTop lists every form and serial
            // in the range.
            if (!string.IsNullOrEmpty(formsymbol))
                sql += " AND BR.FORM_SYMBOL = '" + escapeSqlValue(formsymbol) + "'";
            if (!string.IsNullOrEmpty(billsymbol))
                sql += " AND BR.BILL_SYMBOL = '" + escapeSqlValue(billsymbol) + "'";
            sql += ";";
            return BaseSingleton<Net_Procedur>.Instance.executeTable(sql);
        }

        /// <summary>
        /// 계산서 분실, 취소정보를 가져온다
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        private DataTable getBillLossTable(string formsymbol, string billsymbol, DateTime startDate, DateTime endDate)
        {
            // Lost and cancelled numbers in the range, of the given form and serial when these are
            // not empty, excluding soft-deleted rows.
            string sql =
                " SELECT BL.BILL_NUM, BR.FORM_SYMBOL, BR.BILL_SYMBOL, BL.BILL_LOSS_YMD, BL.BILL_LOSS_TYPE FROM bill_loss BL INNER JOIN BILL_RELEASE BR ON BL.BILL_RELEASE_CD=BR.BILL_RELEASE_CD WHERE (BL.ISDEL IS NULL OR BL.ISDEL != '1') AND (BR.ISDEL IS NULL OR BR.ISDEL != '1') AND BILL_LOSS_YMD BETWEEN '" + startDate.ToString("yyyyMMdd") + "' AND '" + endDate.ToString("yyyyMMdd") + "'";
            if (!string.IsNullOrEmpty(formsymbol))
                sql += " AND BR.FORM_SYMBOL = '" + escapeSqlValue(formsymbol) + "'";
            if (!string.IsNullOrEmpty(billsymbol))
                sql += " AND BR.BILL_SYMBOL = '" + escapeSqlValue(billsymbol) + "'";
            sql += ";";
            return BaseSingleton<Net_Procedur>.Instance.executeTable(sql);
        }

        /// <summary>
        /// 계산서 출력용 데이터 소스 생성
        /// </summary>
        /// <param name="billInfoTable"></param>
        /// <param name="billLossTable"></param>
        /// <returns></returns>
        private DataTable createDataSource(DataTable billInfoTable, DataTable billLossTable)
        {
            // A fresh table with six string columns of up to 100 characters each is built so
            // invoice and loss rows share one schema.
            System.Data.DataTable newTable = new System.Data.DataTable("Table");

            #region 스키마
            DataColumn formSymbolColumn = new DataColumn("ITEM_FORM_SYMBOL", typeof(System.String));
            formSymbolColumn.MaxLength = 100;
            newTable.Columns.Add(formSymbolColumn);

            DataColumn billSymbolColumn = new DataColumn("ITEM_BILL_SYMBOL", typeof(System.String));
            billSymbolColumn.MaxLength = 100;
            newTable.Columns.Add(billSymbolColumn);

            DataColumn billNumberColumn = new DataColumn("ITEM_BILL_NUMBER", typeof(System.String));
            billNumberColumn.MaxLength = 100;
            newTable.Columns.Add(billNumberColumn);            

            DataColumn billYmdColumn = new DataColumn("ITEM_BILL_YMD", typeof(System.String));
            billYmdColumn.MaxLength = 100;
            newTable.Columns.Add(billYmdColumn);

            DataColumn billStateDisplayColumn = new DataColumn("ITEM_BILL_STATE_DISPLAY", typeof(System.String));
            billStateDisplayColumn.MaxLength = 100;
            newTable.Columns.Add(billStateDisplayColumn);

            DataColumn billStateColumn = new DataColumn("ITEM_BILL_STATE", typeof(System.String));
            billStateColumn.MaxLength = 100;
            newTable.Columns.Add(billStateColumn);
            #endregion

            #region 계산서 정보
            // Invoice rows are added first: state code 2 when ISNOTUSE is '1', otherwise 1, with
            // the display text taken from the matching language key.
            foreach (DataRow row in billInfoTable.Rows)
            {
                DataRow newRow = newTable.NewRow();

                newRow["ITEM_FORM_SYMBOL"] = row["FORM_SYMBOL"].ToString();
                newRow["ITEM_BILL_SYMBOL"] = row["BILL_SYMBOL"].ToString();
                newRow["ITEM_BILL_NUMBER"] = row["BILL_NO"].ToString();
                // Stored dates are converted with Common.StringToDateTime and shown as the current
                // culture's short date string.
                newRow["ITEM_BILL_YMD"] = Common.StringToDateTime(row["BILL_YMD"].ToString()).ToShortDateString();
                newRow["ITEM_BILL_STATE"] = row["ISNOTUSE"].ToString() == "1" ? "2" : "1";
                newRow["ITEM_BILL_STATE_DISPLAY"] = row["ISNOTUSE"].ToString() == "1" ? BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_none") : BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use");
                newTable.Rows.Add(newRow);
            }
            #endregion

            #region 계산서 분실, 취소 정보
            // Loss rows follow: BILL_LOSS_TYPE '1' gives state 3 and any other value gives 4.
            foreach (DataRow row in billLossTable.Rows)
            {
                DataRow newRow = newTable.NewRow();

                newRow["ITEM_FORM_SYMBOL"] = row["FORM_SYMBOL"].ToString();
                newRow["ITEM_BILL_SYMBOL"] = row["BILL_SYMBOL"].ToString();
                newRow["ITEM_BILL_NUMBER"] = row["BILL_NUM"].ToString();
                newRow["ITEM_BILL_YMD"] = Common.StringToDateTime(row["BILL_LOSS_YMD"].ToString()).ToShortDateString();
                newRow["ITEM_BILL_STATE"] = row["BILL_LOSS_TYPE"].ToString() == "1" ? "3" : "4"; /* 화면에 분실, 취소 순으로 표시되도록 셋팅  */
                newRow["ITEM_BILL_STATE_DISPLAY"] = row["BILL_LOSS_TYPE"].ToString() == "1" ? BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG25") : BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2");
                newTable.Rows.Add(newRow);
            }
            #endregion

            // Insertion order does not decide display order; setGridDataTop sorts the view by
            // serial and then number.
            return newTable;
        }

        private void getDataTop(GridControl grid)
        {
            // Loads every form and serial in the range; the grid argument is used only for the
            // caption refresh in finally, and the data itself goes to gridControlNumber.
            Common.ShowWaitForm(this);
            //
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];

            try
            {
                // Empty strings for both symbols drop the form and serial conditions from both
                // queries.
                DataTable billInfoTable = getBillInfoTable("", "", startDate, endDate);
                DataTable billLossTable = getBillLossTable("", "", startDate, endDate);
                DataTable ds = createDataSource(billInfoTable, billLossTable);
                setGridDataTop(this.gridControlNumber, ds.DefaultView);
            }
            catch (Exception ee)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ee.Message, "error");
            }
            finally
            {
                this.setLanguageforGridControlDetail(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 메인 그리드 데이터 셋팅
        /// </summary>
        /// <param name="container"></param>
        private void setGridDataTop(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // Same save, rebind and restore sequence as setGridData, with sorting and grouping in
            // place of bands and summaries.
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            // 현재 선택된 행
            int rowHandle = view.FocusedRowHandle;
            // ActiveFilter 정보를 복사
            ViewColumnFilterInfo[] columnFilterInfoList = new ViewColumnFilterInfo[view.ActiveFilter.Count];

            for (int no = 0; no < view.ActiveFilter.Count; no++)
            {
                ViewColumnFilterInfo info = view.ActiveFilter[no];
                columnFilterInfoList[no] = info;
            }
            //

            if (bDataProcess) setDataProcessTop(dv);

            /* 세부 통합 정보 순으로 정렬 */
            dv.Sort = "ITEM_BILL_SYMBOL, ITEM_BILL_NUMBER";

            grid.DataSource = dv;            
            view.PopulateColumns();
            view.ApplyFindFilter(view.FindFilterText);

            view.BestFitColumns();
            view.OptionsView.ColumnAutoWidth = false;
            
            // Grouping by form symbol is applied after columns are populated, since setGroupColumn
            // looks the column up by name.
            setGridControlAttributeTop(grid);           

            // 이전 선택된 행으로 셋팅
            if (rowHandle >= 0 && view.RowCount > rowHandle) view.FocusedRowHandle = rowHandle;
            // row 필터 데이터 셋팅
            for (int no = 0; no < columnFilterInfoList.Length; no++)
            {
                ViewColumnFilterInfo info = columnFilterInfoList[no];
                GridColumn col = view.Columns[info.Column.FieldName];
                if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
            // Captions are set here as well as in getDataTop's finally, so the path through
            // ShowBillNum, which has no finally, also gets them.
            this.setLanguageforGridControlDetail(grid);
            Common.CloseWaitForm();
        }
        
        /// <param name="dv"></param>
        private void setDataProcessTop(DataView dv)
        {
            DateTime startDate = (DateTime)ucDate11.getResult()[0];
            DateTime endDate = (DateTime)ucDate11.getResult()[1];
        }

        /// <summary>
        /// 메인의 그리드 속성 설정
        /// </summary>
        /// <param name="container"></param>
        private void setGridControlAttributeTop(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            // Form symbol becomes the only group level; setGroupColumn also focuses handle 0 and
            // expands every group.
            setGroupColumn(grid, new string[1] { "ITEM_FORM_SYMBOL" });
            
            // Saved widths are indexed by AbsoluteIndex, and a saved list shorter than the column
            // count leaves the rest at their fitted width; 4 saved widths and 6 columns set only
            // columns 0 to 3.
            int[] widthData = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_REPORT_USING, view.Name);
            foreach (GridColumn col in view.Columns)
            {
                
                if (widthData != null && col.AbsoluteIndex < widthData.Length && col.AbsoluteIndex >= 0)
                {
                    int width = widthData[col.AbsoluteIndex];
                    col.Width = width;
                }
                // ITEM_BILL_STATE holds the numeric state code; ITEM_BILL_STATE_DISPLAY carries
                // the visible text.
                if (col.FieldName.Equals("ITEM_BILL_STATE"))
                {
                    col.Visible = false;
                }
                // 편집안되게 한다.
                col.OptionsColumn.AllowEdit = false;
            }
        }

		#endregion Child Process
		
		#region GridControl, GridView Event Method
		#region 상단부 그리드컨트롤 이벤트
			/// <summary>
        /// Focused 행이 변경되면 호출된다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Passes the new focused handle to selectRow, which refills the number grid for that
            // row's form and serial.
            this.selectRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// 그리드 행의 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            /* 1행이 선택될 경우 명세 정보를 셋팅함. */
            if (this.grdView.RowCount == 1)
            {
                this.selectRow(e.RowHandle);
            }
        }

        /// <summary>
        /// 상단 그리드 더블 클릭시 셋팅
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 상단 그리드 필터 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 상단 그리드의 칼럼 폭 변경시 호출
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Widths are captured by column position for the number view and stored under its name
            // and the menu code; setGridControlAttributeTop reads them back by AbsoluteIndex on
            // the next bind.
            int[] columnWidthList = new int[this.grdViewNumber.Columns.Count];
            
            for (int no = 0; no < this.grdViewNumber.Columns.Count; no++)
            {
                GridColumn column = this.grdViewNumber.Columns[no];
                columnWidthList[no] = column.Width;
            }
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_REPORT_USING, this.grdViewNumber.Name, columnWidthList);
        }

        /// <summary>
        /// 선택된 data row에 대해서 전체가 detail에 나오로고 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (this.grdViewNumber.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdViewNumber.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Grid 마우스 다운 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where the drag starts; a press outside the data rows yields a negative
            // handle, so the moves that follow select nothing.
            startRowHandle = this.getRowAt(sender as GridView, e.X, e.Y);
        }

        /// <summary>
        /// Grid 마우스 무브 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // The selection is rebuilt only when the pointer enters another row, not on every
            // pixel of movement.
            int row = this.getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != row)
            {
                currentRowHandle = row;
                this.selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        /// <summary>
        /// Grid 마우스 Up 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Resetting both handles ends the drag; later mouse moves without a press see a start
            // of -1 and select nothing.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// 레이아웃 변경시 SearchEdit의 이벤트를 잡기 위해 이벤트 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible)
            {
                // The find panel's text box is reached through its layout: the FindControl inside
                // gridControl, its first child LayoutControl, and the layout item at index 2,
                // whose control is an MRUEdit.
                DevExpress.XtraGrid.Controls.FindControl searchControl = this.gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl layout = searchControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;

                DevExpress.XtraEditors.MRUEdit mru = (layout.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;
                // The handler is detached first, so each Layout event while the find panel is
                // visible leaves it attached once.
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }
        }
        #endregion 상단부 그리드컨트롤 이벤트

        #region 하단 그리드 컨트롤 이벤트
        private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box is turned into a Down key sent to the same editor.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                // BeginInvoke defers SendKey until the current key message has been processed, so
                // the Down key arrives after the Tab handling has finished.
                args.Handled = true;
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(delegate
                {
                    (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args);
                }));
            }
        }
        #endregion 하단 그리드 컨트롤 이벤트

        #region etc
        /// <summary>
        /// 컬럼 그룹핑
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="cols"></param>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            // The group index advances only for names that exist, so missing columns leave no gap;
            // for A, MISSING, B the index of A is 0 and of B is 1.
            int groupIndex = 0;
            foreach (string col in p)
            {
                if (null != view.Columns[col])
                {
                    view.Columns[col].GroupIndex = groupIndex++;
                }
            }

            view.FocusedRowHandle = 0;

            // Group footers show only for expanded groups; with ExpandAllGroups right after, every
            // group's footer is visible until that group is collapsed.
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            view.ExpandAllGroups();
        }

        /// <summary>
        /// 칼럼의 총합 계산
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            // Group summaries are cleared once for the whole view and one sum per matching column
            // is added back, so repeated binds do not pile up items.
            view.GroupSummary.Clear();
            string digits = string.Empty;

            foreach (GridColumn col in view.Columns)
            {
                // Only fields whose name contains AMOUNT get a sum; those that also contain FC_
                // use N followed by Common.NUMBER_DIGIT decimals, all others N0 with no decimals.
                if (col.FieldName.IndexOf("AMOUNT") > -1)
                {
                    if (col.FieldName.IndexOf("FC_") > -1) digits = "N" + Common.NUMBER_DIGIT;
                    else digits = "N0";

                    // The column summary is cleared first, as the group summaries are above.
                    col.Summary.Clear();
                    GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + digits + "}");
                    col.Summary.Add(item);

                    GridGroupSummaryItem groupItem = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + digits + "}");
                    view.GroupSummary.Add(groupItem);
                }

            }
        }

        /// <summary>
        /// 선택된 행 범위 처리
        /// </summary>
        /// <param name="view"></param>
        /// <param name="startRow"></param>
        /// <param name="endRow"></param>
        private void selectRows(GridView view, int startRow, int endRow)
        {
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection batch the clear and the range selection into a
                // single selection change.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// 특정 영역에 행핸들 반환
        /// </summary>
        /// <param name="view"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int getRowAt(GridView view, int x, int y)
        {
            // Hit-testing returns the handle of the row under the point; points off data rows give
            // negative handles, which selectRows rejects.
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// SQL 문자열 값 이스케이프
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string escapeSqlValue(string value)
        {
            // Null input becomes an empty string; backslashes and single quotes are doubled, so
            // AB'C becomes AB''C inside the quoted SQL literal.
            if (value == null) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 폼 활성화시 다른 폼에 변경된 데이터가 있는지 체크한다.
        /// </summary>
        /// <returns></returns>
        private int getLogDataInputMax()
        {
            int iNowInputDataMax = 0;

            // Reads the highest code in log_data_input, the change marker compared on activation.
            string sql = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // When execute returns no table or no row, the result stays 0.
                iNowInputDataMax = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }

            return iNowInputDataMax;
        }

        /// <summary>
        /// 언어에 맞춰 값을 구함
        /// </summary>
        /// <param name="row"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        private string getLanguage(DataRow row, string str)
        {
            string res = string.Empty;
            // Columns missing from the row's table count as empty text.
            string KOR = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string ENG = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string VIET = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            // Later assignments win, so each case lists fallbacks first and the preferred language
            // last: under KOR the order of preference is KOR, ENG, VIET; under ENG it is ENG, KOR,
            // VIET; under VIET it is VIET, ENG, KOR. Any other configured language returns an
            // empty string.
            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (VIET != string.Empty) res = VIET;
                    if (ENG != string.Empty) res = ENG;
                    if (KOR != string.Empty) res = KOR;
                    break;
                case "ENG":
                    if (VIET != string.Empty) res = VIET;
                    if (KOR != string.Empty) res = KOR;
                    if (ENG != string.Empty) res = ENG;
                    break;
                case "VIET":
                    if (KOR != string.Empty) res = KOR;
                    if (ENG != string.Empty) res = ENG;
                    if (VIET != string.Empty) res = VIET;
                    break;
            }

            return res;
        }
        #endregion etc
		
		#endregion
    }
}
