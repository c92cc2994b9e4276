/*
 * Lets the user search vouchers by type and date range, pick them in a grid, and then return the
 * picked codes, open one voucher in the editor, or pass the picks to an allocation dialog. getData
 * drives each load: setMainDataGridView runs Net_Chit_Select into chitDS or printChitDS,
 * CreateCheckBoxTable adds the Select column and seeds RowHandleSelected, and updateChitData
 * merges description rows into the detail table. Check state lives in two places that the mouse
 * handlers keep in step: each table's Select column and the RowHandleSelected list of main grid
 * codes. When the reference group box is shown, checking a main grid row copies it into the
 * reference grid and hides it from the main list, and OK returns the reference grid's checked
 * codes. The constructors set chittype, Type and chit_detail_cd before init, and the first data
 * load happens in the Shown handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using AccountManager.Properties;
using Utils;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using ValvaVio;
using HideableGroupRowFooters;
using System.Drawing.Drawing2D;

namespace AccountManager
{
    /// <summary>
    /// Used as a modal dialog: OK and Cancel set DialogResult before closing. After OK the caller
    /// reads RefChitNo, or it handles SelectedChit for the allocation path, which closes the dialog
    /// itself.
    /// </summary>
    public class FormSearchCHIT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// NONE by default. AUTO keeps the ALL entry out of the type lookup, and together with a
        /// non-empty Type it locks the lookup. In selectData it also sends multi-row double clicks
        /// to the allocation dialog.
        /// </summary>
        AM_Enums.전표종류 chittype = AM_Enums.전표종류.NONE;
        /// <summary>
        /// A handler receives the picked voucher codes, the option last reported by the allocation
        /// dialog, and the sum that GetTotalChitDetail computes from the detail table for those
        /// codes.
        /// </summary>
        public delegate void SelectChit(List<String> dsChit, String ShareType, double ShareTotalAmount);
        /// <summary>
        /// selectData raises this without a null check after the allocation dialog returns OK, so a
        /// handler must be attached before that path can run, or the call throws.
        /// </summary>
        public event SelectChit SelectedChit;
        private DevExpress.XtraEditors.PanelControl plTop;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton buttonSearch;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditChitType;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Main voucher list. It is rebound to a newly fetched table on every getData call, and its
        /// view's Select column and RowHandleSelected record the user's picks.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        /// <summary>
        /// Its Visible value chooses between two modes. When shown, the reference grid is loaded
        /// and filled from main grid picks. When hidden, OK reports RowHandleSelected instead.
        /// </summary>
        private System.Windows.Forms.GroupBox grbRef;
        /// <summary>
        /// Reference list bound to a DataView over chitinfo rows. grdView_MouseDown and
        /// GetChitCDSelectedRow cast its DataSource back to DataView.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControlRef;
        private HideableGroupRowFooters.MyGridView grdViewRef;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraGrid.GridControl gridControlDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDetail;
        /// <summary>
        /// Row handle under the pointer at the last mouse down in either grid. grdView_MouseUp
        /// returns it to -1, and -1 means no row.
        /// </summary>
        private int startRowHandle = -1;
        private int currentRowHandle = -1;
        /// <summary>
        /// Result of the last Net_Chit_Select call when printDiffLanguage is false. The
        /// getChit*Table accessors find their tables here by name, and they return null while this
        /// is still null.
        /// </summary>
        private DataSet chitDS = null;
        /// <summary>
        /// Filled instead of chitDS when printDiffLanguage is true. The accessors then read from
        /// here.
        /// </summary>
        private DataSet printChitDS = null;
        private bool printDiffLanguage = false;
        /// <summary>
        /// A single voucher code that grdView_RowStyle paints in the highlight color. It is set
        /// from the editor's globalChitCD after a save, and cleared by a search or a double click.
        /// </summary>
        private string chitCDNeedYellow = string.Empty;
        /// <summary>
        /// Codes returned by the renumbering dialog for highlighting. It is cleared at the start of
        /// buttonMultiChange_Click and by every search path that runs getData.
        /// </summary>
        private List<string> listCDNeedYellow = new List<string>();

        /// <summary>
        /// Empty for a plain search. A non-empty value, together with AUTO, locks the type lookup.
        /// In selectData any non-empty value sends even one double-clicked row to the allocation
        /// dialog.
        /// </summary>
        private String Type = string.Empty;
        /// <summary>
        /// Overwritten by frmChose_eSelectShareOption while the allocation dialog is open, then
        /// passed as the second argument of SelectedChit.
        /// </summary>
        private string ShareType = "0"; /*0: Product and Service, 1:Asset, 2:Normal Chit*/
        /// <summary>
        /// One or more detail codes joined by ';'. getDataRef places them in an IN list, and
        /// CreateCheckBoxTable keeps and pre-checks inventory vouchers whose detail code is among
        /// them.
        /// </summary>
        string chit_detail_cd = string.Empty;
        /// <summary>
        /// Holds voucher codes, not row handles, in the order they were checked. List.Remove
        /// deletes only the first equal entry, and CheckAll and CreateCheckBoxTable rebuild the
        /// list from scratch.
        /// </summary>
        private List<string> RowHandleSelected = new List<string>();
        /// <summary>
        /// Replaced whenever setDataProcessGridDetail gets a non-empty result.
        /// getMGCurrentDescription looks codes up in it and returns empty text while it is null.
        /// </summary>
        private DataTable managementTable = null;
        /// <summary>
        /// Filled by btnOk_Click just before the dialog closes with OK. A caller should read it
        /// only after ShowDialog returns OK, since Cancel leaves the earlier value.
        /// </summary>
        public List<string> RefChitNo = new List<string>();
        /// <summary>
        /// Compared with the CHIT_CD of each double-clicked row in selectData. It stays empty
        /// unless a constructor receives a code.
        /// </summary>
        string chit_cd = "";
        /// <summary>
        /// Never bound to a column. It serves only as a factory for the view info and painter that
        /// DrawCheckBox uses to paint the header box.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkedit = new RepositoryItemCheckEdit();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Simple form with chittype NONE and an empty Type. The reference panel is hidden, so OK
        /// reports the main grid picks, and a double click opens the voucher in the editor.
        /// </summary>
        public FormSearchCHIT(string _chit_cd = "")
        {
            // Set before InitializeComponent and init. The field initialisers have already run by
            // this point, so only this value differs from the defaults.
            chit_cd = _chit_cd;
            InitializeComponent();
            // init fills the type lookup and date defaults. Data is loaded later by the Shown
            // handler, not here.
            init();
            // Hidden after init, so Shown skips getDataRef, btnOk_Click reads grdView, and
            // grdView_MouseDown neither copies rows nor filters the main grid.
            grbRef.Visible = false;
        }
        /// <summary>
        /// All fields are assigned before InitializeComponent and init, because initControl and
        /// setLookUpEditItems read chittype and Type to choose the lookup entries, the title and
        /// the locked state.
        /// </summary>
        public FormSearchCHIT(AM_Enums.전표종류 _chitype = AM_Enums.전표종류.NONE, string _Type = "",string _chit_detail_cd="",string _chit_cd = "")
        {
            chittype = _chitype;
            chit_detail_cd = _chit_detail_cd;
            chit_cd = _chit_cd;
            this.Type = _Type;
            InitializeComponent();
            init();
        }
        #region 초기화
        /// <summary>
        /// Runs once per form instance from either constructor. It sets the font, attaches event
        /// handlers and fills the type lookup, then chooses the default date range.
        /// </summary>
        void init()
        {
            Common.SetFont(this);
            // Handlers are attached only here, so calling init a second time on the same form
            // would attach each one twice.
            registEvent();

            initControl();

            // When old data is present, the search range opens on the day one month before the
            // cutover date if the old ledger is active, otherwise on today.
            if (Common.isHaveOldDB && Common.isHave200)
            {
                string date = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime dt = Common.StringToDateTime(date);
                // Example: a cutover date of 15 April gives 15 March. AddMonths clamps to the
                // month's last day, so 31 March gives 28 or 29 February.
                DateTime prevDate = dt.AddMonths(-1);

                if (Common.is200==false)
                {
                    // Rebuilding the date from year, month and day drops any time of day, so both
                    // pickers open at midnight on the same day.
                    dateTimePickerBegin.Value = new DateTime(prevDate.Year, prevDate.Month, prevDate.Day);
                    dateTimePickerEnd.Value = new DateTime(prevDate.Year, prevDate.Month, prevDate.Day);
                }
                else
                {
                    dateTimePickerBegin.Value = DateTime.Today;
                    dateTimePickerEnd.Value = DateTime.Today;
                }

            }
            // If both cutovers apply, this block runs last and its dates win.
            if (Common.isHaveOldDB && Common.isHave133)
            {
                string date = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime dt = Common.StringToDateTime(date);
                DateTime prevDate = dt.AddMonths(-1);

                if (Common.is133 == false)
                {
                    dateTimePickerBegin.Value = new DateTime(prevDate.Year, prevDate.Month, prevDate.Day);
                    dateTimePickerEnd.Value = new DateTime(prevDate.Year, prevDate.Month, prevDate.Day);
                }
                else
                {
                    dateTimePickerBegin.Value = DateTime.Today;
                    dateTimePickerEnd.Value = DateTime.Today;
                }

            }
            if (Type!="")
            {
            }
            else
            {
                // These two companies read the user row directly; the others also require firm
                // banking to be set up for the company.
                if (Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
                {
                    string SqlString = "select u.is_firm_banking, u.ShowOnly_BelbevexHistory FROM company_info c " +
                    "    INNER JOIN user_info u on c.company_cd = u.company_cd and ifnull(u.isdel,'') != '1' and c.is_firm_banking = '1' " +
                    "WHERE c.company_cd='" + escapeSql(Config.Instance.configData.companyCD) +
                    "' AND c.is_firm_banking = '1' AND IFNULL(CODE_firm_banking, '') <> '' " +
                    "    AND u.userid = '" + escapeSql(Config.Instance.configData.userID) + "'";
            
                    System.Data.DataTable isFirmBanking = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(SqlString, Net_DB.Net_DB_Manager);
                    if (isFirmBanking.Rows.Count > 0)
                    {
                        if (isFirmBanking.Rows[0]["ShowOnly_BelbevexHistory"].ToString() == "0")
                        {
                        }
                    }
                    isFirmBanking = null;
                }
                else
                {
                    string SqlString = "select u.is_firm_banking, u.ShowOnly_BelbevexHistory FROM user_info u WHERE u.userid = '" + escapeSql(Config.Instance.configData.userID) +
                    "' AND u.company_cd='" + escapeSql(Config.Instance.configData.companyCD) + "'";

                    System.Data.DataTable isFirmBanking = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(SqlString, Net_DB.Net_DB_Manager);
                    if (isFirmBanking.Rows.Count > 0)
                    {
                        if (isFirmBanking.Rows[0]["ShowOnly_BelbevexHistory"].ToString() == "0")
                        {
                        }
                    }
                }
            }
        }

        private static string escapeSql(string value)
        {
            // Null and empty both give an empty string. Backslashes are doubled before quotes, so
            // "O'K\" becomes "O''K\\".
            if (string.IsNullOrEmpty(value)) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Configures only the main grid's view. The reference view keeps the options set in
        /// InitializeComponent, apart from columns set up later by getDataRef.
        /// </summary>
        void initControl()
        {
            if (grdView.IsFindPanelVisible == false)
            {
                // The find panel is opened when the grid first sets up. Hiding its close button
                // keeps it on screen, and Ctrl+F in FormSearchCHIT_KeyDown reopens it too.
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            // The auto filter row holds the values that getData saves before a reload and writes
            // back afterwards.
            grdView.OptionsView.ShowAutoFilterRow = true;
            // Row multi-selection is what GetSelectedRows returns in buttonMultiChange_Click,
            // btSaveVoucheTemplate_Click and GetProductSelectedRow.
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // With editing off, the Select column changes only through SetRowCellValue in the
            // mouse handlers, CheckAll and UnChekAll, never by typing in a cell.
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;

            // setLookUpEditItems binds the shared type table and picks an initial value. The block
            // below may then insert an ALL row and select it instead.
            setLookUpEditItems(this.lookUpEditChitType, CommonFunc.chitType);
            // Every type except AUTO gets a blank "ALL" entry at the top, and it is selected; AUTO
            // keeps the type set by setLookUpEditItems.
            if (chittype != AM_Enums.전표종류.AUTO)
            {
                // The lookup's source is the DataTable behind CommonFunc.chitType, so this insert
                // changes that shared table too.
                DataTable dt = (DataTable)this.lookUpEditChitType.Properties.DataSource;
                // A null source returns before the ALL row is added. The lookup then keeps the
                // value that setLookUpEditItems selected.
                if (null == dt) return;

                DataRow newRow = dt.NewRow();
                // Inserted at index 0 so ALL is the first entry in the drop-down. Its fields are
                // filled after insertion.
                dt.Rows.InsertAt(newRow, 0);
                newRow["NAME"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ALL", true);// "전체";
                // The empty VALUE is the key that selects this entry, and getData turns it into a
                // type code through StringEx.ToInt32.
                newRow["VALUE"] = "";
                this.lookUpEditChitType.EditValue = newRow["VALUE"].ToString();
            }
        }

        /// <summary>
        /// Stores the report type flag in the shared ReportManager structure. No handler in this
        /// class attaches it.
        /// </summary>
        void frmPreviewTypeSelect_eSelectType(bool bType)
        {
            Utils.BaseSingleton<ReportManager>.Instance._rptStruct.bReportType = bType;
        }

        /// <summary>
        /// The two grids share the mouse down, mouse up and double click handlers, which tell the
        /// grids apart by the sending view's Name. RowStyle, Layout and header drawing are attached
        /// to grdView only.
        /// </summary>
        void registEvent()
        {
            this.Shown += new EventHandler(FormSearchCHIT_Shown);
            this.KeyDown += new KeyEventHandler(FormSearchCHIT_KeyDown);
            this.buttonSearch.Click += new EventHandler(buttonSearch_Click);
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.grdView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grdView_RowStyle);

            // One mouse down handler serves both grids, so any change to its branching must keep
            // the Name checks that separate them.
            this.grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            this.grdViewRef.MouseDown += new MouseEventHandler(grdView_MouseDown);

            this.grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            this.grdViewRef.MouseUp += new MouseEventHandler(grdView_MouseUp);
            this.grdView.Layout += new EventHandler(grdView_Layout);
            // Paints the check box in the Select column header of the main grid. Clicks on that
            // header are handled by the InColumn branch of grdView_MouseDown.
            this.grdView.CustomDrawColumnHeader += CView_CustomDrawColumnHeader;
            this.grdView.DoubleClick += new EventHandler(this.grdView_DoubleClick);
            this.grdViewRef.DoubleClick += new EventHandler(this.grdView_DoubleClick);
        }

        /// <summary>
        /// Shared by both grids. The sender decides which grid's focused row selectData opens and
        /// which grid it reloads afterwards.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            // Clears the earlier highlight before the voucher opens; the editor may set a new one.
            chitCDNeedYellow = string.Empty;
            // sender is grdView or grdViewRef, both of which derive from GridView, so the cast
            // never yields null for these two handlers.
            GridView gridView = sender as GridView;
            selectData(gridView);
        }


        /// <summary>
        /// RefChitNo keeps whatever it held before, so callers must check DialogResult before
        /// reading it.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form after setting DialogResult makes ShowDialog return that value
            // to the caller.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // The reference grid reports its checked rows; without it the main grid's pick list is
            // reported in pick order.
            if (grbRef.Visible) RefChitNo = GetChitCDSelectedRow(grdViewRef); else RefChitNo = GetChitCDSelectedRow(grdView);
            // DialogResult is set after RefChitNo is filled, so a caller that sees OK also sees
            // the final list.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        #region 템플릿
        /// <summary>
        /// 전표템플릿 등록화면 생성
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btSaveVoucheTemplate_Click(object sender, EventArgs e)
        {
            // A template is made only from the focused row and only when exactly one row is
            // selected; otherwise nothing happens.
            int focusedIndex = this.grdView.FocusedRowHandle;
            // A negative handle means no data row has focus, for example when the auto filter row
            // is focused.
            if (focusedIndex < 0) { return; }
            // The focused row is used below, so the count check ensures the template reflects the
            // row the user actually selected and nothing else.
            int[] selectIndexs = this.grdView.GetSelectedRows();
            if (selectIndexs.Length != 1)
            {
                return;
            }
            // The grid is bound to a DataView, so GetRow returns the DataRowView behind the
            // handle, and its CHIT_CD and CHIT_NO columns can be read by name.
            DataRowView origin = (DataRowView)grdView.GetRow(focusedIndex);
            string chit_CD = origin["CHIT_CD"].ToString();
            string chit_NO = origin["CHIT_NO"].ToString();
            // Returns true when no live template exists for the voucher, so each voucher has at
            // most one template.
            if (checkSameTemplate(chit_CD))
            {
                // The template form receives the internal code and the display number. This dialog
                // does not reload its grid afterwards.
                frmVoucherTemplate newFrm = new frmVoucherTemplate(chit_CD, chit_NO);
                newFrm.ShowDialog();
            }
            else
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgSameVoucherTemplate", true), LanguageManager.Instance.getLanguage("TSInfo", true));
                return;
            }
        }

        private bool checkSameTemplate(string chit_CD)
        {
            // Rows with ISDEL of '1' count as deleted; NULL or any other value counts as live.
            string sql = "SELECT TEMPLATE_CD FROM voucher_template WHERE CHIT_CD = '" + escapeSql(chit_CD) + "' AND (ISDEL IS NULL OR ISDEL != '1')";
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);

            // A null DataSet or one with no tables also returns true, so the template form opens
            // whenever the lookup gives nothing back.
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion


        ///<summary>
        ///언어 변경 함수
        ///</summary>
        private void setLanguageforControls()
        {
            // In share mode the title set here is replaced later in this method, when
            // setLookUpEditItems sets it to the locked entry's name.
            this.Text =  Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ReferenceCHIT", true);
            grbRef.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ReferenceCHIT", true);
            this.label1.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_TYPE", true);
            this.label3.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblYMD", true);//"기간 "; 
            this.buttonSearch.Text =  Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer", true); //조회(&S)

            string share = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_Share", true);//안분(&A)

            AM_CommonAPI.SetDataTimePickerForCountry(false, new DateTimePicker[] { dateTimePickerBegin, dateTimePickerEnd });

            // This runs again on each language change and inserts one more "ALL" row into the
            // shared table each time.
            setLookUpEditItems(this.lookUpEditChitType, CommonFunc.chitType);
            if (chittype != AM_Enums.전표종류.AUTO)
            {
                DataTable dt = (DataTable)this.lookUpEditChitType.Properties.DataSource;
                // Returning on a null source also skips the OK and Cancel captions below, so those
                // buttons keep their earlier text.
                if (null == dt) return;

                DataRow newRow = dt.NewRow();
                dt.Rows.InsertAt(newRow, 0);
                newRow["NAME"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ALL", true);// "전체";
                newRow["VALUE"] = "";
                this.lookUpEditChitType.EditValue = newRow["VALUE"].ToString();
            }

            btnOk.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnOK", true);
            btnCancel.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel", true);
        }

        /// <summary>
        /// Called from the finally blocks of getData and getDataRef, so it runs after every load
        /// attempt, on whatever columns the view holds at that time.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;

            // With auto width off and the horizontal scroll bar always shown, columns keep the
            // widths set per column below instead of being squeezed to fit the grid.
            view.OptionsView.ColumnAutoWidth = false;
            view.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            view.HorzScrollVisibility = ScrollVisibility.Always;
            view.OptionsView.ShowFooter = true;

            // Department and description columns get a caption only for the current language; the
            // others keep their field name.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                //부서명 언어 통합시 여기서 필터링 상관없이.. 법인명과 마찬가지로 테이블안에 언어별로 들어있는 부분 처리 하는 부분.
                //부서명 언어 통합설정시 
                if (col.FieldName.IndexOf("DEP_NAME_") != -1)
                {
                    if (col.FieldName.IndexOf("DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages) != -1)
                    {
                        col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME", true);
                    }
                }
                //적요 언어 통합설정시
                else if (col.FieldName.IndexOf("PAYER_INFO") != -1)
                {
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_MIX", true);
                }

                else
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);

                if (col.FieldName.IndexOf("DESCRIPTION_") != -1)
                {
                    if (col.FieldName.IndexOf("DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages) != -1)
                    {
                        col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);
                    }
                }
                //적요 언어 통합설정시
                else if (col.FieldName.IndexOf("PAYER_INFO") != -1)
                {
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_REPORT_MIX", true);
                }
                else if (col.FieldName == "Select")
                {
                    // A blank caption leaves room for the check box that
                    // CView_CustomDrawColumnHeader draws in this header.
                    col.Caption = " ";
                }
                else
                {
                    col.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
                    // In the reference grid, audit and link columns are hidden.
                    if (grid.Name == "gridControlRef")
                    {
                        if (col.FieldName.IndexOf("ISDEL") != -1 || col.FieldName.IndexOf("USERID") != -1 || col.FieldName.IndexOf("Modify_UserID") != -1
                            || col.FieldName.IndexOf("CHIT_CD_COGS") != -1 || col.FieldName.IndexOf("REF_CHIT_NO") != -1 || col.FieldName.IndexOf("INPUT_TYPE") != -1)
                            col.Visible = false;
                    }
                }
                // Only visible columns are sized.
                if (col.Visible == true)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }

        }
        #endregion

        /// <summary>
        /// 언어 변경 이벤트 처리
        /// </summary>
        public void changeLanguage()
        {
            // While the dialog is hidden, a language change is skipped; the Shown handler loads
            // data and captions when it opens.
            if (this.Visible)
            {
                // Only the main grid is reloaded on a language change. getData already re-captions
                // the grid in its finally block, and the line below updates the other controls.
                getData(gridControl);
                setLanguageforControls();
            }
        }
        /// <summary>
        /// chit dataset 리턴
        /// </summary>
        /// <returns></returns>
        public DataTable getChitDataTable()
        {
            DataTable dt = null;
            // Each accessor maps a different enum member to a table name through
            // AM_CommonAPI.GetStringValue, and all of them read from the same DataSet chosen by
            // printDiffLanguage.
            string tableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.메인전표데이터테이블);
            if (!printDiffLanguage)
            {
                if (chitDS != null && chitDS.Tables.Contains(tableName))
                {
                    dt = chitDS.Tables[tableName];
                }
            }
            else
            {
                if (printChitDS != null && printChitDS.Tables.Contains(tableName))
                {
                    dt = printChitDS.Tables[tableName];
                }
            }

            //get chitcd of 'Inventory': 2
            string strSQL = "CALL getChitInventoryService('2','');";
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSQL, Net_DB.Net_DB_Company);
            string filter = string.Empty;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                filter += filter == string.Empty ? string.Format("CHIT_CD='{0}'", row["CHIT_CD"].ToString()) : string.Format(" OR CHIT_CD='{0}'", row["CHIT_CD"].ToString());
            }

            filter = string.Format("CHIT_DETAIL_CD<>'{0}'", chit_detail_cd) + string.Format(" AND ({0})", filter);
            // Returns null before the first load, or when the procedure result lacks the main
            // table. setMainDataGridView checks for that before binding.
            return dt;
        }

        /// <summary>
        /// chitDetail dataset 리턴
        /// </summary>
        /// <returns></returns>
        public DataTable getChitDetailDataTable()
        {
            DataTable dt = null;
            string tableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);
            if (!printDiffLanguage)
            {
                if (chitDS != null && chitDS.Tables.Contains(tableName))
                {
                    dt = chitDS.Tables[tableName];
                }
            }
            else
            {
                if (printChitDS != null && printChitDS.Tables.Contains(tableName))
                {
                    dt = printChitDS.Tables[tableName];
                }
            }
            // Null before a load or when the result lacks the detail table. updateChitData reads
            // it without a check, and getData's catch turns any resulting exception into a
            // message.
            return dt;
        }
        /// <summary>
        /// chitDescription dataset 리턴
        /// </summary>
        /// <returns></returns>
        public DataTable getChitDescriptionTable()
        {
            DataTable dt = null;
            string tableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.적요데이터테이블);
            if (!printDiffLanguage)
            {
                if (chitDS != null && chitDS.Tables.Contains(tableName))
                {
                    dt = chitDS.Tables[tableName];
                }
            }
            else
            {
                if (printChitDS != null && printChitDS.Tables.Contains(tableName))
                {
                    dt = printChitDS.Tables[tableName];
                }
            }
            return dt;
        }
        /// <summary>
        /// chitDetailDescription dataset 리턴
        /// </summary>
        /// <returns></returns>
        public DataTable getChitDetailDescriptionTable()
        {
            DataTable dt = null;
            string tableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표적요데이터테이블);
            if (!printDiffLanguage)
            {
                if (chitDS != null && chitDS.Tables.Contains(tableName))
                {
                    dt = chitDS.Tables[tableName];
                }
            }
            else
            {
                if (printChitDS != null && printChitDS.Tables.Contains(tableName))
                {
                    dt = printChitDS.Tables[tableName];
                }
            }
            return dt;
        }
        /// <summary>
        /// FormShown 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FormSearchCHIT_Shown(object sender, EventArgs e)
        {
            // Main data loads before captions because setLanguageforControls resets the type
            // lookup after the grid is built.
            getData(gridControl);
            // The reference grid loads only while its panel is visible, which the single-code
            // constructor prevents.
            if (grbRef.Visible)
                getDataRef(gridControlRef);
            setLanguageforControls();
        }
        /// <summary>
        /// KeyDown 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSearchCHIT_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData includes modifier keys, so each case matches only the exact combination.
            // Shift+Enter, for example, does not start a search.
            switch (e.KeyData)
            {
                case Keys.Enter:
                    buttonSearch_Click(null, null);
                    break;
                // Enter always runs a search, because KeyPreview is on and this form gets the key
                // before any control does.
                case Keys.Control | Keys.Q:
                    // Closing without setting DialogResult makes a modal ShowDialog return Cancel,
                    // the same result as the Cancel button.
                    this.Close();
                    break;
                // Reopens the find panel on the main grid even when focus is in the reference
                // grid.
                case Keys.Control | Keys.F:
                    grdView.ShowFindPanel();
                    break;
                case Keys.Escape:
                    break;
                case Keys.Down:
                    break;
            }
        }

        /// <summary>
        /// MultiChange 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonMultiChange_Click(object sender, EventArgs e)
        {
            bool isCheck = true;
            listCDNeedYellow.Clear();
            int[] sels = grdView.GetSelectedRows();
            // Fewer than two selected rows are passed with isCheck false, and no selection gives
            // an empty table.
            if (sels.Length < 2) isCheck = false;

            // Builds the four-column table the renumbering dialog takes: a check flag, the code,
            // the display number and the date as dd/MM/yyyy text.
            DataTable dt = new DataTable();
            DataColumn dcCheck = new DataColumn("CHECK", typeof(bool));
            dt.Columns.Add(dcCheck);

            DataColumn dcChit_cd = new DataColumn("CHIT_CD", typeof(String));
            dt.Columns.Add(dcChit_cd);

            DataColumn dcChit_no = new DataColumn("CHIT_NO", typeof(String));
            dt.Columns.Add(dcChit_no);

            DataColumn dcChit_ymd = new DataColumn("CHIT_YMD", typeof(String));
            dt.Columns.Add(dcChit_ymd);

            foreach (int i in sels)
            {
                DataRowView obj = (DataRowView)grdView.GetRow(i);
                // One missing row stops the whole renumbering without a message.
                if (null == obj) return;
                DataRow item = dt.NewRow();

                // Every passed row starts checked. isCheck, not this flag, tells the dialog
                // whether several rows were chosen.
                item["CHECK"] = true;
                item["CHIT_CD"] = obj["CHIT_CD"].ToString();
                item["CHIT_NO"] = obj["CHIT_NO"].ToString();
                var ymd = obj["CHIT_YMD"].ToString();
                // Convert.ToDateTime uses the current culture, so CHIT_YMD must be in a form that
                // culture reads.
                var convert = Convert.ToDateTime(ymd);
                // Example: a voucher dated 5 March 2024 is passed as "05/03/2024".
                item["CHIT_YMD"] = convert.ToString("dd/MM/yyyy");
                dt.Rows.Add(item);
            }
            // The begin picker's value is passed along with the table and the multi-row flag.
            MultiUpdateChitNo frm = new MultiUpdateChitNo(dt, isCheck, dateTimePickerBegin.Value);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Vouchers renumbered by the dialog are highlighted after the reload.
                listCDNeedYellow = frm.listCDNeedYellow;
                getData(gridControl);
            }

        }

        /// <summary>
        /// 조회 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonSearch_Click(object sender, EventArgs e)
        {
            // Both picker values are read once here and used for the cutover and closing-day
            // checks. getData then reads the pickers again for the query itself.
            DateTime dayStart = dateTimePickerBegin.Value;
            DateTime dayEnd = dateTimePickerEnd.Value;
            // A range that crosses the cutover date is handed to SearchChangeDecisionType instead
            // of being searched. With cutover 2 March, a search while the new ledger is active
            // that starts 1 March is sent there.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string date200 = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime dt200 = Common.StringToDateTime(date200);
                if ((Common.is200 == true) && ((dayStart.Date < dt200.Date) || (dayEnd.Date < dt200.Date)))
                {
                    // Nothing is searched on this path, so the grid keeps the rows of the previous
                    // search, and both highlights stay as they were.
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if ((Common.is200 == false) && ((dayStart.Date >= dt200.Date) || (dayEnd.Date >= dt200.Date)))
                {
                    // Reached while the old ledger is active. With a cutover on 2 March, an end
                    // date of 2 March is enough to send the search to SearchChangeDecisionType.
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    // A new search clears both highlights so rows edited earlier are no longer
                    // marked.
                    chitCDNeedYellow = string.Empty;
                    listCDNeedYellow.Clear();
                    getData(gridControl);
                }
            }
            else if (Common.isHave133 && Common.isHaveOldDB)
            {
                // This branch runs only when the 200 condition above is false. A company with both
                // cutovers is therefore checked against the 200 date alone here, while in init the
                // 133 block sets the dates last.
                string date133 = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime dt133 = Common.StringToDateTime(date133);
                if ((Common.is133 == true) && ((dayStart.Date < dt133.Date) || (dayEnd.Date < dt133.Date)))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if ((Common.is133 == false) && ((dayStart.Date >= dt133.Date) || (dayEnd.Date >= dt133.Date)))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    // When the closing day is not the 30th or 31st and the range ends on the last
                    // day of its start month, a notice is shown before the search still runs.
                    if ((Common.sClosingDay != "30") && (Common.sClosingDay != "31")
                        && (dayStart.Month == dayEnd.Month)
                        && (dayEnd.Day == DateTime.DaysInMonth(dayEnd.Year, dayEnd.Month)))
                    {
                        // Example: with closing day 25, a range from 1 to 31 January shows the
                        // notice, while a range ending 30 January does not.
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CLOSEDAY_NOTICE", true), "Info");
                    }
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

        /// <summary>
        /// ColumnFilterChanged 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                DataRowView report = (DataRowView)view.GetRow(0);
                if (null == report) return;
                string chit_cd = report.Row["CHIT_CD"].ToString();
            }
            else
            {
                DataTable dt = this.getChitDetailDataTable();
                if (null == dt) return;
                // With no rows left after filtering, the detail table's view gets the placeholder
                // filter, so no detail lines stay visible for a voucher that is no longer listed.
                dt.DefaultView.RowFilter = "CHIT_CD = '1'";
            }
        }

        /// <summary>
        /// grdView RowStyle 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Selected rows keep the selection look, with HighPriority set so the row style
            // overrides other appearances.
            if (view.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(view.PaintAppearance.SelectedRow);
                e.HighPriority = true;
            }
            // A single highlighted voucher from the editor and a list from renumbering can both
            // color rows; either one sets the same color.
            if (!string.IsNullOrEmpty(chitCDNeedYellow))
            {
                string chitcd = (string)view.GetRowCellValue(e.RowHandle, view.Columns["CHIT_CD"]);
                if (chitcd == chitCDNeedYellow)
                {
                    // The color is set after the selection appearance has been assigned, so a
                    // highlighted row that is also selected shows the blue background.
                    e.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
                }
            }
            if (listCDNeedYellow != null && listCDNeedYellow.Count > 0)
            {
                // Each painted row is compared with every listed code, so painting cost grows with
                // both the list length and the number of visible rows.
                foreach (string s in listCDNeedYellow)
                {
                    // Reads grdView even when another view raised the event.
                    string chitcd = (string)grdView.GetRowCellValue(e.RowHandle, grdView.Columns["CHIT_CD"]);
                    if (chitcd == s)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
                    }
                }
            }
            
        }

        /// <summary>
        /// grdView MouseDown 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            // Recorded for every button and click count, before the single-left-click test below.
            startRowHandle = getRowAt(view, e.X, e.Y);
            // Only a single left click toggles checks or the header. Other clicks still reach the
            // main grid filter step at the end of this method.
            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                // CalcHitInfo is called again here because the branches below need the column and
                // the area hit, not only the row handle that getRowAt returned.
                GridHitInfo info = view.CalcHitInfo(e.Location);
                if (info.InRowCell)
                {
                    if (info.Column.FieldName == "Select")
                    {
                        var rowhandle = info.RowHandle;
                        // A click on the auto filter row or another non-data row only clears any
                        // filter on the Select column.
                        if (rowhandle < 0) { view.Columns["Select"].ClearFilter(); return; }
                        // Reads from grdView first and then, for the reference grid, from
                        // grdViewRef, because this one handler serves both views.
                        var value = grdView.GetRowCellValue(rowhandle, view.Columns["Select"]);
                        if (((GridView)sender).Name == this.grdViewRef.Name)
                            value = grdViewRef.GetRowCellValue(rowhandle, view.Columns["Select"]);
                        // A null cell counts as checked, so the first click on a row with no
                        // Select value sets it to false.
                        bool ischeck = value == null ? true : (value.ToString().ToUpper() == "TRUE" ? true : false);

                        // The Select value is flipped before the branch below, so ischeck still
                        // holds the state from before the click.
                        view.SetRowCellValue(rowhandle, view.Columns["Select"], !ischeck);

                        if (ischeck == false)
                        {
                            // Selecting the row keeps the grid selection in step with the check.
                            // grdView_RowStyle then paints it with the selected appearance.
                            view.SelectRow(rowhandle);

                            var chit_cd = grdView.GetRowCellValue(rowhandle, view.Columns["CHIT_CD"]) + "";
                            if (((GridView)sender).Name == this.grdViewRef.Name)
                                chit_cd = grdViewRef.GetRowCellValue(rowhandle, view.Columns["CHIT_CD"]) + "";

                            // Only checks in the main grid are recorded in RowHandleSelected; the
                            // reference grid keeps its picks in its own Select column.
                            if (((GridView)sender).Name == this.grdView.Name)
                            {
                                // A code is appended each time a row goes from unchecked to
                                // checked. Its position in the list is its pick order, which
                                // GetChitCDSelectedRow preserves.
                                RowHandleSelected.Add(chit_cd);

                                if (grbRef.Visible)
                                {
                                    // getDataRef binds the reference grid to a DataView, so its
                                    // Table receives the new row directly and the grid shows it at
                                    // once.
                                    DataView dataVG = gridControlRef.DataSource as DataView;

                                    // A voucher already in the reference list is not added a
                                    // second time; only a first check pulls its row from the
                                    // database.
                                    DataRow[] drTG = dataVG.Table.Select("CHIT_CD = '" + chit_cd + "'");
                                    if (drTG.Length == 0)
                                    {
                                        //Query
                                        string sql = "SELECT * FROM chitinfo where CHIT_CD ='" + escapeSql(grdView.GetRowCellValue(rowhandle, view.Columns["CHIT_CD"]) + "") + "'";
                                        // Rows[0] of the result is read without a count check, so
                                        // the voucher must still exist in chitinfo at the moment
                                        // it is checked.
                                        DataTable dtRefTG = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Company);
                                        //End Query
                                        DataRow newRow = dataVG.Table.NewRow();

                                        // The array holds 19 slots: slot 0 is the Select flag and
                                        // slots 1 onward take the chitinfo columns in query order,
                                        // so the reference table's layout must match "Select" at
                                        // ordinal 0 followed by the chitinfo columns.
                                        object[] objData = new object[19];

                                        // Copies each chitinfo value shifted one place right,
                                        // because CreateCheckBoxTable moved the Select column to
                                        // ordinal 0 of the reference table.
                                        for (int intIndex = 0; intIndex < dtRefTG.Rows[0].ItemArray.Length; intIndex++)
                                        {
                                            objData[intIndex + 1] = dtRefTG.Rows[0].ItemArray[intIndex];
                                        }
                                        // Slot 0 set to true makes the copied row start checked in
                                        // the reference grid, so GetChitCDSelectedRow reports it
                                        // on OK unless the user unchecks it there.
                                        objData[0] = true;
                                        newRow.ItemArray = objData;

                                        // The row joins the bound table as Added. Nothing here
                                        // writes it back to the database.
                                        dataVG.Table.Rows.Add(newRow);

                                    }
                                }
                            }

                        }
                        else
                        {
                            // Unchecking unselects the row and drops one matching code from
                            // RowHandleSelected. A row already copied into the reference grid
                            // stays there.
                            view.UnselectRow(rowhandle);
                            RowHandleSelected.Remove(grdView.GetRowCellValue(rowhandle, view.Columns["CHIT_CD"]) + "");
                        }
                    }
                }
                // InColumn is true for a click on a column header rather than a cell, and the
                // header click here is what toggles all rows at once.
                if (info.InColumn)
                {
                    // Example: with three data rows of which two are checked, a header click
                    // checks all three. A second click finds three of three checked and unchecks
                    // them.
                    if (info.Column.FieldName == "Select")
                    {
                        // Clicking the Select header unchecks all rows when every row is checked,
                        // and checks them all otherwise.
                        if (getCheckedCount(view) == view.DataRowCount)
                            UnChekAll(view);
                        else
                            CheckAll(view);

                    }
                }
            }
            // After every mouse down on the main grid while the reference panel is shown, vouchers
            // already picked are hidden from the main list, so a voucher appears in only one of
            // the two grids.
            if (((GridView)sender).Name == this.grdView.Name)
            {
                if (grbRef.Visible)
                {
                    var wheres = "";
                    foreach (string s in RowHandleSelected)
                    {
                        wheres += "CHIT_CD <>'" + s + "' AND ";
                    }

                    if (wheres != string.Empty)
                    {
                        // Drops the trailing "AND " (four characters) and leaves a trailing space.
                        // With picks "A" and "B" the filter becomes "CHIT_CD <>'A' AND CHIT_CD
                        // <>'B' ".
                        wheres = wheres.Substring(0, wheres.Length - 4);
                        // Sets the filter on the main grid's DataView. While picks remain it is
                        // rebuilt on every mouse down, and a reload binds a newly fetched view
                        // without it.
                        DataView dtSummary = this.gridControl.DataSource as DataView;
                        dtSummary.RowFilter = wheres;
                    }
                }
            }
        }

        /// <summary>
        /// grdView MouseUp 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Both handles return to -1, the no-row value, after every mouse up in either grid,
            // whatever button was released.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// grdView Layout 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_Layout(object sender, EventArgs e)
        {
            GridView gv = sender as GridView;
            if (gv.IsFindPanelVisible)
            {
                DevExpress.XtraGrid.Controls.FindControl findControl = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                DevExpress.XtraLayout.LayoutControl lc = findControl.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit edit = (lc.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit;
            }
        }

        /// <summary>
        /// 에디터에 데이터 셋팅
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="dataView"></param>
        private void setLookUpEditItems(DevExpress.XtraEditors.LookUpEdit lookUpEdit, DataView dataView)
        {
            // A null view leaves the lookup as it was, so initControl then works on whatever
            // DataSource the lookup already had.
            if (null == dataView) return;

            // Clearing the bindings stops an earlier data binding from overwriting the EditValue
            // set at the end of this method.
            lookUpEdit.DataBindings.Clear();

            lookUpEdit.Properties.DataSource = dataView.Table;
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();
            // NAME is what the box shows. VALUE becomes EditValue, the string that getData and
            // getDataRef parse into the type code.
            lookUpEdit.Properties.DisplayMember = "NAME";
            lookUpEdit.Properties.ValueMember = "VALUE";
            lookUpEdit.Properties.ShowHeader = false;
            lookUpEdit.Properties.NullText = string.Empty;

            // PopulateColumns created one lookup column per table column. All of them except NAME
            // are hidden, so the drop-down lists names only.
            for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++)
            {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo item = lookUpEdit.Properties.Columns[i];
                String s = item.FieldName;

                if ("NAME" != s)
                {
                    item.Visible = false;
                }
            }

            // In share mode the second to last entry of the type list is chosen and locked, and
            // its name becomes the form's title; the list must keep that entry in that place.
            if (chittype == AM_Enums.전표종류.AUTO && Type != "") /*Case Share => Type = "Share"*/
            {
                // Counting from the end keeps this choice stable even after other forms have
                // inserted ALL rows at the top of the shared table. The table needs at least two
                // rows.
                lookUpEditChitType.EditValue = dataView.Table.Rows[dataView.Table.Rows.Count - 2]["VALUE"].ToString();
                lookUpEditChitType.Enabled = false;
                this.Text = dataView.Table.Rows[dataView.Table.Rows.Count - 2]["NAME"].ToString();
            }
            else
            {
                // In other modes the first entry is chosen; initControl then replaces it with the
                // inserted "ALL" row, except for AUTO.
                lookUpEdit.EditValue = dataView.Table.Rows[0]["VALUE"].ToString();
            }

        }
        #region 데이터 셋팅
        /// <summary>
        /// Grid Data 가져오기
        /// </summary>
        /// <param name="grid"></param>
        private void getData(GridControl grid)
        {
            // A null grid or view returns before the wait form and the shared connection are
            // opened, so nothing is left to close.
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;


            // The wait form and one shared connection cover the whole load, including the queries
            // made by helper methods such as CreateCheckBoxTable.
            Common.ShowWaitForm(this);
            Common.UseOneConnection();

            try
            {
                // The focused row number is saved before the grid is rebound, because binding a
                // new source resets focus.
                int focusedIndex = view.FocusedRowHandle;
                // Auto filter row values are saved before the reload and written back afterwards,
                // because PopulateColumns builds new columns and drops them.
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] columnFilters = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[view.ActiveFilter.Count];
                for (int i = 0; i < view.ActiveFilter.Count; i++)
                {
                    DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filterInfo = view.ActiveFilter[i];
                    columnFilters[i] = filterInfo;
                }
                // An empty lookup value converts to the ALL type through StringEx.ToInt32; ALL is
                // assumed to be zero.
                AM_Enums.전표종류 selectChitType = (AM_Enums.전표종류)(StringEx.ToInt32(lookUpEditChitType.EditValue.ToString()));

                // Also rebinds the grid to a newly fetched table, which rebuilds RowHandleSelected
                // from scratch through CreateCheckBoxTable, so earlier picks are lost on reload.
                setMainDataGridView(grid, selectChitType, dateTimePickerBegin.Value, dateTimePickerEnd.Value);

                // Fills DESCRIPTION2 for the detail lines of the first listed voucher and leaves
                // the detail view filtered to it.
                if (view.RowCount > 0)
                {
                    // GetRow(0) returns the first row in the view's current sort and filter order,
                    // which need not be the first row of the table.
                    DataRowView report = (DataRowView)view.GetRow(0);
                    if (null != report)
                    {
                        string chit_cd = report.Row["CHIT_CD"].ToString();
                        updateChitData(chit_cd, report);
                    }
                }

                // Focus goes back to the row number focused before the reload, not the same
                // voucher, and only while that number still exists.
                if (focusedIndex >= 0 && view.RowCount > focusedIndex)
                {
                    // Row 0 is unselected so that, after the restore, only the restored row stays
                    // selected.
                    view.UnselectRow(0);
                    // Example: with row 5 focused before a reload that returns only 4 rows, the
                    // check above fails and focus stays where binding put it.
                    view.FocusedRowHandle = focusedIndex;
                    view.SelectRow(focusedIndex);
                }

                for (int i = 0; i < columnFilters.Length; i++)
                {
                    DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo filterInfo = columnFilters[i];
                    DevExpress.XtraGrid.Columns.GridColumn col = view.Columns[filterInfo.Column.FieldName];
                    // Writing a value into the auto filter row reapplies that column's filter. A
                    // column missing from the new result is skipped.
                    if (col != null) view.SetRowCellValue(GridControl.AutoFilterRowHandle, col, filterInfo.Filter.Value);
                }
            }
            catch (Exception exp)
            {
                // The error is shown as a message and not rethrown, so callers carry on as though
                // the load had finished, and the finally block still runs.
                Ne_MessageBox.Instance.show(exp.Message, "error");
            }
            finally
            {
                // Captions are set in finally, so they are applied even when loading failed.
                setLanguageforGridControl(grid);
                // Must stay paired with UseOneConnection above, which runs before the try.
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Grid Data Reference 가져오기
        /// </summary>
        /// <param name="grid"></param>
        private void getDataRef(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) { return; }

            try
            {
                if (null == grid || null == grid.DefaultView) return;
                GridView view = (GridView)grid.DefaultView;
                // An empty lookup value is converted through StringEx.ToInt32 as in getData. Here
                // the parsed type only decides whether CHIT_TYPE is shown.
                AM_Enums.전표종류 selectChitType = (AM_Enums.전표종류)(StringEx.ToInt32(lookUpEditChitType.EditValue.ToString()));

                // chit_detail_cd may hold several codes joined by ';'. For "A;B" the IN list
                // becomes 'A', 'B' once the trailing ", " is cut off.
                string[] chit_detail_cds = chit_detail_cd.Split(';');
                string tem_chit_detail_cds = "";
                foreach (string code in chit_detail_cds)
                {
                    tem_chit_detail_cds = tem_chit_detail_cds + "'" + escapeSql(code) + "', ";
                }
                // Cuts the last two characters, the ", " after the final code; an empty
                // chit_detail_cd still yields one code, ''.
                tem_chit_detail_cds = tem_chit_detail_cds.Substring(0, tem_chit_detail_cds.Length - 2);

                // Only rows whose ISDEL is NULL or '0' are listed. Any other value hides the row,
                // which is stricter than checkSameTemplate, where only '1' counts as deleted.
                string strSQL = "SELECT * FROM chitinfo where CHIT_CD IN (" + tem_chit_detail_cds + ") AND (ISDEL IS NULL OR ISDEL ='0')";
                DataTable dtRef = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strSQL, Net_DB.Net_DB_Company);

                // A null result leaves the reference grid bound to its earlier data.
                if (null == dtRef) return;
                // With isRef true, every non-inventory reference row starts checked, so OK returns
                // all fetched reference vouchers unless the user unchecks some.
                CreateCheckBoxTable(ref dtRef, true);
                // grdView_MouseDown and GetChitCDSelectedRow cast this DataSource back to
                // DataView, so it must stay a DataView.
                grid.DataSource = dtRef.DefaultView;
                view.PopulateColumns();
                this.grdView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;


                // The Columns indexer throws when a named column is absent. The exception lands in
                // the catch below and is shown as a message, and the rest of the column setup is
                // skipped.
                if (0 < view.Columns.Count)
                {
                    view.Columns["AMOUNT"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    view.Columns["AMOUNT"].DisplayFormat.FormatString = "N0";
                    view.Columns["AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    view.Columns["AMOUNT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                    view.Columns["CHIT_YMD"].DisplayFormat.FormatString = "d";
                    view.Columns["CHIT_YMD"].DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();

                    view.Columns["CHIT_CD"].Visible = false;
                    // The voucher type column is shown only when all types are listed; with a
                    // single type it holds the same value on every row.
                    view.Columns["CHIT_TYPE"].Visible = selectChitType == AM_Enums.전표종류.NONE ? true : false;
                    view.Columns["ISEXCEL"].Visible = false;
                    view.Columns["USERID"].Visible = false;
                    view.Columns["Modify_UserID"].Visible = false;
                    view.Columns["INVENTORY_CHITDETAIL_CD"].Visible = false;
                    view.Columns["RECENT_IP"].Visible = false;
                }

                DevExpress.XtraGrid.Columns.GridColumn gridColumn = view.Columns.ColumnByFieldName("CHIT_TYPE");
                if (gridColumn != null)
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    edit.HideSelection = true;
                    edit.ShowHeader = false;
                    edit.ShowPopupShadow = true;
                    edit.ShowDropDown = ShowDropDown.SingleClick;
                    edit.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Enter);
                    edit.AutoHeight = true;
                    edit.Appearance.Font = new Font("Verdana", 9f);
                    edit.Appearance.Options.UseFont = true;
                    edit.AppearanceDropDown.Font = new Font("Verdana", 9f);
                    edit.AppearanceDropDown.Options.UseFont = true;
                    edit.AppearanceDropDownHeader.Font = new Font("Verdana", 9f);
                    edit.AppearanceDropDownHeader.Options.UseFont = true;
                    edit.AppearanceFocused.Font = new Font("Verdana", 9f);
                    edit.AppearanceFocused.Options.UseFont = true;
                    edit.AppearanceReadOnly.Font = new Font("Verdana", 9f);
                    edit.AppearanceReadOnly.Options.UseFont = true;
                    edit.BestFitMode = BestFitMode.BestFitResizePopup;
                    edit.NullText = string.Empty;
                    edit.SearchMode = SearchMode.AutoComplete;
                    edit.ValidateOnEnterKey = true;
                    DataView chitType = CommonFunc.chitType;
                    edit.DataSource = chitType;
                    edit.ForceInitialize();
                    edit.PopulateColumns();

                    edit.DisplayMember = "NAME";
                    edit.ValueMember = "VALUE";

                    for (int i = 0; i < edit.Columns.Count; i++)
                    {
                        DevExpress.XtraEditors.Controls.LookUpColumnInfo item = edit.Columns[i];
                        String s = item.FieldName;

                        if ("NAME" != s)
                        {
                            item.Visible = false;
                        }

                    }

                    // CHIT_TYPE cells in the reference grid now show the NAME for each stored
                    // code, taken from the same shared chitType view as the top lookup.
                    gridColumn.ColumnEdit = edit;
                }

                DevExpress.XtraGrid.Columns.GridColumn isLockColumn = view.Columns.ColumnByFieldName("IS_LOCK");
                if (isLockColumn != null)
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    // IS_LOCK holds the strings '1' and '0'. The check editor maps these to
                    // checked and unchecked, so any other value shows as neither.
                    check.ValueChecked = "1";
                    check.ValueUnchecked = "0";

                    isLockColumn.OptionsColumn.ShowCaption = true;

                    // AllowEdit false keeps the lock flag read-only, and AllowSize false fixes its
                    // width.
                    isLockColumn.OptionsColumn.AllowEdit = false;
                    isLockColumn.OptionsColumn.AllowSize = false;
                    isLockColumn.ColumnEdit = check;
                }

                // Saved widths are looked up under the view's name, so each grid keeps its own
                // set.
                int[] columnWidths = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CHIT, view.Name);
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.grdViewRef.Columns)
                {
                    // A saved width is applied only when the stored array covers the column's
                    // AbsoluteIndex. Columns beyond its end keep their default width.
                    if (columnWidths != null && columnWidths.Length > col.AbsoluteIndex && 0 <= col.AbsoluteIndex)
                    {
                        int width = columnWidths[col.AbsoluteIndex];
                        col.Width = width;
                    }

                    col.OptionsColumn.AllowEdit = false;
                    if (col.FieldName.IndexOf("DEP_NAME_") != -1)
                    {
                        if (col.FieldName.IndexOf("DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages) != -1)
                            col.Visible = true;
                        else
                            col.Visible = false;
                    }

                    //여기서 적요언어 통합설정시 처리하는 부분.

                    if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                    {
                        // Every column whose name contains DESCRIPTION is hidden first. The lookup
                        // after the loop shows at most one language column again.
                        col.Visible = false;
                    }

                    // Example: typing "rent" in the auto filter row of a description column
                    // matches "Office rent May", not only values that start with "rent".
                    if (col.FieldName.Contains("DESCRIPTION")) col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;

                    // Example: with 10 visible columns, USERNM gets visible index 10 and moves to
                    // the last position.
                    if (col.FieldName.IndexOf("USERNM") != -1)
                    {
                        col.VisibleIndex = view.VisibleColumns.Count;
                    }
                    if (col.FieldName.IndexOf("Modify_UserNM") != -1)
                    {
                        col.VisibleIndex = view.VisibleColumns.Count;
                    }
                }

                // At most one language description column ends up visible: the configured language
                // if it exists, otherwise ENG, otherwise VIET.
                DevExpress.XtraGrid.Columns.GridColumn columnMGCD = view.Columns.ColumnByFieldName("DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages);
                if (columnMGCD != null)
                {
                    columnMGCD.Visible = true;
                }
                else
                {
                    if (view.Columns.ColumnByFieldName("DESCRIPTION_ENG") != null)
                    {
                        view.Columns["DESCRIPTION_ENG"].Visible = true;
                    }
                    else if (view.Columns.ColumnByFieldName("DESCRIPTION_VIET") != null)
                    {
                        view.Columns["DESCRIPTION_VIET"].Visible = true;
                    }
                    else
                    {

                    }
                }
            }
            catch (Exception exp)
            {
                Ne_MessageBox.Instance.show(exp.Message, "error");
            }
            finally
            {
                // This pairs with a UseOneConnection and a ShowWaitForm that getDataRef never
                // calls.
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Adds the Select column to the table it is given, so the DataSet's own table gains the
        /// column too. Rows are removed from that same table.
        /// </summary>
        private void CreateCheckBoxTable(ref DataTable tb, bool isRef = false)
        {
            // Adding a second column named Select throws, so each table can pass through here only
            // once. Every load in getData and getDataRef brings a newly fetched table.
            tb.Columns.Add("Select", typeof(bool));
            // The pick list is rebuilt on every load, so picks from an earlier search do not carry
            // over.
            RowHandleSelected.Clear();
            //get chit_cd of 'Inventory' Item

            string strSQL = "CALL getChitInventoryService('2','');";
            // The inventory list returned by getChitInventoryService('2','') supplies the CHIT_CD
            // and CHIT_DETAIL_CD pairs used for the three-way split below.
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSQL, Net_DB.Net_DB_Company);
            List<string> chits_cd = new List<string>();
            List<string> selected_chit_cd = new List<string>() { };

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                chits_cd.Add(ds.Tables[0].Rows[i]["CHIT_CD"].ToString());
                // chit_detail_cd may hold several codes joined by ';'; a row matches when its
                // CHIT_DETAIL_CD equals any one of them.
                if (chit_detail_cd.Split(';').Contains(ds.Tables[0].Rows[i]["CHIT_DETAIL_CD"].ToString()))
                    selected_chit_cd.Add(ds.Tables[0].Rows[i]["CHIT_CD"].ToString());
            }
            // Walks backwards so RemoveAt does not shift rows that are still to be visited.
            for (int i = tb.Rows.Count - 1; i >= 0; i--)
            {
                // Inventory vouchers tied to a different detail code are removed, those tied to
                // this form's chit_detail_cd start checked and are recorded as picked, and all
                // other rows start checked only in the reference grid.
                if (chits_cd.Contains(tb.Rows[i]["CHIT_CD"].ToString()) == true && selected_chit_cd.Contains(tb.Rows[i]["CHIT_CD"].ToString()) == false)
                {
                    // Example: with chit_detail_cd "D1;D2" and inventory pairs C1/D1 and C2/D9, a
                    // row for C1 stays and starts checked, and a row for C2 is removed.
                    tb.Rows.RemoveAt(i);
                }
                else if (chits_cd.Contains(tb.Rows[i]["CHIT_CD"].ToString()) == true && selected_chit_cd.Contains(tb.Rows[i]["CHIT_CD"].ToString()) == true)
                {
                    tb.Rows[i]["Select"] = true;
                    // Codes pre-checked here are reported on OK even if the user clicks nothing,
                    // because btnOk_Click reads RowHandleSelected for the main grid.
                    RowHandleSelected.Add(tb.Rows[i]["CHIT_CD"].ToString());
                }
                else
                {
                    if (isRef) tb.Rows[i]["Select"] = true;
                    else tb.Rows[i]["Select"] = false;
                }
            }
            // Select must sit at ordinal 0; the row copy in grdView_MouseDown writes it into slot
            // 0.
            tb.Columns["Select"].SetOrdinal(0);
        }

        /// <summary>
        /// MainGridView 데이터 설정
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="_chitType"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        private void setMainDataGridView(GridControl grid, AM_Enums.전표종류 _chitType, DateTime begin, DateTime end)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView view = (GridView)grid.DefaultView;
            // Column visibility uses the type read from the lookup again, while the query uses the
            // _chitType argument. getData passes the same parsed value for both.
            AM_Enums.전표종류 selectChitType = (AM_Enums.전표종류)(StringEx.ToInt32(lookUpEditChitType.EditValue.ToString()));

            // printDiffLanguage chooses which DataSet receives the result, and every getChit*Table
            // accessor reads from the same one.
            if (!printDiffLanguage)
            {
                // Arguments in order: begin date, end date, configured language, numeric type
                // code, an empty string and the global decision value.
                chitDS = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company,
                    begin,
                    end,
                    Utils.BaseSingleton<Config>.Instance.configData.languages,
                    (int)_chitType,
                    string.Empty,
                    Utils.BaseSingleton<GlobalData>.Instance.data.decision);
            }
            else
            {
                printChitDS = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company,
                   begin,
                   end,
                   Utils.BaseSingleton<Config>.Instance.configData.languages,
                   (int)_chitType,
                   string.Empty,
                   Utils.BaseSingleton<GlobalData>.Instance.data.decision);
            }

            // Null when the procedure result has no main table. The grid then keeps its old data
            // and RowHandleSelected is left unchanged.
            DataTable dt = this.getChitDataTable();
            if (null == dt) return;
            CreateCheckBoxTable(ref dt);
            // Bound to the table's DefaultView, which grdView_MouseDown later filters to hide
            // picked rows.
            grid.DataSource = dt.DefaultView;
            // PopulateColumns rebuilds the view's columns from the table and drops earlier column
            // settings, which is why every setting below is applied again after each load.
            view.PopulateColumns();
            // This sets grdView's option even when another grid is passed in.
            this.grdView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
           
            if (0 < view.Columns.Count)
            {
                // N0 rounds to whole numbers with group separators. For example, 1234567.4 shows
                // as 1,234,567 in an en-US culture.
                view.Columns["AMOUNT"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                view.Columns["AMOUNT"].DisplayFormat.FormatString = "N0";
                view.Columns["AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                view.Columns["AMOUNT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                // The d pattern shows a short date using the format provider from
                // AM_CommonAPI.GetDateTimeFormat.
                view.Columns["CHIT_YMD"].DisplayFormat.FormatString = "d";
                view.Columns["CHIT_YMD"].DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();

                // Hidden columns still hold their values, so GetRowCellValue can read CHIT_CD for
                // picks, highlighting and double clicks.
                view.Columns["CHIT_CD"].Visible = false;
                view.Columns["CHIT_TYPE"].Visible = selectChitType == AM_Enums.전표종류.NONE ? true : false;
                view.Columns["ISEXCEL"].Visible = false;
                view.Columns["USERID"].Visible = false;
                view.Columns["Modify_UserID"].Visible = false;
                view.Columns["INVENTORY_CHITDETAIL_CD"].Visible = false;
                view.Columns["RECENT_IP"].Visible = false;
            }

            DevExpress.XtraGrid.Columns.GridColumn gridColumn = view.Columns.ColumnByFieldName("CHIT_TYPE");
            if (gridColumn != null)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                edit.HideSelection = true;
                edit.ShowHeader = false;
                edit.ShowPopupShadow = true;
                edit.ShowDropDown = ShowDropDown.SingleClick;
                edit.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Enter);
                edit.AutoHeight = true;
                edit.Appearance.Font = new Font("Verdana", 9f);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceDropDown.Font = new Font("Verdana", 9f);
                edit.AppearanceDropDown.Options.UseFont = true;
                edit.AppearanceDropDownHeader.Font = new Font("Verdana", 9f);
                edit.AppearanceDropDownHeader.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9f);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9f);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.BestFitMode = BestFitMode.BestFitResizePopup;
                edit.NullText = string.Empty;
                edit.SearchMode = SearchMode.AutoComplete;
                edit.ValidateOnEnterKey = true;
                DataView chitType = CommonFunc.chitType;
                edit.DataSource = chitType;
                edit.ForceInitialize();
                edit.PopulateColumns();

                edit.DisplayMember = "NAME";
                edit.ValueMember = "VALUE";

                for (int i = 0; i < edit.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo item = edit.Columns[i];
                    String s = item.FieldName;

                    if ("NAME" != s)
                    {
                        item.Visible = false;
                    }

                }

                // CHIT_TYPE cells in the main grid now show names from the shared chitType view
                // instead of raw codes.
                gridColumn.ColumnEdit = edit;
            }

            DevExpress.XtraGrid.Columns.GridColumn isLockColumn = view.Columns.ColumnByFieldName("IS_LOCK");
            if (isLockColumn != null)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                check.ValueChecked = "1";
                check.ValueUnchecked = "0";

                isLockColumn.OptionsColumn.ShowCaption = true;

                isLockColumn.OptionsColumn.AllowEdit = false;
                isLockColumn.OptionsColumn.AllowSize = false;
                isLockColumn.ColumnEdit = check;
            }

            int[] columnWidths = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CHIT, view.Name);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.grdView.Columns)
            {
                // Saved widths are matched by AbsoluteIndex, so a change in the stored procedure's
                // column order applies widths to the wrong columns.
                if (columnWidths != null && columnWidths.Length > col.AbsoluteIndex && 0 <= col.AbsoluteIndex)
                {
                    int width = columnWidths[col.AbsoluteIndex];
                    col.Width = width;
                }

                col.OptionsColumn.AllowEdit = false;
                // Example: with languages KOR, DEP_NAME_KOR stays visible, while DEP_NAME_ENG and
                // DEP_NAME_VIET are hidden.
                if (col.FieldName.IndexOf("DEP_NAME_") != -1)
                {
                    if (col.FieldName.IndexOf("DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages) != -1)
                        col.Visible = true;
                    else
                        col.Visible = false;
                }

                //여기서 적요언어 통합설정시 처리하는 부분.

                if (col.FieldName.IndexOf("DESCRIPTION") > -1)
                {
                    col.Visible = false;
                }

                if (col.FieldName.Contains("DESCRIPTION")) col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;

                // IndexOf also matches "Modify_UserNM", so that column is moved twice.
                if (col.FieldName.IndexOf("USERNM") != -1)
                {
                    // User name columns are moved to the end of the visible columns.
                    col.VisibleIndex = view.VisibleColumns.Count;
                }
                if (col.FieldName.IndexOf("Modify_UserNM") != -1)
                {
                    col.VisibleIndex = view.VisibleColumns.Count;
                }
            }

            // Shows the description in the configured language, else English, else Vietnamese.
            DevExpress.XtraGrid.Columns.GridColumn columnMGCD = view.Columns.ColumnByFieldName("DESCRIPTION_" + Utils.BaseSingleton<Config>.Instance.configData.languages);
            if (columnMGCD != null)
            {
                columnMGCD.Visible = true;
            }
            else
            {
                if (view.Columns.ColumnByFieldName("DESCRIPTION_ENG") != null)
                {
                    view.Columns["DESCRIPTION_ENG"].Visible = true;
                }
                else if (view.Columns.ColumnByFieldName("DESCRIPTION_VIET") != null)
                {
                    view.Columns["DESCRIPTION_VIET"].Visible = true;
                }
                else
                {

                }
            }
        }
        #endregion

        #region DetailGridView 설정
        /// <summary>
        /// 상세 데이터 관리항목명, 계정명 언어 처리
        /// </summary>
        /// <param name="dt"></param>
        private void setDataProcessGridDetail(DataTable dt)
        {
            // A null or empty table does nothing, and managementTable keeps its earlier contents.
            if (dt != null && dt.Rows.Count > 0)
            {
                // The management list is fetched again on each call and replaces managementTable
                // before any lookups.
                DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetManagement_Info, Net_DB.Net_DB_Company,
                    new object[] { "1", Utils.BaseSingleton<Config>.Instance.configData.languages, "MG_CD != 'AUTO' AND MG_CD != '999'" });
                if (ds != null && ds.Tables.Count > 0)
                {
                    // A null result or one with no tables leaves the previous managementTable in
                    // place for the lookups below.
                    managementTable = ds.Tables[0];
                }

                foreach (DataRow row in dt.Rows)
                {
                    row.BeginEdit();
                    if (row.Table.Columns.Contains("MG_NM"))
                    {
                        // Only blank names are filled, so a name that came with the data is kept.
                        if (row["MG_NM"] != null && string.IsNullOrEmpty(row["MG_NM"].ToString()))
                        {
                            string mgCD = string.Empty;
                            if (row["MG_CD"] != null && !string.IsNullOrEmpty(row["MG_CD"].ToString()))
                            {
                                mgCD = row["MG_CD"].ToString();
                            }
                            // An empty MG_CD gives an empty name, because getMGCurrentDescription
                            // returns at once for empty input.
                            row["MG_NM"] = getMGCurrentDescription(mgCD);
                        }
                    }
                    if (row.Table.Columns.Contains("ACC_NM_DEBIT_KOR"))
                    {
                        // All three language columns receive the same chosen text, so whichever
                        // one the grid shows carries the configured language or its fallback.
                        row["ACC_NM_DEBIT_KOR"] = getLanguage(row, "ACC_NM_DEBIT_");
                    }
                    if (row.Table.Columns.Contains("ACC_NM_DEBIT_ENG"))
                    {
                        row["ACC_NM_DEBIT_ENG"] = getLanguage(row, "ACC_NM_DEBIT_");
                    }
                    if (row.Table.Columns.Contains("ACC_NM_DEBIT_VIET"))
                    {
                        row["ACC_NM_DEBIT_VIET"] = getLanguage(row, "ACC_NM_DEBIT_");
                    }
                    if (row.Table.Columns.Contains("ACC_NM_CREDIT_KOR"))
                    {
                        row["ACC_NM_CREDIT_KOR"] = getLanguage(row, "ACC_NM_CREDIT_");
                    }
                    if (row.Table.Columns.Contains("ACC_NM_CREDIT_ENG"))
                    {
                        row["ACC_NM_CREDIT_ENG"] = getLanguage(row, "ACC_NM_CREDIT_");
                    }
                    if (row.Table.Columns.Contains("ACC_NM_CREDIT_VIET"))
                    {
                        row["ACC_NM_CREDIT_VIET"] = getLanguage(row, "ACC_NM_CREDIT_");
                    }
                    row.EndEdit();
                }
            }
        }

        /// <summary>
        /// 관리항목 설명 언어별 리턴
        /// </summary>
        /// <param name="MG_CD"></param>
        /// <returns></returns>
        private string getMGCurrentDescription(string MG_CD)
        {
            if (string.IsNullOrEmpty(MG_CD)) return string.Empty;

            DataRow mgRow = null;
            if (managementTable != null && managementTable.Rows.Count > 0)
            {
                // MG_CD is placed inside quotes in the Select expression, so a code holding a
                // quote makes Select throw.
                DataRow[] rows = managementTable.Select("MG_CD = '" + MG_CD + "'");
                if (rows != null && rows.Length > 0)
                {
                    // If codes repeat in the management table, only the first match is used.
                    mgRow = rows[0];
                }
            }
            if (mgRow == null) return string.Empty;

            string ret = string.Empty;
            // DBNull.ToString gives an empty string, so null and blank descriptions are both
            // treated as absent.
            string kor = !(mgRow["MG_DESC_KOR"] == null || string.IsNullOrEmpty(mgRow["MG_DESC_KOR"].ToString())) ? mgRow["MG_DESC_KOR"].ToString() : string.Empty;
            string eng = !(mgRow["MG_DESC_ENG"] == null || string.IsNullOrEmpty(mgRow["MG_DESC_ENG"].ToString())) ? mgRow["MG_DESC_ENG"].ToString() : string.Empty;
            string viet = !(mgRow["MG_DESC_VIET"] == null || string.IsNullOrEmpty(mgRow["MG_DESC_VIET"].ToString())) ? mgRow["MG_DESC_VIET"].ToString() : string.Empty;

            // The configured language is tried last so it wins; the others serve only as
            // fallbacks. In Korean mode with only the English text present, the English text is
            // returned.
            switch (Utils.BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (viet != string.Empty) ret = viet;
                    if (eng != string.Empty) ret = eng;
                    if (kor != string.Empty) ret = kor;
                    break;
                // In English mode Vietnamese outranks Korean as the fallback, which is the reverse
                // of getLanguage.
                case "ENG":
                    if (kor != string.Empty) ret = kor;
                    if (viet != string.Empty) ret = viet;
                    if (eng != string.Empty) ret = eng;
                    break;
                case "VIET":
                    if (kor != string.Empty) ret = kor;
                    if (eng != string.Empty) ret = eng;
                    if (viet != string.Empty) ret = viet;
                    break;
            }
            // A configured language other than KOR, ENG or VIET matches no case and returns an
            // empty string.
            return ret;
        }

        /// <summary>
        /// DetailGridView 데이터 설정
        /// </summary>
        /// <param name="gridDT"></param>
        private void setDetailDataGridView(GridControl gridDT)
        {
            // Builds the detail grid from the detail table. The grid starts empty and shows lines
            // once a voucher filter replaces the placeholder.
            if (null == gridDT || null == gridDT.DefaultView) return;
            GridView view = (GridView)gridDT.DefaultView;
            DataTable dt = this.getChitDetailDataTable();
            if (null == dt) return;

            // DESCRIPTION2 is moved to ordinal 5 before the grid builds its columns, so it shows
            // as the sixth column.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (dt.Columns[i].ColumnName == "DESCRIPTION2")
                {
                    // SetOrdinal(5) throws when the table has fewer than six columns.
                    dt.Columns["DESCRIPTION2"].SetOrdinal(5);
                }
            }

            // Names are filled before binding, so the grid shows them when it first paints.
            setDataProcessGridDetail(dt);

            // A DataTable bound as a source is shown through its DefaultView, which is why the
            // RowFilter set below and in updateChitData narrows the rows in this grid.
            gridDT.DataSource = dt;
            view.PopulateColumns();

            // "1" is a placeholder code, so the detail grid starts empty until a voucher's filter
            // replaces it.
            dt.DefaultView.RowFilter = "CHIT_CD = '1'";

            DevExpress.XtraGrid.Columns.GridColumn gridColumn = view.Columns.ColumnByFieldName("CHIT_TYPE");
            if (gridColumn != null)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                edit.HideSelection = true;
                edit.ShowHeader = false;
                edit.ShowPopupShadow = true;
                edit.ShowDropDown = ShowDropDown.SingleClick;
                // Space closes the popup in the detail grid, while the main grid's type lookup
                // uses Enter.
                edit.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                edit.AutoHeight = true;
                edit.BestFitMode = BestFitMode.BestFitResizePopup;
                edit.NullText = string.Empty;
                edit.SearchMode = SearchMode.AutoComplete;
                edit.ValidateOnEnterKey = true;
                edit.DataSource = CommonFunc.chitType;
                edit.ForceInitialize();
                edit.PopulateColumns();

                edit.DisplayMember = "NAME";
                edit.ValueMember = "VALUE";

                for (int i = 0; i < edit.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo item = edit.Columns[i];
                    String s = item.FieldName;

                    if ("NAME" != s)
                    {
                        item.Visible = false;
                    }
                }

                gridColumn.ColumnEdit = edit;
            }

            gridColumn = view.Columns.ColumnByFieldName("DEPARTMENT_NAME");
            if (gridColumn != null)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                edit.HideSelection = true;
                edit.ShowHeader = false;
                edit.ShowPopupShadow = true;
                edit.ShowDropDown = ShowDropDown.SingleClick;
                edit.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);

                edit.AutoHeight = true;

                edit.Appearance.Font = new Font("Verdana", 9f);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceDropDown.Font = new Font("Verdana", 9f);
                edit.AppearanceDropDown.Options.UseFont = true;
                edit.AppearanceDropDownHeader.Font = new Font("Verdana", 9f);
                edit.AppearanceDropDownHeader.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9f);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9f);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.BestFitMode = BestFitMode.BestFitResizePopup;
                edit.NullText = string.Empty;
                edit.SearchMode = SearchMode.AutoComplete;
                edit.ValidateOnEnterKey = true;
                // The department lookup uses CommonFunc.원가대상정보 as its source and shows its NAME
                // for each stored VALUE.
                edit.DataSource = CommonFunc.원가대상정보;
                edit.ForceInitialize();
                edit.PopulateColumns();

                edit.DisplayMember = "NAME";
                edit.ValueMember = "VALUE";

                for (int i = 0; i < edit.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo item = edit.Columns[i];
                    String s = item.FieldName;

                    if ("NAME" != s)
                    {
                        item.Visible = false;
                    }
                }

                gridColumn.ColumnEdit = edit;
            }
            gridColumn = view.Columns.ColumnByFieldName("FC_RATE");
            if (gridColumn != null)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font(Common.currentFont, 9f);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
                edit.AppearanceReadOnly.Options.UseFont = true;
                // Common.NUMBER_DIGIT sets the decimals. With 2, a rate of 23145.5 shows as
                // 23,145.50 in an en-US culture.
                edit.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                edit.EditFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                edit.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
                edit.Mask.MaskType = MaskType.Numeric;
                edit.Mask.UseMaskAsDisplayFormat = true;
                gridColumn.ColumnEdit = edit;
            }

            gridColumn = view.Columns.ColumnByFieldName("FC_AMOUNT");
            if (gridColumn != null)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                edit.HideSelection = true;
                edit.AutoHeight = true;
                edit.ValidateOnEnterKey = true;
                edit.Appearance.Font = new Font(Common.currentFont, 9f);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                edit.EditFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                edit.Mask.EditMask = "N" + Common.NUMBER_DIGIT;
                edit.Mask.MaskType = MaskType.Numeric;
                edit.Mask.UseMaskAsDisplayFormat = true;
                gridColumn.ColumnEdit = edit;
            }

            gridColumn = view.Columns.ColumnByFieldName("FC_TYPE");
            if (gridColumn != null)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                edit.HideSelection = true;
                edit.ShowHeader = false;
                edit.ShowPopupShadow = true;
                edit.ShowDropDown = ShowDropDown.SingleClick;
                edit.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                edit.AutoHeight = true;
                edit.Appearance.Font = new Font("Verdana", 9f);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceDropDown.Font = new Font("Verdana", 9f);
                edit.AppearanceDropDown.Options.UseFont = true;
                edit.AppearanceDropDownHeader.Font = new Font("Verdana", 9f);
                edit.AppearanceDropDownHeader.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9f);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9f);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.BestFitMode = BestFitMode.BestFitResizePopup;
                edit.NullText = string.Empty;
                edit.SearchMode = SearchMode.AutoComplete;
                edit.ValidateOnEnterKey = true;

                DataTable source_type = new DataTable();
                source_type.Columns.Add("NAME");
                source_type.Columns.Add("VALUE");

                // Each currency code is stored as its own name, so NAME and VALUE are the same for
                // every entry.
                source_type.Rows.Add(new object[] { "USD", "USD" });
                source_type.Rows.Add(new object[] { "KRW", "KRW" });
                source_type.Rows.Add(new object[] { "EUR", "EUR" });
                source_type.Rows.Add(new object[] { "HKD", "HKD" });
                source_type.Rows.Add(new object[] { "JPY", "JPY" });
                // The blank entry lets a line carry no currency.
                source_type.Rows.Add(new object[] { "", "" });

                DataView source = new DataView(source_type);

                edit.DataSource = source;
                edit.ForceInitialize();
                edit.PopulateColumns();

                edit.DisplayMember = "NAME";
                edit.ValueMember = "VALUE";

                for (int i = 0; i < edit.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo item = edit.Columns[i];
                    String s = item.FieldName;

                    if ("NAME" != s)
                    {
                        item.Visible = false;
                    }

                }

                gridColumn.ColumnEdit = edit;
            }

            gridColumn = view.Columns.ColumnByFieldName("VAT");
            if (gridColumn != null)
            {
                gridColumn.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit editVAT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                // The text part is disabled, so the cell shows only the button labelled below.
                editVAT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                // The guard skips relabelling when the editor has no buttons, rather than indexing
                // an empty collection.
                if (editVAT.Buttons.Count > 0)
                {
                    editVAT.Buttons[0].Kind = ButtonPredefines.Glyph;
                    editVAT.Buttons[0].Caption = LanguageManager.Instance.getLanguage("lblVAT", true);
                }
                gridColumn.ColumnEdit = editVAT;
            }
            gridColumn = view.Columns.ColumnByFieldName("InventoryAsset");
            if (gridColumn != null)
            {
                gridColumn.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit InventoryAsset = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                InventoryAsset.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                if (InventoryAsset.Buttons.Count > 0)
                {
                    InventoryAsset.Buttons[0].Kind = ButtonPredefines.Glyph;
                    InventoryAsset.Buttons[0].Caption = LanguageManager.Instance.getLanguage("cbkProduct", true);
                }
                gridColumn.ColumnEdit = InventoryAsset;
            }

            gridColumn = view.Columns.ColumnByFieldName("VAT_ISFREE");
            if (gridColumn != null)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                edit.HideSelection = true;
                edit.ShowHeader = false;
                edit.ShowPopupShadow = true;
                edit.ShowDropDown = ShowDropDown.SingleClick;
                edit.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                edit.AutoHeight = true;
                edit.Appearance.Font = new Font("Verdana", 9f);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceDropDown.Font = new Font("Verdana", 9f);
                edit.AppearanceDropDown.Options.UseFont = true;
                edit.AppearanceDropDownHeader.Font = new Font("Verdana", 9f);
                edit.AppearanceDropDownHeader.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9f);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9f);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.BestFitMode = BestFitMode.BestFitResizePopup;
                edit.NullText = string.Empty;
                edit.SearchMode = SearchMode.AutoComplete;
                edit.ValidateOnEnterKey = true;

                edit.DataSource = CommonFunc.vatIsFree;
                edit.ForceInitialize();
                edit.PopulateColumns();

                edit.DisplayMember = "NAME";
                edit.ValueMember = "VALUE";

                for (int i = 0; i < edit.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo item = edit.Columns[i];
                    String s = item.FieldName;

                    if ("NAME" != s)
                    {
                        item.Visible = false;
                    }
                }

                gridColumn.ColumnEdit = edit;
            }

            gridColumn = view.Columns.ColumnByFieldName("HASINVENTORY");
            if (gridColumn != null)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                edit.HideSelection = true;
                edit.ShowHeader = false;
                edit.ShowPopupShadow = true;
                edit.ShowDropDown = ShowDropDown.SingleClick;
                edit.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                edit.AutoHeight = true;
                edit.Appearance.Font = new Font("Verdana", 9f);
                edit.Appearance.Options.UseFont = true;
                edit.AppearanceDropDown.Font = new Font("Verdana", 9f);
                edit.AppearanceDropDown.Options.UseFont = true;
                edit.AppearanceDropDownHeader.Font = new Font("Verdana", 9f);
                edit.AppearanceDropDownHeader.Options.UseFont = true;
                edit.AppearanceFocused.Font = new Font("Verdana", 9f);
                edit.AppearanceFocused.Options.UseFont = true;
                edit.AppearanceReadOnly.Font = new Font("Verdana", 9f);
                edit.AppearanceReadOnly.Options.UseFont = true;
                edit.BestFitMode = BestFitMode.BestFitResizePopup;
                edit.NullText = string.Empty;
                edit.SearchMode = SearchMode.AutoComplete;
                edit.ValidateOnEnterKey = true;

                edit.DataSource = CommonFunc.hasInventory;
                edit.ForceInitialize();
                edit.PopulateColumns();

                edit.DisplayMember = "NAME";
                edit.ValueMember = "VALUE";

                for (int i = 0; i < edit.Columns.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo item = edit.Columns[i];
                    String s = item.FieldName;

                    if ("NAME" != s)
                    {
                        item.Visible = false;
                    }
                }

                gridColumn.ColumnEdit = edit;
            }


            // These indexers throw if the detail table lacks any listed column, so the detail data
            // must carry all of them.
            view.Columns["DEPARTMENT_CD"].Visible = false;//デパートメントコード : mã ban ngành
            view.Columns["CHIT_TYPE"].Visible = false;//CHIT D区分 : Phân loại .
            view.Columns["VAT_TAXABLE_AMOUNT"].Visible = false;// 不課税取引金額 : số tiền giao dịch ko chịu thuế
            view.Columns["VAT_AMOUNT"].Visible = false;// 消費者税額 : tiền thuế tiêu dùng

            view.Columns["VAT_SERIAL_NO"].Visible = false;//登録番号 : Số đăng kí
            view.Columns["VAT_CHIT_NO"].Visible = false;//VAT source evidence number : số chứng từ gốc 
            view.Columns["VAT_YMD"].Visible = false;//VAT source evidence Date : Ngày chứng từ vat gốc
            view.Columns["VAT_ISFREE"].Visible = false;//非課税取引 : Giao dịch ko chịu thuế
            view.Columns["MG_CD"].Visible = false;
            view.Columns["CUSTOMER_CD"].Visible = false;
            view.Columns["CHIT_YMD"].Visible = false;
            view.Columns["BANK_CD"].Visible = false;
            view.Columns["CHIT_CD"].Visible = false;
            view.Columns["FC_RATE"].Visible = false;
            view.Columns["VAT_INFO_TYPE"].Visible = false;
            view.Columns["VAT_COMPANY_ISSUE"].Visible = false;
            view.Columns["VAT_TAXCD_COMP"].Visible = false;
            view.Columns["VAT_PRODUCT_NM"].Visible = false;
            view.Columns["VAT_ETC"].Visible = false;
            view.Columns["CHITDETAIL_CD"].Visible = false;
            view.Columns["VAT_INVOICE_CD"].Visible = false;
            view.Columns["VAT_INVOICE_NM"].Visible = false;
            view.Columns["TAX_CD"].Visible = false;
            view.Columns["VAT"].Visible = false;
            view.Columns["IS_NEXTVAT"].Visible = false;
            view.Columns["InventoryAsset"].Visible = false;
            view.Columns["FC_BANK_RATE"].Visible = false;
            view.Columns["FC_DATETIME"].Visible = false;
            view.Columns["CUSTOMER_OWN_CD"].Visible = false;
            view.Columns["BANK_OWN_CD"].Visible = false;
            view.Columns["INVENTORY_YMD"].Visible = false;
            view.Columns["UNDEFINE"].Visible = false;
            view.Columns["DESCRIPTION_VIET"].Visible = false;
            view.Columns["DESCRIPTION_KOR"].Visible = false;
            view.Columns["DESCRIPTION_ENG"].Visible = false;
            view.Columns["FC_SUM_AMOUNT"].Visible = false;
            view.Columns["FC_DETAIL_OF"].Visible = false;

            {
                view.Columns["AMOUNT"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                view.Columns["AMOUNT"].DisplayFormat.FormatString = "N0";
                view.Columns["AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                view.Columns["AMOUNT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                // The foreign currency columns use the currency format with Common.NUMBER_DIGIT
                // decimals, while AMOUNT shows whole numbers.
                view.Columns["FC_AMOUNT"].DisplayFormat.FormatString = "C" + Common.NUMBER_DIGIT;
                view.Columns["FC_AMOUNT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                view.Columns["FC_AMOUNT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                view.Columns["FC_RATE"].DisplayFormat.FormatString = "C" + Common.NUMBER_DIGIT;
                view.Columns["FC_RATE"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                view.Columns["FC_RATE"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                int[] columnWidths = Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CHIT, view.Name);
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
                {
                    if (columnWidths != null && columnWidths.Length > col.AbsoluteIndex && 0 <= col.AbsoluteIndex)
                    {
                        int width = columnWidths[col.AbsoluteIndex];
                        col.Width = width;
                    }

                    col.OptionsColumn.AllowEdit = false;
                    if (col.FieldName.IndexOf("DEP_NAME_") != -1)
                    {
                        if (col.FieldName.IndexOf("DEP_NAME_" + Utils.BaseSingleton<Config>.Instance.configData.languages) != -1)
                            col.Visible = true;
                        else
                            col.Visible = false;
                    }
                    // Example: with languages ENG, ACC_NM_DEBIT_ENG stays visible and the KOR and
                    // VIET debit columns are hidden. setDataProcessGridDetail has already put the
                    // chosen text into all three.
                    if (col.FieldName.IndexOf("ACC_NM_DEBIT_") != -1)
                    {
                        if (col.FieldName.IndexOf("ACC_NM_DEBIT_" + Utils.BaseSingleton<Config>.Instance.configData.languages) != -1)
                            col.Visible = true;
                        else
                            col.Visible = false;
                    }
                    if (col.FieldName.IndexOf("ACC_NM_CREDIT_") != -1)
                    {
                        if (col.FieldName.IndexOf("ACC_NM_CREDIT_" + Utils.BaseSingleton<Config>.Instance.configData.languages) != -1)
                            col.Visible = true;
                        else
                            col.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Brings the row for a voucher code into view after an editor save and reload. It scrolls
        /// only and does not change focus or selection.
        /// </summary>
        private void scrollToRowWithChitCD(GridView gridView, string strChitCD)
        {
            int rowHandle = -1;
            // The last matching row wins; with no match the first selected row is shown instead.
            for (int i = 0; i < gridView.RowCount; ++i)
            {
                DataRowView rowView = (DataRowView)gridView.GetRow(i);
                String n = rowView["CHIT_CD"].ToString();

                if (n == strChitCD) rowHandle = i;
            }
            if (rowHandle != -1)
            {
                // MakeRowVisible scrolls the grid as needed to show the row, and leaves the
                // focused row where it was.
                gridView.MakeRowVisible(rowHandle);
            }
            else
            {
                var rows = gridView.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    var index = rows[0];
                    gridView.MakeRowVisible(index);
                }
            }
        }
        #endregion
        /// <summary>
        /// 채크박스 그리기
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        /// <param name="Checked"></param>
        protected void DrawCheckBox(Graphics g, Rectangle r, bool Checked)
        {
            // A new view info and painter are created on each call from the shared chkedit, so no
            // paint state carries over between headers.
            CheckEditViewInfo info = chkedit.CreateViewInfo() as CheckEditViewInfo;
            CheckEditPainter painter = chkedit.CreatePainter() as CheckEditPainter;
            info.EditValue = Checked;
            info.Bounds = r;
            info.PaintAppearance.ForeColor = System.Drawing.Color.Black;
            // CalcViewInfo runs after Bounds and EditValue are set, because it lays out the glyph
            // from those values.
            info.CalcViewInfo(g);
            ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
            painter.Draw(args);
            // GraphicsCache is released here; the Graphics itself belongs to the grid's paint
            // event.
            args.Cache.Dispose();
        }

        /// <summary>
        /// 컬럼 헤더 체크박스 셋
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column == (sender as GridView).Columns["Select"])
            {
                // Clearing InnerElements removes the header's extra glyphs, such as sort
                // indicators, before the header is painted.
                e.Info.InnerElements.Clear();
                e.Info.Appearance.ForeColor = System.Drawing.Color.Blue;
                // Paints the header background and its blank caption first, and the check box is
                // drawn over it next.
                e.Painter.DrawObject(e.Info);

                // The header box shows checked only when every data row is checked; a grid with no
                // rows counts as all checked.
                DrawCheckBox(e.Graphics, e.Bounds, getCheckedCount(view) == view.DataRowCount);
                // Handled set to true stops the grid from painting the header again over the
                // custom drawing.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Header 체크박스 체크된 수
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        private int getCheckedCount(GridView gridView)
        {
            int result = 0;
            // Counts only data rows in the view, so rows hidden by a filter are not counted.
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                // Example: Select values true, null and false count as one. A null cell counts as
                // unchecked here, although grdView_MouseDown treats a null cell as checked.
                var value = gridView.GetRowCellValue(i, gridView.Columns["Select"]);
                if (value == null)
                {

                }
                else
                {
                    if (value.ToString().ToUpper() == "TRUE")
                        result++;
                }
            }

            return result;
        }

        private void CheckAll(GridView gridView)
        {
            // Check all rebuilds the pick list from the visible rows, so picks hidden by a filter
            // are dropped.
            RowHandleSelected.Clear();
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                // SetRowCellValue writes through to the bound DataRow, so the Select column in the
                // table changes as well.
                gridView.SetRowCellValue(i, gridView.Columns["Select"], true);
                // Only codes are recorded. Unlike a single check, rows are not selected in the
                // grid here.
                RowHandleSelected.Add(gridView.GetRowCellValue(i, gridView.Columns["CHIT_CD"]) + "");
            }
        }

        private void UnChekAll(GridView gridView)
        {
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                gridView.SetRowCellValue(i, gridView.Columns["Select"], false);
            }
            // Rows that were selected stay selected. Only the check marks and the pick list are
            // cleared.
            RowHandleSelected.Clear();

        }

        #region 스크롤링
        /// <summary>
        /// Row 선택
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="startRow"></param>
        /// <param name="endRow"></param>
        private void selectRows(GridView gridView, int startRow, int endRow)
        {
            // Both handles must be zero or more; a negative one means the mouse was not over a
            // data row.
            if (startRow > -1 && endRow > -1)
            {
                // BeginSelection and EndSelection group the clear and the range, so the grid
                // applies the whole change as one selection update.
                gridView.BeginSelection();
                gridView.ClearSelection();
                // The range includes both the start and the end handle.
                gridView.SelectRange(startRow, endRow);
                gridView.EndSelection();
            }
        }

        /// <summary>
        /// Row 마우스 클릭 정보 리턴
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int getRowAt(GridView gridView, int x, int y)
        {
            GridHitInfo info = gridView.CalcHitInfo(new Point(x, y));
            // The handle is negative when no data row is under the point, for example over the
            // auto filter row or empty space.
            return info.RowHandle;
        }
        #endregion
        #region 체크박스 스트링 리턴

        /// <summary>
        /// 언어별 문자 처리
        /// </summary>
        /// <param name="row"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        private string getLanguage(DataRow row, string str)
        {

            string ret = string.Empty;

            // A missing language column counts as empty and is skipped.
            string kor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string eng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string viet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            // Example: with ENG configured, an empty ENG value, KOR "A" and VIET "B", the result
            // is "A". Other configured languages return an empty string.
            switch (Utils.BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (viet != string.Empty) ret = viet;
                    if (eng != string.Empty) ret = eng;
                    if (kor != string.Empty) ret = kor;
                    break;
                // In English mode Korean outranks Vietnamese as the fallback.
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
            }
            return ret;
        }
        #endregion
       

        /// <summary>
        /// 전표 정보 셋팅
        /// </summary>
        /// <param name="gridView"></param>
        public void selectData(GridView gridView)
        {
            // A negative FocusedRowHandle, such as the auto filter row's, stops the method, as
            // does a grid with no focused column.
            if (null != gridView.FocusedColumn && gridView.FocusedRowHandle >= 0)
            {
                // These global flags are reset to false before any editor or allocation dialog
                // opens from here.
                Common.Twice = false;
                Common.Twince_Viet_Korean = false;
                Common.New_Transferslip_Form = false;
                Common.bPrintVoucher_USD = false;
                // GetRowCellValue by field name also reads hidden columns, so CHIT_CD can be read
                // even though the grid does not show it.
                string chitype = gridView.GetRowCellValue(gridView.FocusedRowHandle, "CHIT_TYPE").ToString();
                string chit_cd = gridView.GetRowCellValue(gridView.FocusedRowHandle, "CHIT_CD").ToString();
                // The parsed date is used only for the editor's date window in the single voucher
                // path below.
                DateTime chit_ymd = Common.StringToDateTime(gridView.GetRowCellValue(gridView.FocusedRowHandle, "CHIT_YMD").ToString());


                #region

                // Double clicking the voucher this dialog was opened for does nothing.
                if (chit_cd == this.chit_cd)
                    return;

                // With several rows selected in AUTO mode, the picked vouchers go to cost
                // allocation instead of being opened.
                if (gridView.SelectedRowsCount > 1 && this.chittype == AM_Enums.전표종류.AUTO)
                {
                    // The codes are taken from the grid's selected rows, not from the Select check
                    // marks.
                    List<string> ListChitChosed = GetProductSelectedRow(gridView);

                    if (!CheckPermission(ListChitChosed))
                    {
                        string mess = LanguageManager.Instance.getLanguage("MSG_Rule_Share", true);

                        // The English fallback text is used when the translation lookup returns an
                        // empty string.
                        if (mess == string.Empty) mess = "This cost is used, you can not allocate this cost on second times.";
                        Ne_MessageBox.Instance.show(mess);
                        return;
                    }

                    // The total is computed from the detail table before the dialog opens and
                    // handed to frmChoseTranfer's constructor.
                    double total = GetTotalChitDetail(ListChitChosed);
                    frmChoseTranfer frmshare = new frmChoseTranfer(total);
                    frmshare.StartPosition = FormStartPosition.CenterParent;
                    frmshare.eSelectShareOption += new frmChoseTranfer.SelectShareOption(frmChose_eSelectShareOption);

                    frmshare.ShowDialog();
                    // OK from the allocation dialog ends this dialog and raises SelectedChit; No
                    // opens the first voucher for editing; any other result leaves this dialog as
                    // it is.
                    if (frmshare.DialogResult == DialogResult.OK)
                    {
                        this.DialogResult = DialogResult.OK;

                        // The total is computed again here after the allocation dialog closes,
                        // using the detail table as it stands at that moment.
                        SelectedChit(ListChitChosed, ShareType, GetTotalChitDetail(ListChitChosed));
                        this.Close();
                    }
                    else if (frmshare.DialogResult == DialogResult.No)
                    {
                        // On No the editor opens the focused voucher with the dialog's picker
                        // range, unlike the single voucher path, which uses a window that starts
                        // at the voucher's own date.
                        FormCHIT_INPUT frmAccSelect = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(chitype), chit_cd, dateTimePickerBegin.Value, dateTimePickerEnd.Value);
                        frmAccSelect.WindowState = FormWindowState.Maximized;
                        if (null != frmAccSelect)
                        {
                            if (frmAccSelect.ShowDialog() == DialogResult.OK)
                            {
                                if (gridView.Name == this.grdView.Name)
                                    getData(gridControl);
                                else
                                    getDataRef(gridControlRef);
                                // The code returned by the editor is kept so grdView_RowStyle
                                // highlights that row after the reload.
                                chitCDNeedYellow = frmAccSelect.globalChitCD;
                                this.scrollToRowWithChitCD(gridView, chit_cd);
                            }
                        }
                        frmAccSelect = null;
                    }
                }
                else
                {
                    // An empty CHIT_CD or CHIT_TYPE text skips every action without a message.
                    if (null != chit_cd && chit_cd != string.Empty && null != chitype && chitype != string.Empty)
                    {
                        // The lookup confirms that the voucher is still present and not marked
                        // deleted before anything opens.
                        String strSql = "select chit_cd,AMOUNT from chitinfo where chit_cd='" + escapeSql(chit_cd) +
                            "' and (ISDEL IS NULL OR ISDEL != '1')";
                        DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSql, Net_DB.Net_DB_Company);
                        if (ds != null && ds.Tables.Count > 0)
                        {
                            // No row means the voucher is deleted or absent, which is reported as
                            // missing permission.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Only a non AUTO dialog with no Type opens the voucher; every
                                // other mode takes the allocation path, even for one selected row.
                                if (this.chittype != AM_Enums.전표종류.AUTO && Type == string.Empty)
                                {
                                    // The editor gets a seven day window starting at the voucher's
                                    // own date, so the voucher falls inside its search range.
                                    FormCHIT_INPUT frmAccSelect = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(chitype), chit_cd, chit_ymd, chit_ymd.AddDays(7));
                                    // Example: a voucher dated 10 March opens in the editor with a
                                    // range from 10 to 17 March.
                                    frmAccSelect.WindowState = FormWindowState.Maximized;
                                    if (null != frmAccSelect)
                                    {
                                        if (frmAccSelect.ShowDialog() == DialogResult.OK)
                                        {
                                            // Only the grid that was double clicked is reloaded.
                                            // The other grid keeps its rows and check marks.
                                            if (gridView.Name == this.grdView.Name)
                                                getData(gridControl);
                                            else
                                                getDataRef(gridControlRef);
                                            chitCDNeedYellow = frmAccSelect.globalChitCD;
                                            this.scrollToRowWithChitCD(gridView, chit_cd);
                                        }
                                    }
                                    frmAccSelect = null;
                                }
                                else
                                {
                                    List<string> ListChitChosed = GetProductSelectedRow(gridView);

                                    if (!CheckPermission(ListChitChosed))
                                    {
                                        string mess = LanguageManager.Instance.getLanguage("MSG_Rule_Share", true);

                                        if (mess == string.Empty) mess = "This cost is used, you can not allocate this cost on second times.";
                                        Ne_MessageBox.Instance.show(mess);
                                        return;
                                    }

                                    double total = GetTotalChitDetail(ListChitChosed);
                                    frmChoseTranfer frmshare = new frmChoseTranfer(total);
                                    frmshare.StartPosition = FormStartPosition.CenterParent;
                                    frmshare.eSelectShareOption += new frmChoseTranfer.SelectShareOption(frmChose_eSelectShareOption);

                                    frmshare.ShowDialog();
                                    if (frmshare.DialogResult == DialogResult.OK)
                                    {
                                        this.DialogResult = DialogResult.OK;
                                        SelectedChit(ListChitChosed, ShareType, GetTotalChitDetail(ListChitChosed));

                                        this.Close();
                                    }
                                    else if (frmshare.DialogResult == DialogResult.No)
                                    {
                                        FormCHIT_INPUT frmAccSelect = new FormCHIT_INPUT((AM_Enums.전표종류)Convert.ToInt16(chitype), chit_cd, dateTimePickerBegin.Value, dateTimePickerEnd.Value);
                                        frmAccSelect.WindowState = FormWindowState.Maximized;
                                        if (null != frmAccSelect)
                                        {
                                            if (frmAccSelect.ShowDialog() == DialogResult.OK)
                                            {
                                                if (gridView.Name == this.grdView.Name)
                                                    getData(gridControl);
                                                else
                                                    getDataRef(gridControlRef);
                                                chitCDNeedYellow = frmAccSelect.globalChitCD;
                                                this.scrollToRowWithChitCD(gridView, chit_cd);
                                            }
                                        }
                                        frmAccSelect = null;
                                    }
                                }
                            }
                            else
                            {
                                // Shown when the existence query returns a table with no rows.
                                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission", true));
                            }
                        }
                    }
                }
                #endregion
            }
        }

        private List<string> GetProductSelectedRow(GridView gridView)
        {
            List<string> ListChitChosed = new List<string>();
            // Each selected data row adds one code, so the list has SelectedRowsCount entries,
            // empty codes included.
            for (int idx = 0; idx < gridView.SelectedRowsCount; idx++)
            {

                // Selected handles are read again on each pass, so the list follows the grid's
                // selection order.
                int[] selRows = gridView.GetSelectedRows();
                int handle = selRows[idx];
                // A missing CHIT_CD adds an empty string rather than skipping the row.
                var chit_cd = gridView.GetRowCellValue(handle, gridView.Columns["CHIT_CD"]) ?? "";

                ListChitChosed.Add("" + chit_cd);
            }
            return ListChitChosed;
        }
        private List<string> GetChitCDSelectedRow(GridView gridView)
        {
            List<string> ListChitChosed = new List<string>();

            // The reference grid reports every row whose Select value is "True", filtered or not;
            // the main grid reports RowHandleSelected in pick order, skipping codes no longer in
            // its table.
            if (gridView.Name == this.grdViewRef.Name)
            {
                DataView dataVG = this.gridControlRef.DataSource as DataView;
                foreach (DataRow dr in dataVG.Table.Rows)
                {
                    string chit_cd = dr["CHIT_CD"].ToString();
                    // The Select value is compared in its string form. A DBNull value gives an
                    // empty string and is skipped.
                    if (dr["Select"].ToString() == "True")
                        ListChitChosed.Add(chit_cd);
                }
            }
            else
            {
                string chit_cd = "";
                // Searches the table's rows rather than the view, so codes hidden from the main
                // grid by the pick filter in grdView_MouseDown are still found.
                DataRowCollection rows = (gridView.DataSource as DataView).Table.Rows;

                foreach (string s in RowHandleSelected)
                {
                    for (int i = 0; i < rows.Count; i++)
                    {
                        // The inner loop stops at the first row with the code, so each entry of
                        // RowHandleSelected yields at most one code. A code listed twice is
                        // reported twice.
                        if (rows[i]["CHIT_CD"].ToString() == s.ToString())
                        {
                            chit_cd = rows[i]["CHIT_CD"].ToString();
                            ListChitChosed.Add(chit_cd);
                            break;
                        }
                    }
                }
            }

            return ListChitChosed;
        }
        private bool CheckHasDeletePermission(string ChitCD)
        {
            bool result = true;
            //get chitcd of 'Inventory': 2
            string strSQL = "CALL getChitInventoryService('2','');";
            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSQL, Net_DB.Net_DB_Company);
            var filter = string.Format("CHIT_CD='{0}'", ChitCD);
            // Returns false when the voucher belongs to the inventory list from
            // getChitInventoryService.
            if (ds.Tables[0].Select(filter).Count() > 0)
                result = false;
            return result;
        }
        private bool CheckPermission(List<string> ListChitChosed)
        {
            return true;
        }
        private double GetTotalChitDetail(List<string> chits)
        {
            double result = 0;
            DataTable dt = this.getChitDetailDataTable();
            DataRow[] drows;
            foreach (string s in chits)
            {
                // Throws if the detail table is null, so a search must have loaded chitDS or
                // printChitDS first.
                drows = dt.Select(string.Format("CHIT_CD='{0}'", s));
                // A code with no detail lines adds nothing, so vouchers outside the last search
                // count as zero.
                foreach (DataRow row in drows)
                {
                    // Only detail lines whose DEBIT account starts with one of these six codes are
                    // added up.
                    if (row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s151) || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s152)
                        || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s153) || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s154)
                        || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s155) || row["DEBIT"].ToString().StartsWith(Account_C200_Manager._s156))
                    {
                        // Example: picked lines with amounts 1,000 and 2,500 on matching debit
                        // accounts and 700 on another account give a total of 3,500.
                        result += StringEx.ToDouble(row["AMOUNT"].ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Set by the allocation dialog before it closes, so SelectedChit receives the option the
        /// user chose.
        /// </summary>
        void frmChose_eSelectShareOption(string sType)
        {
            this.ShareType = sType;
        }
        #region 전표 상세 정보 셋팅
        /// <summary>
        /// 전표 상세 정보 셋팅
        /// </summary>
        /// <param name="row"></param>
        private void updateChitData(string chitCD, DataRowView rowView)
        {
            DataTable dt1 = this.getChitDetailDataTable();
            DataTable dt2 = this.getChitDetailDescriptionTable();

            // The filter is left on the detail table's default view when this returns, which also
            // narrows what the detail grid shows.
            dt1.DefaultView.RowFilter = "CHIT_CD = '" + chitCD + "'";

            //supply info
            string DEBIT = "";
            string CREDIT = "";
            // With no detail line for the voucher, Rows[0] throws and DEBIT and CREDIT stay empty.
            try
            {
                // ToTable copies the rows left by the filter, in view order, and the first copy
                // supplies the values read below.
                DataRow rowSupply = dt1.DefaultView.ToTable().Rows[0];
                DEBIT = rowSupply["DEBIT"].ToString();
                CREDIT = rowSupply["CREDIT"].ToString();
            }
            catch (Exception) { }

            if (null != this.chitDS)
            {
                if (null != dt2)
                {
                    // Keys are CHITDETAIL_CD strings and values are the joined description text,
                    // built in the order dt2's view lists its rows.
                    Hashtable descMapping = new Hashtable();
                    string key = string.Empty;
                    // dt2.DefaultView is walked, so any RowFilter set on that view limits which
                    // descriptions are merged.
                    for (int i = 0; i < dt2.DefaultView.Count; i++)
                    {
                        DataRowView rowView2 = dt2.DefaultView[i];
                        DataRow row = rowView2.Row;
                        String chitDetailCD = row["CHITDETAIL_CD"].ToString();
                        string description = row["DESCRIPTION"].ToString();
                        // Several description rows for one detail line are joined with commas. For
                        // rows "a" and "b" the line's DESCRIPTION2 becomes "a,b".
                        if (descMapping.ContainsKey(chitDetailCD))
                        {
                            descMapping[chitDetailCD] = descMapping[chitDetailCD] + "," + description;
                        }
                        else
                        {
                            descMapping.Add(chitDetailCD, description);
                        }
                    }
                    // Walks every detail row, not only the filtered view, so all lines that have
                    // descriptions get DESCRIPTION2 filled.
                    foreach (DataRow row in dt1.Rows)
                    {
                        String chitDetailCD = row["CHITDETAIL_CD"].ToString();
                        if (descMapping.ContainsKey(chitDetailCD))
                        {
                            // The value is assigned rather than appended, so running this again on
                            // the same table gives the same text. The detail table must have a
                            // DESCRIPTION2 column.
                            row["DESCRIPTION2"] = descMapping[chitDetailCD].ToString();
                        }
                    }
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the field stays null and only the
            // base class disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The split container's first panel holds the type lookup, the date
        /// pickers and the search, OK and Cancel buttons, and the second holds the detail grid, the
        /// main grid and the reference group box. The names set here, such as gridControlRef and
        /// grdViewRef, are the strings the event handlers compare against.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchCHIT));
            this.plTop = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.lookUpEditChitType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlDetail = new DevExpress.XtraGrid.GridControl();
            this.grdViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.grbRef = new System.Windows.Forms.GroupBox();
            this.gridControlRef = new HideableGroupRowFooters.MyGridControl();
            this.grdViewRef = new HideableGroupRowFooters.MyGridView();
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditChitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.grbRef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRef)).BeginInit();
            this.SuspendLayout();
            // 
            // plTop
            // 
            this.plTop.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("plTop.Appearance.Font")));
            this.plTop.Appearance.Options.UseFont = true;
            this.plTop.Controls.Add(this.label1);
            this.plTop.Controls.Add(this.lookUpEditChitType);
            this.plTop.Controls.Add(this.btnCancel);
            this.plTop.Controls.Add(this.btnOk);
            this.plTop.Controls.Add(this.buttonSearch);
            this.plTop.Controls.Add(this.dateTimePickerBegin);
            this.plTop.Controls.Add(this.label5);
            this.plTop.Controls.Add(this.dateTimePickerEnd);
            this.plTop.Controls.Add(this.label3);
            resources.ApplyResources(this.plTop, "plTop");
            this.plTop.Name = "plTop";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lookUpEditChitType
            // 
            resources.ApplyResources(this.lookUpEditChitType, "lookUpEditChitType");
            this.lookUpEditChitType.Name = "lookUpEditChitType";
            this.lookUpEditChitType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.Appearance.Font")));
            this.lookUpEditChitType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditChitType.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.AppearanceDisabled.Font")));
            this.lookUpEditChitType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEditChitType.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.AppearanceDropDown.Font")));
            this.lookUpEditChitType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditChitType.Properties.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.AppearanceDropDownHeader.Font")));
            this.lookUpEditChitType.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEditChitType.Properties.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.AppearanceFocused.Font")));
            this.lookUpEditChitType.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEditChitType.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.AppearanceReadOnly.Font")));
            this.lookUpEditChitType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEditChitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Appearance.Font")));
            this.btnCancel.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnOk.Appearance.Font")));
            this.btnOk.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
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
            this.splMain.Panel2.Controls.Add(this.gridControlDetail);
            this.splMain.Panel2.Controls.Add(this.gridControl);
            this.splMain.Panel2.Controls.Add(this.grbRef);
            this.splMain.SplitterPosition = 46;
            // 
            // gridControlDetail
            // 
            resources.ApplyResources(this.gridControlDetail, "gridControlDetail");
            this.gridControlDetail.MainView = this.grdViewDetail;
            this.gridControlDetail.Name = "gridControlDetail";
            this.gridControlDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDetail});
            // 
            // grdViewDetail
            // 
            this.grdViewDetail.GridControl = this.gridControlDetail;
            this.grdViewDetail.Name = "grdViewDetail";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.TabStop = false;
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
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // grbRef
            // 
            this.grbRef.Controls.Add(this.gridControlRef);
            resources.ApplyResources(this.grbRef, "grbRef");
            this.grbRef.Name = "grbRef";
            this.grbRef.TabStop = false;
            // 
            // gridControlRef
            // 
            resources.ApplyResources(this.gridControlRef, "gridControlRef");
            this.gridControlRef.MainView = this.grdViewRef;
            this.gridControlRef.Name = "gridControlRef";
            this.gridControlRef.TabStop = false;
            this.gridControlRef.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewRef});
            // 
            // grdViewRef
            // 
            this.grdViewRef.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.ColumnFilterButton.Font")));
            this.grdViewRef.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdViewRef.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.ColumnFilterButtonActive.Font")));
            this.grdViewRef.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdViewRef.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.CustomizationFormHint.Font")));
            this.grdViewRef.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdViewRef.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.DetailTip.Font")));
            this.grdViewRef.Appearance.DetailTip.Options.UseFont = true;
            this.grdViewRef.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.Empty.Font")));
            this.grdViewRef.Appearance.Empty.Options.UseFont = true;
            this.grdViewRef.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.EvenRow.Font")));
            this.grdViewRef.Appearance.EvenRow.Options.UseFont = true;
            this.grdViewRef.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.FilterCloseButton.Font")));
            this.grdViewRef.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdViewRef.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.FilterPanel.Font")));
            this.grdViewRef.Appearance.FilterPanel.Options.UseFont = true;
            this.grdViewRef.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.FixedLine.Font")));
            this.grdViewRef.Appearance.FixedLine.Options.UseFont = true;
            this.grdViewRef.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.FocusedCell.Font")));
            this.grdViewRef.Appearance.FocusedCell.Options.UseFont = true;
            this.grdViewRef.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.FocusedRow.Font")));
            this.grdViewRef.Appearance.FocusedRow.Options.UseFont = true;
            this.grdViewRef.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.FooterPanel.Font")));
            this.grdViewRef.Appearance.FooterPanel.Options.UseFont = true;
            this.grdViewRef.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.GroupButton.Font")));
            this.grdViewRef.Appearance.GroupButton.Options.UseFont = true;
            this.grdViewRef.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.GroupFooter.Font")));
            this.grdViewRef.Appearance.GroupFooter.Options.UseFont = true;
            this.grdViewRef.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.GroupPanel.Font")));
            this.grdViewRef.Appearance.GroupPanel.Options.UseFont = true;
            this.grdViewRef.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.GroupRow.Font")));
            this.grdViewRef.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewRef.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.HeaderPanel.Font")));
            this.grdViewRef.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewRef.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.HideSelectionRow.Font")));
            this.grdViewRef.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdViewRef.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.HorzLine.Font")));
            this.grdViewRef.Appearance.HorzLine.Options.UseFont = true;
            this.grdViewRef.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.OddRow.Font")));
            this.grdViewRef.Appearance.OddRow.Options.UseFont = true;
            this.grdViewRef.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.Preview.Font")));
            this.grdViewRef.Appearance.Preview.Options.UseFont = true;
            this.grdViewRef.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.Row.Font")));
            this.grdViewRef.Appearance.Row.Options.UseFont = true;
            this.grdViewRef.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.RowSeparator.Font")));
            this.grdViewRef.Appearance.RowSeparator.Options.UseFont = true;
            this.grdViewRef.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.SelectedRow.Font")));
            this.grdViewRef.Appearance.SelectedRow.Options.UseFont = true;
            this.grdViewRef.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.TopNewRow.Font")));
            this.grdViewRef.Appearance.TopNewRow.Options.UseFont = true;
            this.grdViewRef.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.VertLine.Font")));
            this.grdViewRef.Appearance.VertLine.Options.UseFont = true;
            this.grdViewRef.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.Appearance.ViewCaption.Font")));
            this.grdViewRef.Appearance.ViewCaption.Options.UseFont = true;
            this.grdViewRef.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.AppearancePrint.EvenRow.Font")));
            this.grdViewRef.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdViewRef.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.AppearancePrint.FilterPanel.Font")));
            this.grdViewRef.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdViewRef.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.AppearancePrint.FooterPanel.Font")));
            this.grdViewRef.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdViewRef.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.AppearancePrint.GroupFooter.Font")));
            this.grdViewRef.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdViewRef.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.AppearancePrint.GroupRow.Font")));
            this.grdViewRef.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewRef.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.AppearancePrint.HeaderPanel.Font")));
            this.grdViewRef.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdViewRef.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.AppearancePrint.Lines.Font")));
            this.grdViewRef.AppearancePrint.Lines.Options.UseFont = true;
            this.grdViewRef.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.AppearancePrint.OddRow.Font")));
            this.grdViewRef.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdViewRef.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.AppearancePrint.Preview.Font")));
            this.grdViewRef.AppearancePrint.Preview.Options.UseFont = true;
            this.grdViewRef.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdViewRef.AppearancePrint.Row.Font")));
            this.grdViewRef.AppearancePrint.Row.Options.UseFont = true;
            this.grdViewRef.GridControl = this.gridControlRef;
            this.grdViewRef.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewRef.Name = "grdViewRef";
            this.grdViewRef.OptionsView.ShowGroupPanel = false;
            // 
            // FormSearchCHIT
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("FormSearchCHIT.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splMain);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "FormSearchCHIT";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
            this.plTop.ResumeLayout(false);
            this.plTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditChitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.grbRef.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRef)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
