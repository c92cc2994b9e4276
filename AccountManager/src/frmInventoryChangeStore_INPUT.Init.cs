/*
 * Opens a maximized form for entering or viewing stock change vouchers of three kinds: store
 * transfer, amount change and quantity change. The entry constructors leave chitDS empty. The view
 * constructor calls ChangeStore_Select and names its four result tables so the getters can find
 * them by name. Every constructor then runs Init, which attaches handlers, places the window,
 * fills the lookups and the column checklist, and applies the per-company digit setting. The
 * change type, whether given to a constructor or picked in the type lookup, sets the caption and,
 * through setGrid_ByChangeType, which detail columns are shown, in what order, and which can be
 * edited. ShowDialog first checks one character of the user's menu access string, and every change
 * of the voucher date is checked against a cut-off between the new and old databases.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;


using Excel = Microsoft.Office.Interop.Excel;

namespace AccountManager
{
    public partial class frmInventoryChangeStore_INPUT : DevExpress.XtraEditors.XtraForm
    {
        public event DelegateChitInfo saveChitInfo;
        public event DelegateChitInfo deleteChitInfo;


        List<SimpleButton> buttonDescriptionList = new List<SimpleButton>();
        List<TextEdit> textBoxDescriptionList = new List<TextEdit>();
        List<LookUpEdit> lookUpEditDescriptionList = new List<LookUpEdit>();

        string prevFocusedColumnName = string.Empty;
        bool remainDebitCreditStatusError = false;         
        /// <summary>
        /// This working hashtable and its backup both start empty. The inventory and currency
        /// hashtables below follow the same working-and-backup pairing.
        /// </summary>
        Hashtable chitDetailDescriptionHashList = new Hashtable();
        Hashtable chitDetailDescriptionHashListBackup = new Hashtable();

        public string globalChitCD = string.Empty;
        public string globalChitNo = string.Empty;

        public string VATNUMBER = "";
        public string VATYMD = "";
        public int currentIndex = 9;

        /// <summary>
        /// All copy fields start empty and hasCopyOnGrid starts false, so nothing counts as copied
        /// when the form opens.
        /// </summary>
        private string currentCodeCopy = string.Empty;
        private string currentNMCopy = string.Empty;
        private bool hasCopyOnGrid = false;
        string currentColumnCopy = string.Empty;

        private string department_cd_cpy = string.Empty;

        private string description_viet_cpy = string.Empty; 
        private string description_eng_cpy = string.Empty;  
        private string description_kor_cpy = string.Empty;  
        private string quantity_cpy = string.Empty; 
        private string fc_unitprice_cpy = string.Empty; 
        private string unitprice_cpy = string.Empty;   
        private string fc_amount_cpy = string.Empty; 
        private string amount_cpy = string.Empty; 
        private string fc_type_cpy = string.Empty;

        private string product_cd_cpy = string.Empty;
        private string product_nm_cpy = string.Empty;
        
        private string store_from_cd_cpy = string.Empty;
        private string store_from_nm_cpy = string.Empty;
        private string store_to_cd_cpy = string.Empty;
        private string store_to_nm_cpy = string.Empty;
        // 적요 수.
        private int descriptionCount = 3;
        /// <summary>
        /// Defaults to 2 digits. Init sets it to 0, together with iNumberDegit2100, when the
        /// company code is 2100.
        /// </summary>
        private int i2NumberDegit = 2;

        /// <summary>
        /// Starts as NONE, but every constructor sets it to 입력 or 조회 before Init runs. The type
        /// lookup handler and setEnabledInputcontrols both read this state.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.NONE;
        
        private string oldChitNo = string.Empty;
        private string oldChitTy = string.Empty;

        private Hashtable inventoryDataHashList = new Hashtable();
        private Hashtable inventoryDataHashListBackup = new Hashtable();
        private Hashtable currencyDataHashList = new Hashtable();
        private Hashtable currencyDataHashListBackup = new Hashtable();

        /// <summary>
        /// Stays null in the entry constructors and is filled only by the view constructor, so all
        /// four table getters return null on a new voucher.
        /// </summary>
        private DataSet chitDS = null;
        private string isLock = string.Empty;
        // chitDataNumHash 전표 행의 갯수
        Hashtable chitDataNumList = new Hashtable();
        public bool bFixedMixVoucher = false;

        double amount_share = 0;
        public bool bBasicAccountCode = false;
        int iNumberDegit2100 = 0;

        /// <summary>
        /// These names are given to result sets 0 to 3 of ChangeStore_Select. The getters then look
        /// the tables up by these names, not by position.
        /// </summary>
        string CHANGE_STORE = "CHANGE_STORE";
        string CHANGE_STORE_DETAIL = "CHANGE_STORE_DETAIL";
        string CHANGE_STORE_DESCRIPTION = "CHANGE_STORE_DESCRIPTION";
        string CHANGE_STORE_DETAIL_DESCRIPTION = "CHANGE_STORE_DETAIL_DESCRIPTION";
        int Exratetype = 0;

        /// <summary>
        /// Starts a blank voucher in the 입력 state. The chit type keeps its field default and the
        /// type lookup is left unset.
        /// </summary>
        public frmInventoryChangeStore_INPUT()
        {
            InitializeComponent();
            this.inputState = AM_Enums.입력상태.입력;

            this.Init();
            setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
        }

        /// <summary>
        /// Builds the same blank entry form as the parameterless constructor.
        /// </summary>
        public frmInventoryChangeStore_INPUT(bool bEnabledChitType = false)
        {
            InitializeComponent();
            this.inputState = AM_Enums.입력상태.입력;

            this.Init();
            setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
        }

        public frmInventoryChangeStore_INPUT(AM_Enums.Change_Stock _changeType, DateTime fromDate, bool bEnabledChitType = false)
        {
            // The date is set before Init attaches the ValueChanged handler, so this starting date
            // does not pass through checkVoucherDate.
            InitializeComponent();

            dateTimePickerChit.Value = fromDate;
            this.inputState = AM_Enums.입력상태.입력;
            chitType = _changeType;
            
            this.Init();
            setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
            // Only a non-zero type is pushed into the lookup and locked as requested. A zero type
            // leaves the lookup editable and unset.
            if(AM_Enums.Change_Stock.NONE != chitType)
            {
                // The lookup holds the enum's integer value as a string, and the TextChanged
                // handler parses it back with ToInt32. Init has already attached that handler, so
                // a change in the shown text sets the caption and the grid layout.
                lookUpEditChitType.EditValue = ((int)chitType).ToString();
                lookUpEditChitType.Enabled = bEnabledChitType;
            }
        }

        public frmInventoryChangeStore_INPUT(AM_Enums.Change_Stock _changeType, string _chitCD, DateTime _dateTimeBegin, DateTime _dateTimeEnd)
        {
            // Opens an existing voucher for viewing in the 조회 state. The date range and the
            // voucher code are both used to select its data.
            InitializeComponent();
            this.dateTimeBegin = _dateTimeBegin;
            this.dateTimeEnd = _dateTimeEnd;
            this.chitType = _changeType;

            globalChitCD = _chitCD;
            this.inputState = AM_Enums.입력상태.조회; //input 상태

            // The procedure takes dates as yyyyMMdd strings. Single quotes in the voucher code are
            // doubled, so a code like A'1 is sent as 'A''1'. A null code is sent as ''.
            string sp = string.Format("call ChangeStore_Select('{0}','{1}','{2}','{3}')",
                                                     _dateTimeBegin.ToString("yyyyMMdd"),
                                                      _dateTimeEnd.ToString("yyyyMMdd"),
                                                      Config.Instance.configData.languages,
                                                      (_chitCD ?? string.Empty).Replace("'", "''")
                                                      );
            // Any failure here leaves chitDS null. The form still opens, but with no voucher data.
            chitDS = Net_Procedur.Instance.execute(sp);

            // The table renames run only when execute returned a data set. The renames must run
            // before Init, because the getters look tables up by these names.
            if (null != chitDS)
            {
                chitDS.Tables[0].TableName = CHANGE_STORE;
                chitDS.Tables[1].TableName = CHANGE_STORE_DETAIL;
                chitDS.Tables[2].TableName = CHANGE_STORE_DESCRIPTION;
                chitDS.Tables[3].TableName = CHANGE_STORE_DETAIL_DESCRIPTION;
            }

            if (null == chitDS)
            {
                // A null voucher code adds nothing to the log text, so only the bracketed marker
                // is written.
                Utils.Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, _chitCD + " [ No Chit Data ]");
            }

            // Init runs whether or not data was loaded, so a failed load still gives a working
            // form with empty getters.
            this.Init();
            
            // In the 조회 state this passes false, unlike the entry constructors, which pass true.
            setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
        }

        public new DialogResult ShowDialog()
        {
            // ShowDialog is hidden with new, so the permission check runs only when the call goes
            // through this class's type. A call through a Form reference skips it.
            if (!isAccess())
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission", true), Utils.MessageBoxExButton.OK);

                return DialogResult.Abort;
            }
            return base.ShowDialog();
        }

        public new DialogResult ShowDialog(IWin32Window owner)
        {
            // Same check as the parameterless overload. Abort is returned without the form ever
            // being shown, so callers can read Abort as no permission.
            if (!isAccess())
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission", true), Utils.MessageBoxExButton.OK);
                return DialogResult.Abort;
            }

            return base.ShowDialog(owner);
        }

        private bool isAccess()
        {
            string mode = "0";
                       
            // Reads the 11th character (zero-based index 10) of the user's menu access string.
            // Only "1" grants access. A string of 10 characters or fewer has no such position and
            // is treated as allowed.
            int accessPosition = 10;
            if (Common.varUserAccessMenuCode.Length > accessPosition)
            {
                mode = Common.varUserAccessMenuCode.Substring(accessPosition, 1);
            }
            else
            {
                mode = "1";
            }

            // For example, a code whose eleventh character is "1" opens the form, while "0" or any
            // other character makes ShowDialog return Abort. The comparison is by string value.
            if ("1" != mode)
                return false;

            return true;
        }

        /// <summary>
        /// Returns result set 0 of ChangeStore_Select, which the view constructor renamed
        /// CHANGE_STORE.
        /// </summary>
        public DataTable getChitDataTable()
        {
            DataTable result = null;

            string chitTable = CHANGE_STORE;

            if (null != chitDS && chitDS.Tables.Contains(chitTable))
            {
                result = chitDS.Tables[chitTable];
            }

            return result;
        }

        /// <summary>
        /// Returns result set 1. setGrid_ByChangeType uses it to reorder the table's columns to
        /// match the grid.
        /// </summary>
        public DataTable getChitDetailDataTable()
        {
            DataTable result = null;

            string chitDetailTable = CHANGE_STORE_DETAIL;

            if (null != chitDS && chitDS.Tables.Contains(chitDetailTable))
            {
                result = chitDS.Tables[chitDetailTable];
            }

            return result;
        }

        /// <summary>
        /// Returns result set 2, renamed CHANGE_STORE_DESCRIPTION.
        /// </summary>
        public DataTable getChitDescriptionTable()
        {
            DataTable result = null;

            string chitDescriptionTable = CHANGE_STORE_DESCRIPTION;

            if (null != chitDS && chitDS.Tables.Contains(chitDescriptionTable))
            {
                result = chitDS.Tables[chitDescriptionTable];
            }

            return result;
        }

        /// <summary>
        /// Returns result set 3, renamed CHANGE_STORE_DETAIL_DESCRIPTION.
        /// </summary>
        public DataTable getChitDetailDescriptionTable()
        {
            DataTable result = null;

            string chitDetailDescription = CHANGE_STORE_DETAIL_DESCRIPTION;

            if (null != chitDS && chitDS.Tables.Contains(chitDetailDescription))
            {
                // Each getter returns null when no voucher data was loaded or the named table is
                // absent. Callers must check for that.
                result = chitDS.Tables[chitDetailDescription];
            }

            return result;
        }

        private void Init()
        {
            Common.SetFont(this);

            // Handlers are attached before initControl fills the lookups, so any value change that
            // initControl causes already reaches those handlers. registEvent must run only once,
            // or each handler would fire twice.
            this.registEvent();

            SetLocation();

            initControl();
            // For company 2100, both digit counts are forced to 0. This runs after initControl, so
            // anything initControl formats still uses the default of 2.
            if (Config.Instance.configData.companyCD == "2100")
                i2NumberDegit = iNumberDegit2100 = 0;
        }

        private void SetLocation()
        {
            this.WindowState = FormWindowState.Maximized;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
        }
        private void initControl()
        {
            setComboBoxItems();

            grdView.Tag = Common.NotHiddenZero;
            setLookUpEditItems(this.lookUpEditDescription, CommonFunc.국가별언어정보);
            filterLookupEditDescription(this.lookUpEditDescription);

            // This handler is attached before ItemIndex is set to 0, so selecting the first item
            // already goes through lookUpEdit_EditValueChanged.
            this.lookUpEditDescription.EditValueChanged += new EventHandler(lookUpEdit_EditValueChanged);
            lookUpEditDescription.ItemIndex = 0;
            // Companies of the VIET type get no description language picker and no button for it.
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
            {
                lookUpEditDescription.Visible = false;
                buttonDescription.Visible = false;
            }

            // User level "41" gets a read-only form, with save and modify disabled.
            if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
            {
                buttonModify.Enabled = false;
                buttonSave.Enabled = false;
                buttonModify.Enabled = false;
            }

            // The type lookup is filled after registEvent, so its TextChanged handler is already
            // in place when a type is later set.
            setLookUpEditItems(lookUpEditChitType, CommonFunc.changeStockType);
            setChkcb_Columns();
        }

        private void setChkcb_Columns()
        {
            // Clearing first means a repeated call rebuilds the four items instead of adding more.
            // All items start unchecked and enabled, and their captions are localized.
            ChkCb_colums_edit.Properties.Items.Clear();
            ChkCb_colums_edit.Properties.SelectAllItemCaption = string.Format("({0})", LanguageManager.Instance.getLanguage("MsgSelectedAll", true));
            string viet = LanguageManager.Instance.getLanguage("DESCRIPTION2", true) + " " + LanguageManager.Instance.getLanguage("lblVIET", true);
            string eng = LanguageManager.Instance.getLanguage("DESCRIPTION2", true) + " " + LanguageManager.Instance.getLanguage("lblENG", true);
            string kor = LanguageManager.Instance.getLanguage("DESCRIPTION2", true) + " " + LanguageManager.Instance.getLanguage("lblKOR", true);
            string fc_type = LanguageManager.Instance.getLanguage("FC_TYPE", true);        
            // This order fixes the item indexes that ChkCb_VisibleColumns reads.
            string[] chk = { viet, eng, kor, fc_type };
            foreach (string sText in chk)
            {
                ChkCb_colums_edit.Properties.Items.Add(sText, CheckState.Unchecked, true);
            }
        }

        /// <summary>
        /// The parameter has the same name as the form's field, so the control that is passed in is
        /// filtered. Only companies of the VIET_ENG type are affected, and Korean is removed from
        /// the choices.
        /// </summary>
        private void filterLookupEditDescription(LookUpEdit lookUpEditDescription)
        {
            DataView dv = lookUpEditDescription.Properties.DataSource as DataView;
            string filterString = string.Empty;
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG)
            {
                filterString = "'KOR'";
                // Appends to an existing RowFilter. If the filter is empty, the result starts with
                // " and" and is not a valid expression. dv is assumed to be a DataView.
                dv.RowFilter = dv.RowFilter + " and VALUE NOT IN (" + filterString + ")";
            }
        }

        private void registEvent()
        {
            // Both the chit type combo and the chit type lookup get handlers. Only the lookup
            // handler rebuilds the grid layout.
            btn_ChitNoManage.Click += new System.EventHandler(btn_ChitNoManage_Click);
            this.LocationChanged += new System.EventHandler(frmProdutInput_LocationChanged);
            this.Shown += new System.EventHandler(frmInventoryChangeStore_INPUT_Shown);
            this.FormClosed += new FormClosedEventHandler(frmInventoryChangeStore_INPUT_FormClosed);
            this.KeyDown += new KeyEventHandler(frmInventoryChangeStore_INPUT_KeyDown);
            buttonDescription.Click += new System.EventHandler(this.AddDescription_Click);
            buttonModify.Click += new EventHandler(this.buttonModify_Click);
            buttonSave.Click += new EventHandler(this.buttonSave_Click);
            buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            buttonAutoInputChitNo.Click += new EventHandler(this.buttonAutoInputChitNo_Click);
            buttonPrint.Click += new EventHandler(buttonPrint_Click);

            grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.grdView_FocusedRowChanged);

            grdView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(grdView_FocusedColumnChanged);
            grdView.CellValueChanged += new CellValueChangedEventHandler(grdView_CellValueChanged);
            grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            cb_chitType.SelectedIndexChanged += new System.EventHandler(cb_chitType_SelectedIndexChanged);
            dateTimePickerChit.ValueChanged += new EventHandler(dateTimePickerChit_ValueChanged);
            ChkCb_colums_edit.CloseUp+=new DevExpress.XtraEditors.Controls.CloseUpEventHandler(ChkCb_colums_edit_CloseUp);
            btnSelect_ChitNo_Style.Click += new System.EventHandler(btnSelect_ChitNo_Style_Click);
            lookUpEditChitType.TextChanged += new EventHandler(lookUpEditChangeType_TextChanged);
        }

        private void lookUpEditChangeType_TextChanged(object sender, EventArgs e)
        {
            if (inputState == AM_Enums.입력상태.입력 || inputState == AM_Enums.입력상태.입력)
            {
                // The change type is taken from the lookup only while entering or editing. In
                // other states, the type given to the constructor is kept for the caption and the
                // grid layout.
                AM_Enums.Change_Stock chitType = (AM_Enums.Change_Stock)lookUpEditChitType.EditValue.ToString().ToInt32();

                this.chitType = chitType;
            }

            // Only the three listed types change the caption. NONE and any other value leave the
            // current text.
            switch (chitType)
            {
                case AM_Enums.Change_Stock.Change_Amount:
                    this.Text = LanguageManager.Instance.getLanguage("rpt_txttitle_06", true);
                    break;
                case AM_Enums.Change_Stock.Change_Store:
                    this.Text = LanguageManager.Instance.getLanguage("rpt_txttitle_07", true);
                    break;
                case AM_Enums.Change_Stock.Change_Quantity:
                    this.Text = LanguageManager.Instance.getLanguage("rpt_txttitle_08", true);
                    break;
            }
            // Runs on every text change of the lookup, so the grid is rebuilt each time the type
            // changes.
            setGrid_ByChangeType();
        }

        /// <summary>
        /// Builds one of three fixed layouts, picked by chitType. Each layout is three parallel
        /// lists: field names, edit flags and captions. For Change_Store, STORE_FROM_CD at list
        /// index 0 gets VisibleIndex 1 and is editable, while STORE_FROM_NM at index 1 gets
        /// VisibleIndex 2 and is read-only.
        /// </summary>
        private void setGrid_ByChangeType()
        {
            #region 수정

            List<string> columnListStoreChange = new List<string>() { "STORE_FROM_CD","STORE_FROM_NM", "STORE_TO_CD", "STORE_TO_NM", "PRODUCT_CD", "PRODUCT_NM",
                                                                       "QUANTITY", "UNIT_PRICE", "UNIT_PRICE_FC","AMOUNT","FC_AMOUNT"};
            List<string> visibledListStoreChange = new List<string>() { "1","0","1","0","1", "0","1","0","0","0","0"};
            List<string> titleListStoreChange = new List<string>() {LanguageManager.Instance.getLanguage("STORE_FROM_CD", true),
                                                            LanguageManager.Instance.getLanguage("STORE_FROM_NM", true),
                                                            LanguageManager.Instance.getLanguage("STORE_TO_CD", true),
                                                            LanguageManager.Instance.getLanguage("STORE_TO_NM", true),
                                                            LanguageManager.Instance.getLanguage("PRODUCT_CD", true),
                                                            LanguageManager.Instance.getLanguage("PRODUCT_NM", true),
                                                            LanguageManager.Instance.getLanguage("QUANTITY", true),
                                                            LanguageManager.Instance.getLanguage("UNIT_PRICE", true),
                                                            LanguageManager.Instance.getLanguage("UNIT_PRICE_FC", true),
                                                            LanguageManager.Instance.getLanguage("AMOUNT", true),
                                                            LanguageManager.Instance.getLanguage("FC_AMOUNT", true)};

            // In the amount change layout, only PRODUCT_CD, STORE_FROM_CD, UNIT_PRICE_ADJUST and
            // AMOUNT_ADJUST are editable. STORE_FROM_CD is captioned STORE_CD here.
            List<string> columnListStoreChangeGo = new List<string>() {"PRODUCT_CD","PRODUCT_NM",
                                                             "STORE_FROM_CD","UNIT_NM",
                                                             "QUANTITY","UNIT_PRICE","AMOUNT",
                                                             "UNIT_PRICE_ADJUST","AMOUNT_ADJUST",
                                                             "UNIT_PRICE_AFTER","AMOUNT_AFTER"};
            // 보여지기 여부 1 : 보임, 0 : 숨김.
            List<string> visibledListStoreChangeGo = new List<string>() { "1", "0", "1", "0", "0","0","0","1", "1", "0", "0"};
            List<string> titleListStoreChangeGo = new List<string>() {LanguageManager.Instance.getLanguage("PRODUCT_CD", true),
                                                            LanguageManager.Instance.getLanguage("PRODUCT_NM", true),
                                                            LanguageManager.Instance.getLanguage("STORE_CD", true),
                                                            LanguageManager.Instance.getLanguage("lblUNIT", true),
                                                            LanguageManager.Instance.getLanguage("QUANTITY", true),
                                                            LanguageManager.Instance.getLanguage("UNIT_PRICE", true) + " " + LanguageManager.Instance.getLanguage("lblADJUST_BEFOR", true),
                                                            LanguageManager.Instance.getLanguage("AMOUNT", true) + " " + LanguageManager.Instance.getLanguage("lblADJUST_BEFOR", true),
                                                            LanguageManager.Instance.getLanguage("UNIT_PRICE", true) + " " + LanguageManager.Instance.getLanguage("lblADJUST", true),
                                                            LanguageManager.Instance.getLanguage("AMOUNT", true) + " " + LanguageManager.Instance.getLanguage("lblADJUST", true),
                                                            LanguageManager.Instance.getLanguage("UNIT_PRICE", true) + " " + LanguageManager.Instance.getLanguage("lblADJUST_AFTER", true),
                                                            LanguageManager.Instance.getLanguage("AMOUNT", true) + " " + LanguageManager.Instance.getLanguage("lblADJUST_AFTER", true)};

            // In the quantity change layout, which has ten entries, only PRODUCT_CD, STORE_FROM_CD
            // and QUANTITY_ADJUST are editable.
            List<string> columnListProductType = new List<string>() {"PRODUCT_CD","PRODUCT_NM",
                                                             "STORE_FROM_CD","UNIT_NM",
                                                             "QUANTITY","QUANTITY_ADJUST","QUANTITY_AFTER",
                                                            "UNIT_PRICE","UNIT_PRICE_AFTER","AMOUNT"};

            // 보여지기 여부 1 : 보임, 0 : 숨김.
            List<string> visibledListProductType = new List<string>() { "1", "0", "1", "0", "0","1","0","0", "0", "0"};
            List<string> titleListProductType = new List<string>() {LanguageManager.Instance.getLanguage("PRODUCT_CD", true),
                                                        LanguageManager.Instance.getLanguage("PRODUCT_NM", true),
                                                        LanguageManager.Instance.getLanguage("STORE_CD", true),
                                                        LanguageManager.Instance.getLanguage("lblUNIT", true),
                                                        LanguageManager.Instance.getLanguage("QUANTITY", true),
                                                        LanguageManager.Instance.getLanguage("QUANTITY", true) + " " + LanguageManager.Instance.getLanguage("lblADJUST", true),
                                                        LanguageManager.Instance.getLanguage("QUANTITY", true) + " " + LanguageManager.Instance.getLanguage("lblADJUST_AFTER", true),
                                                        LanguageManager.Instance.getLanguage("UNIT_PRICE", true) + " " + LanguageManager.Instance.getLanguage("lblADJUST_BEFOR", true),
                                                        LanguageManager.Instance.getLanguage("UNIT_PRICE", true) + " " + LanguageManager.Instance.getLanguage("lblADJUST_AFTER", true),
                                                        LanguageManager.Instance.getLanguage("AMOUNT", true)};
            #endregion 수정
            
            List<KeyValuePair<string, string>> mapperList = new List<KeyValuePair<string, string>>() 
            {
                    new KeyValuePair<string, string>("PRODUCT_CD", LanguageManager.Instance.getLanguage("rpt_txttitle_01", true)),
            };

            // Every grid column is hidden first, so only the columns listed for the current type
            // end up visible. With Null, the existing visibility is kept.
            if (chitType != AM_Enums.Change_Stock.NONE)
            {
                 foreach (GridColumn gc in grdView.Columns)
                 {
                     gc.Visible = false;
                 }
            }

            // Null for a new voucher, so SetOrdinal is skipped and only the grid columns are
            // arranged.
            DataTable dt = getChitDetailDataTable();
             
            if (chitType == AM_Enums.Change_Stock.Change_Store)
            {
                for (int i = 0; i < columnListStoreChange.Count; i++)
                {
                    // ColumnByFieldName returns null for a field the grid does not define. That
                    // entry is skipped but still uses up its index i, which leaves a gap in the
                    // VisibleIndex sequence.
                    GridColumn gc = grdView.Columns.ColumnByFieldName(columnListStoreChange[i]);
                    
                    if (null != gc)
                    {
                        gc.Visible = true;
                        // When a data set is loaded, the DataTable column order is changed to
                        // match the grid layout, and each listed field must exist in the table.
                        if (null != dt)
                            dt.Columns[gc.FieldName].SetOrdinal(i);
                        // VisibleIndex starts at 1, not 0, which leaves position 0 free ahead of
                        // the configured columns.
                        gc.VisibleIndex = i+1;
                        gc.Caption = titleListStoreChange[i];
                        // The visibility list is really an edit flag: "1" makes the column
                        // editable, and every listed column is shown either way. The three lists
                        // for a type must stay the same length and in the same order.
                        gc.OptionsColumn.AllowEdit = (visibledListStoreChange[i] == "1") ? true : false;
                        // Width is set per column from the detail grid's font, after the caption
                        // is assigned.
                        Common.SetWithForGird(this.dataGridViewDetail.Font, gc);
                    }
                }
            }
            else if (chitType == AM_Enums.Change_Stock.Change_Amount)
            {
                // Same steps as the store transfer loop, using the amount change lists.
                for (int i = 0; i < columnListStoreChangeGo.Count; i++)
                {
                    GridColumn gc = grdView.Columns.ColumnByFieldName(columnListStoreChangeGo[i]);

                    if (null != gc)
                    {
                        gc.Visible = true;
                        if (null != dt)
                            dt.Columns[gc.FieldName].SetOrdinal(i);
                        gc.VisibleIndex = i + 1;
                        gc.Caption = titleListStoreChangeGo[i];
                        gc.OptionsColumn.AllowEdit = (visibledListStoreChangeGo[i] == "1") ? true : false;
                        Common.SetWithForGird(this.dataGridViewDetail.Font, gc);
                    }
                }
            }
            else if (chitType == AM_Enums.Change_Stock.Change_Quantity)
            {
                // Same steps again, using the quantity change lists.
                for (int i = 0; i < columnListProductType.Count; i++)
                {
                    GridColumn gc = grdView.Columns.ColumnByFieldName(columnListProductType[i]);

                    if (null != gc)
                    {
                        gc.Visible = true;
                        if (null != dt)
                            dt.Columns[gc.FieldName].SetOrdinal(i);
                        gc.VisibleIndex = i + 1;
                        gc.Caption = titleListProductType[i];
                        gc.OptionsColumn.AllowEdit = (visibledListProductType[i] == "1") ? true : false;
                        Common.SetWithForGird(this.dataGridViewDetail.Font, gc);

                    }
                }
            }
        }
        
        private void ChkCb_colums_edit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Runs every time the checklist closes, with null arguments, because
            // ChkCb_VisibleColumns reads only the checklist state.
            ChkCb_VisibleColumns(null, null);
        }
        private void ChkCb_VisibleColumns(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Optional columns are placed from visible index 6 upward, in check order. Each
            // checked item takes the next slot, for example VIET=6 and KOR=7 when ENG is
            // unchecked.
            int columnIndex = 6;

            // The item indexes 0 to 3 depend on the order in which setChkcb_Columns adds the
            // items: VIET, ENG, KOR, FC_TYPE.
            if (ChkCb_colums_edit.Properties.Items[0].CheckState == CheckState.Checked)
            {
                // The grid must define DESCRIPTION_VIET, DESCRIPTION_ENG, DESCRIPTION_KOR and
                // FC_TYPE, because each is reached through the column indexer by name.
                grdView.Columns["DESCRIPTION_VIET"].Visible = true;
                grdView.Columns["DESCRIPTION_VIET"].VisibleIndex = columnIndex++;
            }
            else
                grdView.Columns["DESCRIPTION_VIET"].Visible = false;

            if (ChkCb_colums_edit.Properties.Items[1].CheckState == CheckState.Checked)
            {
                grdView.Columns["DESCRIPTION_ENG"].Visible = true;
                grdView.Columns["DESCRIPTION_ENG"].VisibleIndex = columnIndex++;
            }
            else
                grdView.Columns["DESCRIPTION_ENG"].Visible = false;

            if (ChkCb_colums_edit.Properties.Items[2].CheckState == CheckState.Checked)
            {
                grdView.Columns["DESCRIPTION_KOR"].Visible = true;
                grdView.Columns["DESCRIPTION_KOR"].VisibleIndex = columnIndex++;
            }
            else
                grdView.Columns["DESCRIPTION_KOR"].Visible = false;

            if (ChkCb_colums_edit.Properties.Items[3].CheckState == CheckState.Checked)
            {
                grdView.Columns["FC_TYPE"].Visible = true;
                grdView.Columns["FC_TYPE"].VisibleIndex = columnIndex++;
            }
            else
                grdView.Columns["FC_TYPE"].Visible = false;

            // Runs after all four columns are set, so it sees the final visibility and order.
            saveColumnsVisibleInfo();
        }
        private void dateTimePickerChit_ValueChanged(object sender, EventArgs e)
        {
            // Only the warning is shown here. The returned flag is not used, so the chosen date
            // stays in the picker.
            checkVoucherDate();
        }

        private bool checkVoucherDate()
        {
            bool blo = true;
            // The cut-off check applies only when both the new and the old database are present.
            // Otherwise the date is always accepted.
            if (Common.isHave200 && Common.isHaveOldDB)
            {
                DateTime chitDate = dateTimePickerChit.Value;

                // get cut off day between AIS and AIS OLD
                string cutOffDate = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                // The cut-off comes back as a string for the configured company and is turned into
                // a DateTime. Only its date part is compared.
                DateTime dtcutOffDate = Common.StringToDateTime(cutOffDate);
                // The message names whichever database the user should switch to, depending on
                // whether the current one is the new one.
                string valueArdAisName = Common.is200 ? LanguageManager.Instance.getLanguage("TSAMNote_Decision15", true) : LanguageManager.Instance.getLanguage("TSAMNote_C200", true);
                string aisOldMsg = LanguageManager.Instance.getLanguage("nf_changeDBInfo", true) + " " + valueArdAisName;

                // On the new database, dates before the cut-off are rejected. On the old one,
                // dates on or after it are rejected, so the cut-off day itself belongs to the new
                // database.
                if (Common.is200 && chitDate.Date < dtcutOffDate.Date)
                {
                    string msg = LanguageManager.Instance.getLanguage("CHIT_YMD", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_25", true);

                    Utils.Ne_MessageBox.Instance.show(msg + " " + aisOldMsg, "Warning", Utils.MessageBoxExButton.OK);
                    blo = false;
                }
                else if (!Common.is200 && chitDate.Date >= dtcutOffDate.Date)
                {
                    string msg = LanguageManager.Instance.getLanguage("CHIT_YMD", true) + " " + LanguageManager.Instance.getLanguage("FILE_MANAGER_25", true);

                    Utils.Ne_MessageBox.Instance.show(msg + " " + aisOldMsg, "Warning", Utils.MessageBoxExButton.OK);
                    blo = false;
                }
            }
            return blo;
        }
        
        private void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The focused row handle is read from the view, not from the event arguments.
            int numRow = grdView.FocusedRowHandle;
            // A negative handle means no data row is focused, for example a group row or an empty
            // grid.
            if (numRow < 0)
            {
                return;
            }

        }
    }
}
