/*
 * Shows and edits fixed-asset records in a DevExpress form, either for one asset code or for a
 * list of assets passed in by the caller. Each constructor runs InitializeComponent, sets the
 * input mode, VAT and chit context, then calls Init and arranges the layout. When the grid is
 * hidden, DrawForm or ResizeForm shrink or fix the form height, and VisibleButton shows either the
 * batch buttons or the single Save/Close pair. GetData binds the list returned by ProcessingList
 * through setGridData, which formats the rows, rebinds, hides internal columns and adds sums while
 * keeping focus and filters, and then sets column captions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq.Expressions;
using AccountManager.Class;
using Utils;
using static AccountManager.AM_Enums;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;

namespace AccountManager
{
    public partial class frmFixedAssetManager : DevExpress.XtraEditors.XtraForm
    {

        #region Events
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts as 조회. The default and the isAsset/vitual constructors set 입력, the last
        /// constructor sets 수정 and the asset-code constructor takes the caller's mode, while the
        /// first list constructor leaves it at 조회.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.조회;
        public event FixedAssetManager WorkFinished;
        /// <summary>
        /// Preset account code and amount, filled only by the isAsset/vitual constructor from
        /// faAccCD and faAmount.
        /// </summary>
        private string autoAccountCode = string.Empty;
        private double autoAmount = 0;
        private ChitInfo m_chitInfoIN = null;
        private ChitInfo m_chitInfoOUT = null;
        /// <summary>
        /// Read by ResizeForm; set to true by the first list constructor and taken from isAsset in
        /// the last constructor.
        /// </summary>
        private Boolean m_isAsset = false;
        private Boolean m_isClosingIN = false;                      // 입고마감
        private Boolean m_isClosingOUT = false;                     // 출고마감
        private Boolean m_hasChitIN = false;
        private Boolean m_hasChitOUT = false;
        private Boolean isAdded = false;
        /// <summary>
        /// Set only by the isAsset/vitual constructor; ResizeForm uses it to choose the fixed 720
        /// height.
        /// </summary>
        private Boolean m_vitual = false;
        #endregion

        #region Declare
        private int currentIndex = 0, index=0;
        /// <summary>
        /// Number of assets in the list handed to a list constructor, recorded at construction
        /// time.
        /// </summary>
        private int PreCountList = 0;
        private int startRowHandle = -1, currentRowHandle = -1;
        private string m_faCD = string.Empty, chitCDIN = string.Empty, chitCDOUT = string.Empty;
        private string m_state = string.Empty;
        private string F_A_globalChitCD = string.Empty;
        private string VatNumber = "" , VatYMD = "";
        /// <summary>
        /// State names with a single space at index 0 followed by four entries.
        /// </summary>
        private string[] sNAMESTATE = new string[] { " ","State_Use", "State_Pause", "State_Sell", "State_Disabled" };

        #endregion
        /// <summary>
        /// The list constructors store the caller's list reference here, so changes to its items
        /// are seen by the caller as well.
        /// </summary>
        private List<AccountManager.Class.FixedAssetManagement> tableAsset = new List<AccountManager.Class.FixedAssetManagement>();
        private DataSet chitDS = null;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSelectView = null;
        private string sInitStatusValue = String.Empty;
        /// <summary>
        /// Replaced with a new BindingSource on every setGridData call, so a reference kept from an
        /// earlier bind no longer drives the grid.
        /// </summary>
        private System.Windows.Forms.BindingSource sourceBinding = new BindingSource();
        public string globalFA_CD = string.Empty;
        public string sFA_BASEPRODUCT_CD = string.Empty;
        private string rightSideBarRowSelected = String.Empty;
        private string leftSideBarRowSelected = String.Empty;
        private int currenttab = 0;
        private string strChitDetailCD = string.Empty;
        private string _dateChit=string.Empty;
        private string _desc = string.Empty;
        private string _desc2_eng = string.Empty;
        /// <summary>
        /// True for every constructor except the parameterless one and the asset-code/grid-view
        /// one.
        /// </summary>
        private Boolean isCACall = false;
        public string TranferglobalChitCd = string.Empty; 
        #region constructor
        /// <summary>
        /// New-entry mode with no list. The grid is hidden and only Save/Close are shown; both
        /// m_isAsset and m_vitual are false here, so ResizeForm takes its last branch and removes
        /// the grid's height.
        /// </summary>
        public frmFixedAssetManager()
        {
            InitializeComponent();
            inputState = AM_Enums.입력상태.입력; 
            Init();
            gridControl.Visible = false;
            VisibleButton(false);
            ResizeForm();
        }
	    /// <summary>
	    /// Batch mode over a list of assets. The grid stays visible, so DrawForm keeps the full
	    /// height, and inputState is left at its 조회 default.
	    /// </summary>
	    public frmFixedAssetManager(List<AccountManager.Class.FixedAssetManagement> temp,string VATNUMBER,string VATYMD,string chitDetailCD,string dateChit,string desc,string desc2_eng)
        {
            InitializeComponent();
            tableAsset = temp;
            PreCountList = temp.Count;
            VatNumber = VATNUMBER;
            VatYMD = VATYMD;
            strChitDetailCD = chitDetailCD;
            gridControl.Visible = true;
            m_isAsset = true;
            _desc = desc;
            _desc2_eng = desc2_eng;
            _dateChit = dateChit;
            isCACall = true;
            Init();
            EnableControl(true);
            VisibleButton(true);
            DrawForm();
        }

        /// <summary>
        /// Opens one asset by code. Init runs before the VAT and chit-detail fields are assigned,
        /// so it still sees their initial empty values; getBasicData runs after they are set.
        /// </summary>
        public frmFixedAssetManager(string sFA_CD, DevExpress.XtraGrid.Views.Grid.GridView gridView, AM_Enums.입력상태 isInsertMode ,string VATNUMBER, string VATYMD, string chitDetailCD)
        {
            InitializeComponent();
            inputState = isInsertMode;
            gridSelectView = gridView;
            sourceBinding = new BindingSource();
            m_faCD = sFA_CD;
            Init();
            VatNumber = VATNUMBER;
            VatYMD = VATYMD;
            strChitDetailCD = chitDetailCD;
            gridControl.Visible = false;
            VisibleButton(false);
            getBasicData();
            DrawForm();
        }

        /// <summary>
        /// Starts a new asset with a preset account and amount. After the layout is set, it calls
        /// bnt_Insert_Click(null, null) to begin an insert as if the button were pressed. In 조회
        /// mode, VisibleButton(false) shows Save and Close, and the next statement hides Save
        /// again, so only Close remains.
        /// </summary>
        public frmFixedAssetManager(Boolean isAsset, Boolean vitual, AM_Enums.입력상태 chitInputState, string VATNUMBER, string VATYMD, string chitDetailCD, string faAccCD, double faAmount, string dateChit ,string desc , string desc2_eng)
        {
            InitializeComponent();
            inputState = AM_Enums.입력상태.입력;
            autoAccountCode = faAccCD;
            autoAmount = faAmount;
            sourceBinding = new BindingSource();
            m_vitual = vitual;
            _dateChit = dateChit;
            _desc = desc;
            _desc2_eng = desc2_eng;
            isCACall = true;
            Init();
            VatNumber = VATNUMBER;
            VatYMD = VATYMD;
            strChitDetailCD = chitDetailCD;
            EnableControl(false);
            if (chitInputState == AM_Enums.입력상태.조회) { VisibleButton(false); btnSave.Visible = false; } else { VisibleButton(true); }
            DrawForm();
            bnt_Insert_Click(null, null);
        }
        /// <summary>
        /// Edit mode (수정) over a caller-supplied list. The view-only case hides buttons the same
        /// way as the constructor above.
        /// </summary>
        public frmFixedAssetManager(Boolean isAsset,List<AccountManager.Class.FixedAssetManagement> temp,
            AM_Enums.입력상태 chitInputState, string VATNUMBER, string VATYMD, string chitDetailCD, string dateChit, string desc, string desc2_eng)
        {
            InitializeComponent();
            inputState = AM_Enums.입력상태.수정;
            tableAsset = temp;
            m_isAsset = isAsset;
            PreCountList = temp.Count;
            VatNumber = VATNUMBER;
            VatYMD = VATYMD;
            strChitDetailCD = chitDetailCD;
            _desc = desc;
            _desc2_eng = desc2_eng;
            _dateChit = dateChit;
            isCACall = true;
            Init();
            EnableControl(true);
            if (chitInputState == AM_Enums.입력상태.조회) { VisibleButton(false); btnSave.Visible = false; } else { VisibleButton(true); }
            DrawForm();
        }
        #endregion
        #region method

        /// <summary>
        /// Removes the grid's height from the form when the grid is hidden, for example 900 − 300 =
        /// 600. Each call subtracts again, so it must run only once per form.
        /// </summary>
        private void DrawForm()
        {
            if (!gridControl.Visible)
            {
                Height -= gridControl.Height;
            }
        }
        /// <summary>
        /// A hidden grid with the asset or virtual flag gives a fixed 720 height, and otherwise the
        /// grid height is subtracted. The first matching branch wins.
        /// </summary>
        private void ResizeForm()
        {
            if (!gridControl.Visible && m_isAsset)
            {
                Height = 720;
            }
            else if (!gridControl.Visible && m_vitual)
            {
                Height = 720;
            }
            else if (!gridControl.Visible)
            {
                Height -= gridControl.Height;
            }
        }
        /// <summary>
        /// The batch buttons and the Save/Close pair are always shown in opposite states.
        /// </summary>
        private void VisibleButton(Boolean show)
        {
            bnt_cancel.Visible = show;
            simpleButton1.Visible = show;
            simpleButton2.Visible = show;
            bnt_delete.Visible = show;
            bnt_saveAll.Visible = show;
            btnSave.Visible = !show;
            btnclose.Visible = !show;
        }
        /// <summary>
        /// Matches by substring, and the first test that fits wins, so a field name containing two
        /// of the fragments gets the caption of the earlier test. Fields that match none use their
        /// own name as the language key. The cast throws if DefaultView is not a GridView.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
           
            foreach (GridColumn col in gv.Columns)
            {
                if (col.FieldName.IndexOf("ACQ_MONEY") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACQMONEY", true) +"(VND)";
                        else if (col.FieldName.IndexOf("DEP_MONTH") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPMONTH", true);
                        else if (col.FieldName.IndexOf("HANG_MONEY") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblHANGMONEY", true);
                        else if (col.FieldName.IndexOf("QUANTITY") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
                        else if (col.FieldName.IndexOf("STATENAME") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblState", true);
                        else if (col.FieldName.IndexOf("FA_ACC_CD") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("FA_ACC_NM", true);
                        else if (col.FieldName.IndexOf("FADEP_ACC_CD") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_DepFixed", true);
                        else if (col.FieldName.IndexOf("FAEX_ACC_CD") > -1) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_ExpenseFixed", true);
                        else if (col.FieldName.IndexOf("TYPE_NM") > -1) col.Caption = "Type";
                        else col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
            }
        }
        
        /// <summary>
        /// Assigns group levels in argument order and skips names that have no column, so the
        /// levels stay contiguous; for ("A","X","B") with X missing, A gets 0 and B gets 1.
        /// </summary>
        private void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView dv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            int group = 0;
            foreach (string s in p)
            {
                if (dv.Columns[s] != null)
                {
                    dv.Columns[s].GroupIndex = group++;
                }
            }
            dv.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            dv.ExpandAllGroups();
        }
        /// <summary>
        /// Adds a total and a group sum for columns whose field name starts with ACQ_MONEY or
        /// HANG_MONEY. IndexOf == 0 means "starts with", so FC_ACQMONEY is not summed.
        /// </summary>
        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView dv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            string format = string.Empty;
            // Group sums are cleared once for the whole view before the loop adds them back.
            dv.GroupSummary.Clear();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in dv.Columns)
            {
                if (col.FieldName.IndexOf("ACQ_MONEY") == 0 || col.FieldName.IndexOf("HANG_MONEY") == 0)
                {
                    // Names that contain FC_ use Common.NUMBER_DIGIT decimals, and all others use
                    // N0, with no decimals.
                    if (col.FieldName.IndexOf("FC_") > -1) format = "N" + Common.NUMBER_DIGIT; else format = "N0";
                    // Existing summaries are cleared first so repeated reloads do not stack
                    // duplicate totals.
                    col.Summary.Clear();
                    DevExpress.XtraGrid.GridColumnSummaryItem item1 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + format + "}");
                    col.Summary.Add(item1);
                    DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + format + "}");
                    dv.GroupSummary.Add(item);
                }
            }
        }

        /// <summary>
        /// Changes the list items in place: it fills the display name of TYPE_NM from Type and
        /// rewrites the ACQ_YMD and USE_YMD strings as short dates in the current culture. A Type
        /// outside the four cases keeps its existing TYPE_NM.
        /// </summary>
        private void setDataProcess(List<AccountManager.Class.FixedAssetManagement> dv)
        {
            if (dv == null || !dv.Any()) return;

            foreach (AccountManager.Class.FixedAssetManagement row in dv)
            {
                switch (row.Type)
                {
                    case AM_Enums.입력상태.입력:
                        row.TYPE_NM = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_ENTER", true);
                        break;
                    case AM_Enums.입력상태.수정: //수정
                        row.TYPE_NM = BaseSingleton<LanguageManager>.Instance.getLanguage("UPDATE", true);
                        break;
                    case AM_Enums.입력상태.삭제: //삭제
                        row.TYPE_NM = BaseSingleton<LanguageManager>.Instance.getLanguage("btndelete", true);
                        break;
                    case AM_Enums.입력상태.조회: //보기상태
                        row.TYPE_NM = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_VIEW", true); ;
                        break;
                }
                if (row.ACQ_YMD != null && !string.IsNullOrEmpty(row.ACQ_YMD))
                {
                    row.ACQ_YMD = Common.StringToDateTime(row.ACQ_YMD).ToShortDateString();
                }

                if (row.USE_YMD != null && !string.IsNullOrEmpty(row.USE_YMD))
                {
                    row.USE_YMD = Common.StringToDateTime(row.USE_YMD).ToShortDateString();
                }
            }
        }

        /// <summary>
        /// Hides internal columns through grdView, looking each one up by name. Every name must
        /// exist after PopulateColumns, or the indexer returns null and the property access throws.
        /// CHITDETAIL_CD is hidden twice, which changes nothing.
        /// </summary>
        private void SetGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView dv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;


            grdView.Columns["FA_CD"].Visible = false;
            grdView.Columns["STATE"].Visible = false;
            grdView.Columns["EX_RATE"].Visible = false;
            grdView.Columns["DEPARTMENT_CD"].Visible = false;
            grdView.Columns["PE_MONTH"].Visible = false;
            grdView.Columns["STORE_CD"].Visible = false;
            grdView.Columns["CC_TYPE"].Visible = false;
            grdView.Columns["FC_TYPE"].Visible = false;
            grdView.Columns["CULTURE_CD"].Visible = false;
            grdView.Columns["STOP_YMD"].Visible = false;
            grdView.Columns["REASONSELL"].Visible = false;
            grdView.Columns["FC_ACQMONEY"].Visible = false;
            grdView.Columns["FA_PRODUCT_CD"].Visible = false;
            grdView.Columns["CHITCDINFO"].Visible = false;
            grdView.Columns["chitType"].Visible = false;
            grdView.Columns["CHITDETAIL_CD"].Visible = false;
            grdView.Columns["Type"].Visible = false;
            grdView.Columns["CHITDETAIL_CD"].Visible = false;
            // ACQ_MONEY is shown as a right-aligned number using the shared number format.
            grdView.Columns["ACQ_MONEY"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            grdView.Columns["ACQ_MONEY"].DisplayFormat.FormatString = Common.VarNumberFormatSharp;
            grdView.Columns["ACQ_MONEY"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grdView.Columns["ACQ_MONEY"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

            // Columns are best-fitted after hiding, so only the visible ones decide the widths.
            dv.BestFitColumns();
        }

  
        /// <summary>
        /// Rebinding resets the view, so the focused row and the auto-filter values are saved first
        /// and put back afterwards.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, List<AccountManager.Class.FixedAssetManagement> dv)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            // Saves the focused row handle, even though the variable is named topRowIndex.
            int topRowIndex = gv.FocusedRowHandle;

            // Copies the active filters into an array before rebinding, because PopulateColumns
            // rebuilds the column set and the live filter collection cannot be read back
            // afterwards.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] cfi = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gv.ActiveFilter.Count];
            int i = 0;
            for (; i < gv.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = gv.ActiveFilter[i];
                cfi[i] = info;
            }

            // Formats the rows before binding, so the grid shows the translated type names and
            // short dates.
            setDataProcess(dv);

            sourceBinding = new BindingSource();
            sourceBinding.DataSource = dv;
            grid.DataSource = sourceBinding;

            // Columns are created from the bound items' properties, and the attribute and summary
            // methods that follow depend on those names.
            gv.PopulateColumns();

            gv.ApplyFindFilter(gv.FindFilterText);
            SetGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // Restores focus only if the saved handle is still in range: a handle of 5 with 3 rows
            // left leaves the default focus.
            if (topRowIndex >= 0 && gv.RowCount > topRowIndex)
                gv.FocusedRowHandle = topRowIndex;

            for (i = 0; i < cfi.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = cfi[i];
                GridColumn col = gv.Columns[info.Column.FieldName];
                // Each saved filter is written back into the auto-filter row, matched by field
                // name. A filter whose column no longer exists is dropped without notice.
                if (col != null) gv.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// Shows a wait form while loading, and any exception is shown in a message box instead of
        /// being thrown. Captions are set in finally, after PopulateColumns has recreated the
        /// columns, so they are applied and the wait form closes even when loading fails.
        /// </summary>
        private void GetData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                setGridData(grid, ProcessingList());
            }
            catch (Exception ex) { BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK); }
            finally 
            {
                setLanguageforGridControl(grid); 
                Common.CloseWaitForm();
            }
        }
        #endregion
    }
}
