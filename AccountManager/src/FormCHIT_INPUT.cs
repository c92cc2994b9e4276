/*
 * Runs a DevExpress dialog for entering, viewing and editing a chit (voucher), including its
 * lines, descriptions, inventory, currency and payment data. Each constructor sets the chit type
 * and input state and may load chitDS through Net_Procedur with the six-value Net_Chit_Select
 * parameter array (begin date, end date, language, chit type, chit code, decision). It then calls
 * Init, which sets the font, wires events, maximises the window and fills the controls, and
 * finally enables or disables the inputs according to the state. The ShowDialog overloads check a
 * permission flag in the user's menu access string before showing anything. The public getters
 * hand out chitDS tables by names resolved from AM_Enums values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

using Microsoft.VisualBasic;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.Linq;

using Utils;
using System.Security;
using System.Windows.Forms;

namespace AccountManager
{
    public partial class FormCHIT_INPUT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lists of description buttons, text boxes and lookups; each starts empty.
        /// </summary>
        List<SimpleButton> buttonDescriptionList = new List<SimpleButton>();
        List<TextEdit> textBoxDescriptionList = new List<TextEdit>();
        List<LookUpEdit> lookUpEditDescriptionList = new List<LookUpEdit>();

        /// <summary>
        /// PreDebit and PreCredit start as empty strings, and prevFocusedColumnName holds a grid
        /// column name, also empty at start.
        /// </summary>
        string PreDebit = string.Empty;
        string PreCredit = string.Empty;
        string prevFocusedColumnName = string.Empty;


        bool remainDebitCreditStatusError = false;

        /// <summary>
        /// Detail descriptions and fixed-asset data each sit in a Hashtable paired with a Backup
        /// Hashtable; all four start empty.
        /// </summary>
        Hashtable chitDetailDescriptionHashList = new Hashtable();  // 전표상세적요
        Hashtable chitDetailDescriptionHashListBackup = new Hashtable();
        Hashtable chitDetailFixedAssetsHashList = new Hashtable();
        Hashtable chitDetailFixedAssetsHashListBackup = new Hashtable();

        public string globalChitCD = string.Empty;
        public string globalChitNo = string.Empty;






        /// <summary>
        /// Keeps the enum's default value in any constructor that does not assign it, such as the
        /// parameterless one or the history constructor given a null ChitInfo.
        /// </summary>
        private AM_Enums.전표종류 chitType;

        public event DelegateChitInfo saveChitInfo = null;
        public event DelegateChitInfo deleteChitInfo = null;

        /// <summary>
        /// Starts at 3.
        /// </summary>
        private int descriptionCount = 3;

        AM_Enums.전표종류 oldChitType = 0;  // 전표구분 콤보박스 변경시 미리 설정한 라인들에 대한 삭제 및 편집금지위해 정보 저장 위함. ICON 변경에 활용

        /// <summary>
        /// Defaults to 조회, so a constructor that never sets 입력 (the SearchChit and history
        /// constructors) ends up calling setEnabledInputcontrols(false).
        /// </summary>
        AM_Enums.입력상태 inputState = AM_Enums.입력상태.조회;

        string oldChitNo = string.Empty; // 원 전표번호 Grid.CellValueChanged Event re insert 문제 방지 flag
        string oldChitTy = string.Empty; // 원 전표번호 Grid.CellValueChanged Event re insert 문제 방지 flag
        private bool DoAgain = false;
        string GlobalChitCD_2 = "";

        /// <summary>
        /// Inventory data Hashtable with its Backup companion; both start empty.
        /// </summary>
        Hashtable inventoryDataHashList = new Hashtable();      // 재고
        Hashtable inventoryDataHashListBackup = new Hashtable();

        private bool isChangePriceInventory = false;

        bool isCOGS = false; // 매출원가로 전표를 만들것인지 판별 (ex - 재고검토에서 매출원가 등록버튼으로 만든 전표인 경우이면 true)
        Hashtable inventoryDataForCOGSHashList = new Hashtable(); // 재고검토에서 원가등록버튼으로 만든 전표인 경우이면 이 해시에 값을 가지고 숨김.

        /// <summary>
        /// Holds string-array rows and starts empty.
        /// </summary>
        List<string[]> listDetail_COGS = new List<string[]>();

        bool IsAsset = false;
        public string VATNUMBER = "";
        public string VATYMD = "";

        /// <summary>
        /// Foreign-currency data Hashtable with its Backup companion; both start empty.
        /// </summary>
        Hashtable currencyDataHashList = new Hashtable();       // 외화
        Hashtable currencyDataHashListBackup = new Hashtable();

        /// <summary>
        /// Stays null until a constructor runs Net_Chit_Select; the getters and initControl test
        /// for null before reading it.
        /// </summary>
        DataSet chitDS = null;

        public int currentIndex = 9;
        /// <summary>
        /// Copy buffer for one grid cell or row: code and name, column, department, three
        /// description languages, debit, credit, amounts, currency type, customer, bank and
        /// management codes; hasCopyOnGrid marks whether it holds anything.
        /// </summary>
        private string currentCodeCopy = string.Empty;
        private string currentNMCopy = string.Empty;
        private bool hasCopyOnGrid = false;
        private string currentColumnCopy = string.Empty;
        private string department_cd_cpy = string.Empty;
        private string description_viet_cpy = string.Empty;
        private string description_eng_cpy = string.Empty;
        private string description_kor_cpy = string.Empty;
        private string debit_cpy = string.Empty;
        private string credit_cpy = string.Empty;
        private string amount_cpy = string.Empty;
        private string fc_amount_cpy = string.Empty;
        private string fc_type_cpy = string.Empty;
        private string ctm_cd_cpy = string.Empty;
        private string ctm_own_cd_cpy = string.Empty;
        private string bank_cd_cpy = string.Empty;
        private string bank_own_cd_cpy = string.Empty;
        private string mg_cd_cpy = string.Empty;
        /// <summary>
        /// Set to "1" by initControl when the loaded chit's first row has IS_LOCK equal to "1";
        /// otherwise it stays empty.
        /// </summary>
        private string isLock = string.Empty;
        private Hashtable chitDataNumList = new Hashtable();
        private DataTable managementTable = null;
        public bool bFixedMixVoucher = false;
        private string inventory_cd = "";
        /// <summary>
        /// Numeric working values start at zero; listFC_Sum starts empty.
        /// </summary>
        private double amount_share = 0;
        public bool bBasicAccountCode = false;
        public bool bIsCallFromBill = false;
        private DataTable tbChitPayment = null;
        private DataTable tbChitCollect = null;
        private double _dFcSum_Amount = 0;
        private List<string> listFC_Sum = new List<string>();
        /// <summary>
        /// Filled only by the SearchChit constructor and passed on to FormSearchCHIT in
        /// lblRef_Click; stays empty in every other constructor.
        /// </summary>
        private string chit_cd="";
        /// <summary>
        /// Opens a blank chit in input state with no preset chit type; chitDS stays null, so the
        /// getters return null and the lock check is skipped.
        /// </summary>
        public FormCHIT_INPUT()
        {
            InitializeComponent();
            this.inputState = AM_Enums.입력상태.입력; //input 상태
            this.Init();

            this.setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
        }
        /// <summary>
        /// Presets the chit type. The lookup value is assigned after Init because initControl is
        /// what fills lookUpEditChitType with its items. The enum is written as its integer in
        /// string form, and the lookup is locked unless bEnabledChitType is true.
        /// </summary>
        public FormCHIT_INPUT(AM_Enums.전표종류 _chitType, bool bEnabledChitType = false)
        {
            InitializeComponent();

            this.oldChitType = _chitType;
            this.chitType = _chitType;

            this.inputState = AM_Enums.입력상태.입력; //input 상태
            this.Init();

            this.setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
            if(AM_Enums.전표종류.NONE != this.chitType)
            {
                this.lookUpEditChitType.EditValue = ((int)this.chitType).ToString();
                this.lookUpEditChitType.Enabled = bEnabledChitType;
            }
        }

        /// <summary>
        /// Like the type-only constructor, but it also seeds the chit date and clears the reference
        /// label.
        /// </summary>
        public FormCHIT_INPUT(AM_Enums.전표종류 _chitType    // 전표종류
                                            , System.DateTime fromDate // 전표일자
                                            , bool bEnabledChitType = false)
        {
            InitializeComponent();

            this.oldChitType = _chitType;
            this.chitType = _chitType;

            // 전표화면에 등록된 전표일자가 던져오지 않음. 그래서 던져옴.
            dateTimePickerChit.Value = fromDate;
            
            this.inputState = AM_Enums.입력상태.입력; //input 상태
            lblRef.Text = "";
            this.Init();

            this.setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
            if (AM_Enums.전표종류.NONE != this.chitType)
            {
                this.lookUpEditChitType.EditValue = ((int)this.chitType).ToString();
                this.lookUpEditChitType.Enabled = bEnabledChitType;
            }
        }

        /// <summary>
        /// Opens a cost-of-goods chit built from the inventory hash passed in and sets isCOGS. An
        /// empty _chitCD starts a new chit; otherwise the chit with that code is loaded in view
        /// state. makeInventoryDataCOGS runs last, after Init and the chit-type lookup are set up.
        /// </summary>
        public FormCHIT_INPUT(AM_Enums.전표종류 _chitType    // 전표종류
                                            , System.DateTime fromDate // 전표일자
                                            , Hashtable _inventoryDataForCOGSHashList // 원가등록에서 보낸 매출원가 table
                                            , bool bEnabledChitType = false
                                            , string _chitCD = "")
        {
            InitializeComponent();

            this.oldChitType = _chitType;
            this.chitType = _chitType;
            inventoryDataForCOGSHashList = _inventoryDataForCOGSHashList;
            isCOGS = true;

            if (_chitCD == "")
            {
                // 전표화면에 등록된 전표일자가 던져오지 않음. 그래서 던져옴.
                dateTimePickerChit.Value = fromDate;

                this.inputState = AM_Enums.입력상태.입력; //input 상태

                // For a new chit the query uses 1 Jan 1900 for both dates, type 0 and an empty
                // code. This is the same request the new-entry bill constructors make.
                chitDS = Net_Procedur.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company, new object[6]{new System.DateTime(1900,1,1)    
                                                                                                , new System.DateTime(1900,1,1)                               
                                                                                                , Config.Instance.configData.languages
                                                                                                , 0                               
                                                                                                , string.Empty    
                                                                                                ,GlobalData.Instance.data.decision
                                                                                                   });


            }
            else
            {
                this.inputState = AM_Enums.입력상태.조회; //input 상태

                // For an existing chit, fromDate is both the begin and end date, so the chit is
                // found only when its date matches that day. In this branch the date picker is not
                // set from fromDate.
                chitDS = Net_Procedur.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company, new object[6]{fromDate    
                                                                                                , fromDate                               
                                                                                                , Config.Instance.configData.languages                               
                                                                                                , (int)_chitType                               
                                                                                                , _chitCD
                                                                                                , GlobalData.Instance.data.decision
                                                                                                   });
                // A null result is only traced; Init still runs with chitDS null.
                if (null == chitDS)
                {
                    Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, _chitCD + " [ No Chit Data ]");
                }

            }



            this.Init();

            this.setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
            if (AM_Enums.전표종류.NONE != this.chitType)
            {
                this.lookUpEditChitType.EditValue = ((int)this.chitType).ToString();
                this.lookUpEditChitType.Enabled = bEnabledChitType;
            }

            makeInventoryDataCOGS();
        }

        /// <summary>
        /// 전표 내역 보기 from SearchChit Form
        /// </summary>
        /// <param name="_chitType"></param>
        /// <param name="_chitCD"></param>
        /// <param name="_dateTimeBegin">붙여넣기 위한 begin</param>
        /// <param name="_dateTimeEnd">붙여넣기 위한 end</param>
        public FormCHIT_INPUT(AM_Enums.전표종류 _chitType
                                           , string _chitCD
                                            ,System.DateTime _dateTimeBegin
                                            ,System.DateTime _dateTimeEnd)
        {
            InitializeComponent();

            this.oldChitType = _chitType;
            this.chitType = _chitType;

            chitDS = Net_Procedur.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company, new object[6]{_dateTimeBegin    
                                                                                                , _dateTimeEnd                               
                                                                                                , Config.Instance.configData.languages                               
                                                                                                , (int)_chitType                               
                                                                                                , _chitCD
                                                                                                , GlobalData.Instance.data.decision
                                                                                                   });
            if (null == chitDS)
            {
                Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, _chitCD + " [ No Chit Data ]");
            }

            this.Init();

            this.setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);

            chit_cd = _chitCD;
        }

        /// <summary>
        /// 전표 히스토리 보기 from SearchChit Form
        /// </summary>
        /// <param name="chitInfo"></param>
        public FormCHIT_INPUT(ChitInfo chitInfo)
        {
            InitializeComponent();

            if(null != chitInfo)
            {
                this.chitType = chitInfo.CHIT_TYPE;
            }

            chitDS = Net_Procedur.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company, new object[6]{new System.DateTime(1900,1,1)    
                                                                                                , new System.DateTime(1900,1,1)                               
                                                                                                , Config.Instance.configData.languages
                                                                                                , (int)this.chitType                               
                                                                                                , string.Empty    
                                                                                                ,GlobalData.Instance.data.decision
                                                                                                   });

            this.Init();

            this.setChitData(chitInfo);
            this.setEnabledInputcontrols(this.inputState == AM_Enums.입력상태.입력);
        }
        /// <summary>
        /// Builds a chit from tax-bill data. An empty _chitCD means new input. Otherwise the single
        /// chit with that code is loaded and switched to modify mode through buttonModify_Click
        /// before Init runs. Either way setEnabledInputcontrols(true) is called, so the inputs end
        /// up enabled whatever the state.
        /// </summary>
        public FormCHIT_INPUT(Bill_Info _mBill // 계산서 정보 
            , AM_Enums.입력상태 _inputState
            , string _chitCD = "")
        {
            InitializeComponent();

            // 신규만 입력 가능
            if (_chitCD == "")
            {
                this.inputState = AM_Enums.입력상태.입력; //input 상태

                chitDS = Net_Procedur.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company, new object[6]{new System.DateTime(1900,1,1)    
                                                                                                    , new System.DateTime(1900,1,1)                               
                                                                                                    , Config.Instance.configData.languages
                                                                                                    , 0                               
                                                                                                    , string.Empty    
                                                                                                    ,GlobalData.Instance.data.decision
                                                                                                       });
            }
            else
            {
                this.inputState = AM_Enums.입력상태.조회; //input 상태

                // _chitCD 해당되는 전표만 조회
                chitDS = Net_Procedur.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company, new object[6]{new System.DateTime(1900,1,1)    
                                                                                                , new System.DateTime(9999,1,1)                               
                                                                                                , Config.Instance.configData.languages
                                                                                                , 0                               
                                                                                                , _chitCD
                                                                                                ,GlobalData.Instance.data.decision
                                                                                                   });

                if (null == chitDS)
                {
                    Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, _chitCD + " [ No Chit Data ]");
                }

                // Marks the form as opened from a bill before the modify handler runs, so the flag
                // is already set while that handler executes.
                this.bIsCallFromBill = true;
                // 수정 모드로 전환
                buttonModify_Click(null, null);
            }

            this.Init();

            this.setEnabledInputcontrols(true);
            // One specific company code takes the detailed-VAT path; every other company uses
            // setChitDataForBill.
            if(Config.Instance.configData.companyCD == "1652") // 5개 세율 VAT 상세
            {
                setChitDataForBillDetailVAT(_mBill);
            }
            else
            {
                setChitDataForBill(_mBill);
            }
        }

        /// <summary>
        /// Same flow as the Bill_Info constructor but fed by e-invoice data. Here the detailed-VAT
        /// path is chosen for either of two company codes.
        /// </summary>
        public FormCHIT_INPUT(Bill_Info_EInvoice _mBill // 계산서 정보 
            , AM_Enums.입력상태 _inputState
            , string _chitCD = "")
        {
            InitializeComponent();

            // 신규만 입력 가능
            if (_chitCD == "")
            {
                this.inputState = AM_Enums.입력상태.입력; //input 상태

                chitDS = Net_Procedur.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company, new object[6]{new System.DateTime(1900,1,1)    
                                                                                                    , new System.DateTime(1900,1,1)                               
                                                                                                    , Config.Instance.configData.languages
                                                                                                    , 0                               
                                                                                                    , string.Empty    
                                                                                                    ,GlobalData.Instance.data.decision
                                                                                                       });
            }
            else
            {
                this.inputState = AM_Enums.입력상태.조회; //input 상태

                // _chitCD 해당되는 전표만 조회
                chitDS = Net_Procedur.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company, new object[6]{new System.DateTime(1900,1,1)    
                                                                                                , new System.DateTime(9999,1,1)                               
                                                                                                , Config.Instance.configData.languages
                                                                                                , 0                               
                                                                                                , _chitCD
                                                                                                ,GlobalData.Instance.data.decision
                                                                                                   });

                if (null == chitDS)
                {
                    Ne_TraceOutput.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, _chitCD + " [ No Chit Data ]");
                }

                this.bIsCallFromBill = true;
                // 수정 모드로 전환
                buttonModify_Click(null, null);
            }

            this.Init();

            this.setEnabledInputcontrols(true);
            if (Config.Instance.configData.companyCD == "1652" || Config.Instance.configData.companyCD == "2039") // 5개 세율 VAT 상세
            {
                setChitDataForBillDetailVAT(_mBill);
            }
            else
            {
                setChitDataForBill(_mBill);
            }
        }

        /// <summary>
        /// Checks permission before showing. When access is denied, the message is shown and Abort
        /// is returned without ever displaying the form.
        /// </summary>
        public DialogResult ShowDialog()
        {
            /// 전표생성 과 관련한 접근허가 검사.
            if(isAccess() == false)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission"));
                return DialogResult.Abort;
            }
            else
            {
                return base.ShowDialog();
            }

        }

        /// <summary>
        /// Overload taking an owner, with the same permission check; it returns Abort without
        /// showing the form when access is denied.
        /// </summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            /// 전표생성 과 관련한 접근허가 검사.
            if (isAccess() == false)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoHavePermission"));
                return DialogResult.Abort;
            }
            else
            {
                return base.ShowDialog(owner);
            }

        }

        /// <summary>
        /// Reads the character at index 10 (the eleventh) of the user's menu access code, and only
        /// "1" grants access. Example: "00000000001" has "1" at index 10, so access is granted;
        /// with "0" there it is refused. A code of length 10 or less fails the length test and is
        /// treated as "1", so access is granted.
        /// </summary>
        private bool isAccess()
        {
            string tmpCollect = "0";
            int position = 10;

            if (Common.varUserAccessMenuCode.Length > position)
            {
                tmpCollect = Common.varUserAccessMenuCode.Substring(position, 1);
            }
            else
            {
                tmpCollect = "1";
            }

            if ("1" != tmpCollect) return false;

            return true;
        }

        /// <summary>
        /// Returns the main chit table, or null when chitDS was never loaded or has no table by
        /// that name. The three getters below work the same way for the detail, description and
        /// detail-description tables.
        /// </summary>
        public DataTable getChitDataTable()
        {
            DataTable dt = null;
            string tableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.메인전표데이터테이블);

            if (null != chitDS && chitDS.Tables.Contains(tableName))
            {
                dt = chitDS.Tables[tableName];
            }

            return dt;
        }
        public DataTable getChitDetailDataTable()
        {
            DataTable dt = null;
            string tableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);

            if (null != chitDS && chitDS.Tables.Contains(tableName))
            {
                dt = chitDS.Tables[tableName];
            }

            return dt;
        }
        public DataTable getChitDescriptionTable()
        {
            DataTable dt = null;
            string tableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.적요데이터테이블);

            if (null != chitDS && chitDS.Tables.Contains(tableName))
            {
                dt = chitDS.Tables[tableName];
            }

            return dt;
        }
        public DataTable getChitDetailDescriptionTable()
        {
            DataTable dt = null;
            string tableName = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표적요데이터테이블);

            if (null != chitDS && chitDS.Tables.Contains(tableName))
            {
                dt = chitDS.Tables[tableName];
            }

            return dt;
        }

        /// <summary>
        /// 화면 초기화
        /// </summary>
        private void Init()
        {

            Common.SetFont(this); // 설정 파일에 있는 폰트 불러옴.

            this.registEvent();
            this.SetLocation();

            this.initControl();
        }
        private void SetLocation()
        {
            // The form always opens maximised; the start position only matters once it is
            // restored.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
        }
        /// <summary>
        /// Fills the lookups and the column chooser, then restricts the buttons. The user level
        /// equal to USER_LV[4] and a locked chit both disable modify, save and delete. The template
        /// import button appears only in input state.
        /// </summary>
        private void initControl()
        {

            // The NotHiddenZero tag is attached to the grid view before any data is shown.
            this.grdView.Tag = Common.NotHiddenZero;  // 그룹합계 0인경우 출력안하기(전표입력::집계::아이템그룹이 0 일 때)

            //-- 전표구분
            setComboBoxItems();

            setLookUpEditItems(lookUpEditDescription, CommonFunc.국가별언어정보);

            filterLookupEditDescription(lookUpEditDescription); // 베트남의 경우 kor 제외시키기.
            this.lookUpEditDescription.EditValueChanged += new EventHandler(this.lookUpEdit_EditValueChanged);
            // Selecting index 0 happens after EditValueChanged has been attached, so the handler
            // can run for this initial selection.
            this.lookUpEditDescription.ItemIndex = 0;

            // 베트남 due to customer request, easier to work: no need select [Key] = [Vietnamese] for input
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
            {
                lookUpEditDescription.Visible = false;
                this.buttonDescription.Visible = false;
            }

            if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
            {
                this.buttonModify.Enabled = false;
                this.buttonSave.Enabled = false;
                this.buttonDelete.Enabled = false;
            }

            // 전표 마감 체크하기
            if (null != chitDS && chitDS.Tables[0].Rows.Count > 0)
            {
                // This local isLock shadows the field; the field is written only on the next
                // line's locked branch.
                string isLock = chitDS.Tables[0].Rows[0]["IS_LOCK"].ToString();
                if (isLock == "1")
                {
                    this.isLock = isLock;

                    this.buttonModify.Enabled = false;
                    this.buttonSave.Enabled = false;
                    this.buttonDelete.Enabled = false;
                }
            }

            setLookUpEditItems(lookUpEditChitType, CommonFunc.chitType);

            this.setChkcb_Columns();

            // In view state the import button is hidden, the payment button moves into its spot,
            // and the collect button sits 10 pixels to the payment button's right.
            if (this.inputState == AM_Enums.입력상태.입력) this.btImportTemplate.Visible = true;
            else
            {
                this.btImportTemplate.Visible = false;
                this.simpleButton_VoucherPayment.Location = this.btImportTemplate.Location;
                this.simpleButton_VoucherCollect.Left = this.simpleButton_VoucherPayment.Right + 10;
            }

           
        }

        /// <summary>
        /// Rebuilds the column chooser list with six captions, all unchecked and enabled. The list
        /// is cleared first, so a repeat call does not duplicate items. The select-all caption is
        /// the localised text wrapped in parentheses.
        /// </summary>
        private void setChkcb_Columns()
        {
            ChkCb_colums_edit.Properties.Items.Clear();

            ChkCb_colums_edit.Properties.SelectAllItemCaption = string.Format("({0})", LanguageManager.Instance.getLanguage("MsgSelectedAll"));

            string sDESCRIPTION_VIET = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblVIET");  // 적요VIET
            string sDESCRIPTION_ENG = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblENG");    // 적요ENG
            string sDESCRIPTION_KOR = LanguageManager.Instance.getLanguage("DESCRIPTION2") + " " + LanguageManager.Instance.getLanguage("lblKOR");     // 적요KOR
            string sBANK_NM = LanguageManager.Instance.getLanguage("BANK_NM");          // 은행명
            string sMG_NORM_NM = LanguageManager.Instance.getLanguage("MG_NM");           // 품명
            string sFC_TYPE = LanguageManager.Instance.getLanguage("FC_TYPE");               // 화폐

            string[] columnNickName = { sDESCRIPTION_VIET   // 적요VIET
                                        ,sDESCRIPTION_ENG   // 적요ENG
                                        ,sDESCRIPTION_KOR   // 적요KOR
                                        ,sFC_TYPE           // 화폐단위
                                        ,sBANK_NM           // 은행명
                                        ,sMG_NORM_NM        // 품명
                                      };
            foreach (string nickName in columnNickName)
                ChkCb_colums_edit.Properties.Items.Add(nickName, CheckState.Unchecked, true);
        }

        /// <summary>
        /// Only for the VIET_ENG company type, it appends a clause excluding the KOR value to the
        /// lookup's DataView RowFilter. For example, an existing filter "A = 1" becomes "A = 1 and
        /// VALUE NOT IN ('KOR')". Other company types leave the filter unchanged.
        /// </summary>
        private void filterLookupEditDescription(LookUpEdit lookUpEditDescription)
        {
            var editDesciption = lookUpEditDescription.Properties.DataSource as System.Data.DataView;

            string excludeCondition = string.Empty;
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG)
            {
                excludeCondition = "'KOR'";
                editDesciption.RowFilter = editDesciption.RowFilter + " and VALUE NOT IN (" + excludeCondition + ")";

            }

        }

        /// <summary>
        /// Attaches every form, button, grid, date and lookup handler in one place. It is reached
        /// only through Init, so each handler is attached once per Init call.
        /// </summary>
        private void registEvent()
        {
            this.LocationChanged += new EventHandler(this.frmProdutInput_LocationChanged);


            this.Shown += new EventHandler(this.FormCHIT_INPUT_Shown);
            this.FormClosed += new FormClosedEventHandler(this.FormCHIT_INPUT_FormClosed);
            this.KeyDown += new KeyEventHandler(this.FormCHIT_INPUT_KeyDown);

            this.buttonDescription.Click += new EventHandler(this.AddDescription_Click);
            this.buttonModify.Click += new EventHandler(this.buttonModify_Click);
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            this.buttonAutoInputChitNo.Click += new EventHandler(this.buttonAutoInputChitNo_Click);
            this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);

            this.btImportTemplate.Click += new EventHandler(this.btImportTemplate_Click);

            this.lookUpEditChitType.TextChanged += new EventHandler(this.lookUpEditChitType_TextChanged);

            this.grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdView_FocusedRowChanged);
            this.grdView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grdView_FocusedColumnChanged);
            this.grdView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdView_CellValueChanged);
            this.grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(this.grdView_ShowGroupFooter);
            this.grdView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdView_ValidatingEditor);

            this.dateTimePickerChit.ValueChanged += new EventHandler(this.dateTimePickerChit_ValueChanged);

            ChkCb_colums_edit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(ChkCb_colums_edit_CloseUp);
            cb_chitType.SelectedIndexChanged += new EventHandler(this.cb_chitType_SelectedIndexChanged);
            this.btnSelect_ChitNo_Style.Click += new EventHandler(this.btnSelect_ChitNo_Style_Click);
            this.simpleButton_VoucherPayment.Click += new EventHandler(this.simpleButton_VoucherPayment_Click);
            this.textBoxDescription.Leave += new EventHandler(this.textBoxDescription_Leave);
            this.simpleButton_VoucherCollect.Click += new EventHandler(this.simpleButton_VoucherCollect_Click);
            this.lblRef.Click += new EventHandler(this.lblRef_Click);
            this.btnSearchRef.Click += new EventHandler(this.btnSearchRef_Click);
        }

        /// <summary>
        /// Opens the chit search form with the current reference list (a null Tag becomes "") and
        /// this chit's code. On OK, the chosen numbers are joined with semicolons, for example A1
        /// and B2 become "A1;B2", and the label text is rebuilt from that list. The search button
        /// is disabled while any reference is chosen and re-enabled when the list comes back empty.
        /// Cancelling leaves the Tag, the label and the button unchanged.
        /// </summary>
        private void lblRef_Click(object sender, EventArgs e)
        {
            FormSearchCHIT f = new FormSearchCHIT(AM_Enums.전표종류.AUTO, "", lblRef.Tag + "", chit_cd);
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                lblRef.Tag = string.Join(";", f.RefChitNo.ToArray());
                lblRef.Text = setTextRef(lblRef.Tag + "") ;
                if(f.RefChitNo.Count>0) btnSearchRef.Enabled = false;
                else btnSearchRef.Enabled = true;
            }
        }
    }
}
