/*
 * Sets up the product input/output form for one chit detail. The main constructor reads the chit
 * type and the debit and credit account codes to choose AdjustType.입고 or AdjustType.출고, and shows
 * or hides the delivery address controls. It then calls init, which registers handlers, prepares
 * controls, loads the product grid and collects the shared chit codes. The chosen adjustment type
 * later decides which print checkbox, tax share panel and report code are used. Printing runs from
 * the nav bar's print event through ucGridNavBar1_NavBarPrint to NavBarPrint, and OnWorkFinished
 * hands the updated inventoryData to WorkFinished subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Collections;
using static AccountManager.AM_Enums;
using DevExpress.XtraGrid.Views.Base;
using HideableGroupRowFooters;
using System.Threading;
using Utils;

namespace AccountManager
{
    public partial class frmProdutInput : DevExpress.XtraEditors.XtraForm
    {
        #region Handler

        /// <summary>
        /// Signature for WorkFinished: receivers get the chit detail code the form was opened with
        /// and the InventoryData that OnWorkFinished has just updated.
        /// </summary>
        public delegate void DeleInputOutput(string chitDetailCD, InventoryData inventoryData);
        public event DeleInputOutput WorkFinished;

        private void OnWorkFinished()
        {
            // Fields are copied into inventoryData only when a subscriber exists; with none,
            // inventoryData keeps its previous share and date values.
            if (WorkFinished != null)
            {
                inventoryData.chitcdshare = ChitCDShare;
                inventoryData.ShareAmount = ShareAmount;
                inventoryData.isCancel = isCancel;

                // The picker is seeded from the constructor's date in init, so a date the user
                // changed there is what subscribers receive, not dDate.
                inventoryData.inventory_ymd = dtp_InvenDate.Value;
                
                this.WorkFinished(m_chitDetailCD, inventoryData);
            }
        }

        #endregion

        #region Controls

        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraEditors.PanelControl plTop;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEditETCAmount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit textEditProductsAmount;
        private DevExpress.XtraEditors.TextEdit textEditChitAmount;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PanelControl panelActionButton;
        private DevExpress.XtraEditors.SimpleButton buttonAddChit;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private HideableGroupRowFooters.MyGridControl dataGridViewProduct;
        private HideableGroupRowFooters.MyGridView grdViewProduct;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private HideableGroupRowFooters.MyGridControl dataGridViewChit;
        private HideableGroupRowFooters.MyGridView grdViewChit;
        private ucGridNavBar ucGridNavBar1;
        private System.Windows.Forms.CheckBox ckAdress;
        private System.Windows.Forms.TextBox txtAddress;
        private DevExpress.XtraEditors.SimpleButton btnUnShare;
        private System.Windows.Forms.Label lb_TaxInput;
        private DevExpress.XtraEditors.SimpleButton btn_TaxShare;
        private DevExpress.XtraEditors.TextEdit txt_TaxInput;
        private DevExpress.XtraEditors.PanelControl pn_TaxShare;
        private System.Windows.Forms.CheckBox chkFC;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar sttBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem sttMemmo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.SimpleButton btn_Produce;
        private System.Windows.Forms.DateTimePicker dtp_InvenDate;
        private System.Windows.Forms.Label lbl_InvenDate;

        #endregion

        #region Variable

        /// <summary>
        /// This default stays in effect when the constructor's chit-type switch sets nothing, for
        /// example a 대체전표 whose accounts match none of the tested prefixes.
        /// </summary>
        private AdjustType m_AdjustType = AdjustType.출고;
        private 입력상태 inputState = 입력상태.조회;

        /// <summary>
        /// Key for the hDescription lookup, the share-code query and the value passed to
        /// WorkFinished.
        /// </summary>
        private string m_chitDetailCD = string.Empty;

        private InventoryData inventoryData = null;
        private bool bEmptyQty = false;
        private string schitName = string.Empty;
        private DateTime dDate = DateTime.Now;
        /// <summary>
        /// Maps a chit detail code to a List&lt;chitDetailDescription_Insert&gt;; _tbInventoryInfo
        /// reads the entry for m_chitDetailCD and picks the description whose LANG_TYPE matches the
        /// print culture.
        /// </summary>
        private Hashtable hDescription = new Hashtable();
        private string _name = string.Empty;
        private string _debit = string.Empty;
        private string _credit = string.Empty;
        private string sDepartment = string.Empty;
        private string sStoreCd = string.Empty;
        private string sProductCD_Info = string.Empty;
        /// <summary>
        /// AutomaticAddress becomes the printed delivery address; _tbInventoryInfo overwrites it
        /// with the txtAddress text when that box is enabled and not blank.
        /// </summary>
        public string sAddress = string.Empty;
        public string AutomaticAddress = string.Empty;
        private int iSelectIndex = 0;
        /// <summary>
        /// Set in the constructor when the credit account starts with 511 or 3387; it is one of the
        /// conditions that enable chkFC in init.
        /// </summary>
        private bool isChangeUnitPrice = false;
        private string chitsharecd = string.Empty;

        /// <summary>
        /// Codes checked by CheckIsImport; each entry is compared whole, so a longer code that
        /// merely begins with one of them does not match.
        /// </summary>
        private string[] ListCheckDebit = { "152", "1521", "1522", "1523", "1524",
											"153", 
											"155", "1551", "1552", "1553", "1554", "1555", "1556", "1557", "1558", "1559", 
											"156", "1561", "1562", "1567" };
        private DataTable tableDelete = null;
        public bool chkFORM_FB_DETAIL = false;
        public bool chkFORM_FB_QUANTITY = false;
        /// <summary>
        /// Stored from the optional _chittype argument, which is separate from the chitType
        /// argument that drives the constructor's switch.
        /// </summary>
        private 전표종류 chittype;
        private List<string> dsChitChoseToShare;

        /// <summary>
        /// Fallback used by ucGridNavBar1_NavBarPrint when the printed description comes back
        /// empty.
        /// </summary>
        private string sDescription1 = "";
        private string sFCType = "";
        /// <summary>
        /// Digit counts start at Common.NUMBER_DIGIT and init changes them for company codes 2075
        /// and 2100; i2NumberDegit starts at 2.
        /// </summary>
        private int iNumberDegit2075 = Common.NUMBER_DIGIT;
        private int iNumberDegit2100 = Common.NUMBER_DIGIT;
        private int i2NumberDegit = 2;

        private string ShareType = "0";
        private double ShareAmount = 0d;
        private double ShareAmountTotal = 0d;
        /// <summary>
        /// Comma-separated chit codes filled by innitChitCDShare and copied into
        /// inventoryData.chitcdshare by OnWorkFinished.
        /// </summary>
        public string ChitCDShare = string.Empty;
        public bool isCancel = false;
        /// <summary>
        /// Printed both raw and, rounded to a whole number, as a currency string in
        /// _tbInventoryInfo.
        /// </summary>
        private double globalAmount = 0d;

        #endregion

        /// <summary>
        /// InitializeComponent has to run first because the switch below touches txtAddress,
        /// ckAdress and btn_Produce. init runs last because it reads m_AdjustType, dDate and the
        /// other fields assigned here.
        /// </summary>
        public frmProdutInput(입력상태 _inputState, 전표종류 chitType, InventoryData _inventoryData,
                                string chitDetailCD, string debit, string credit, double chitAmount,
                                string chitName, DateTime date,
                                Hashtable ListDetailDescripton, string sDepartmentCD, string name, string Adress,
                                전표종류 _chittype = 전표종류.대체전표, string _sDescription1 = "", string _sFcType = "")
        {
            InitializeComponent();
            chittype = _chittype;
            sDescription1 = _sDescription1;
            sFCType = _sFcType;

            // The switch uses chitType, not _chittype. 입금전표 maps to 출고 with the address controls
            // shown, 출금전표 maps to 입고 with them hidden, and 대체전표 decides from the debit and credit
            // prefixes.
            switch (chitType)
            {
                case 전표종류.입금전표:
                    m_AdjustType = AdjustType.출고;
                    txtAddress.Visible = true;
                    ckAdress.Visible = true;

                    sAddress = Adress;
                    // ckAdress.Checked is still its designer state here. With a non-empty address
                    // the box shows the automatic-address message and is locked; with an empty one
                    // a warning is shown and the check is cleared so the user types the address.
                    if (ckAdress.Checked)
                    {
                        if (sAddress != string.Empty)
                        {
                            txtAddress.Text = LanguageManager.Instance.getLanguage("MSG_AUTO_INSERTADDR");
                            txtAddress.Enabled = false;
                            AutomaticAddress = sAddress;
                        }
                        else
                        {
                            Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_CUSTOMER_AUTO"), "Attention", MessageBoxExButton.OK);
                            ckAdress.Checked = false;
                            txtAddress.Focus();
                        }
                    }
                    break;
                case 전표종류.출금전표:
                    m_AdjustType = AdjustType.입고;
                    txtAddress.Visible = false;
                    ckAdress.Visible = false;
                    break;
                case 전표종류.대체전표:
                    // For company codes 1450 and 1438 a 1552 prefix is tested first: on the debit
                    // side it gives 입고, on the credit side 출고. The break leaves the switch and
                    // skips the prefix list; if neither side matches, the list below is still
                    // checked.
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1450" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1438")
                    {
                        if (debit.StartsWith("1552"))
                        {
                            txtAddress.Visible = false;
                            ckAdress.Visible = false;
                            m_AdjustType = AdjustType.입고;
                            break;
                        }
                        else if (credit.StartsWith("1552"))
                        {
                            txtAddress.Visible = false;
                            ckAdress.Visible = false;
                            m_AdjustType = AdjustType.출고;
                            break;
                        }
                    }
                    // Prefixes are tried in order, and the first iteration whose conditions match
                    // sets the adjust type and breaks the loop. All entries come from
                    // Account_C200_Manager except the literal 153.
                    List<string> _listchit = new List<string> 
                    {
						 Account_C200_Manager._s002
						,Account_C200_Manager._s151
						,Account_C200_Manager._s152
						,"153"
						,Account_C200_Manager._s154
						,Account_C200_Manager._s155
						,Account_C200_Manager._s156
						,Account_C200_Manager._s157
						,Account_C200_Manager._s158
						,Account_C200_Manager._s159
                    };
                    foreach (string s in _listchit)
                    {
                        // The company-specific and paired-prefix branches do not depend on s, so
                        // when one of them matches, it does so on the first iteration and ends the
                        // loop there. Example: debit 1541 with credit 1561 reaches the literal
                        // 154/156 branch and gives 출고 at once.
                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2081" && debit.StartsWith(Account_C200_Manager._s157) &&
                            (credit.StartsWith(Account_C200_Manager._s111) || credit.StartsWith(Account_C200_Manager._s112) || credit.StartsWith(Account_C200_Manager._s331)))
                        {
                            txtAddress.Visible = false;
                            ckAdress.Visible = false;
                            m_AdjustType = AdjustType.입고;
                            break;
                        }
                        else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2081" && debit.StartsWith(Account_C200_Manager._s632) && credit.StartsWith(Account_C200_Manager._s157))
                        {
                            txtAddress.Visible = false;
                            ckAdress.Visible = false;
                            m_AdjustType = AdjustType.출고;
                            break;
                        }
                        else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2059" && debit.StartsWith(Account_C200_Manager._s632))
                        {
                            txtAddress.Visible = false;
                            ckAdress.Visible = false;
                            m_AdjustType = AdjustType.입고;
                            break;
                        }
                        else if (debit != null && (debit.StartsWith(Account_C200_Manager._s155)) && credit != null && (credit.StartsWith(Account_C200_Manager._s154)))
                        {
                            txtAddress.Visible = false;
                            ckAdress.Visible = false;
                            m_AdjustType = AdjustType.입고;
                            break;
                        }
                        else if (debit != null && (debit.StartsWith(Account_C200_Manager._s156)) && credit != null && (credit.StartsWith(Account_C200_Manager._s154)))
                        {
                            txtAddress.Visible = false;
                            ckAdress.Visible = false;
                            m_AdjustType = AdjustType.입고;
                            break;
                        }
                        else if (debit != null && (debit.StartsWith(Account_C200_Manager._s152)) && credit != null && (credit.StartsWith(Account_C200_Manager._s151)))
                        {
                            txtAddress.Visible = false;
                            ckAdress.Visible = false;
                            m_AdjustType = AdjustType.입고;
                            break;
                        }
                        else if (debit != null && (debit.StartsWith("154")) && credit != null && (credit.StartsWith("156")))
                        {
                            txtAddress.Visible = false;
                            ckAdress.Visible = false;
                            m_AdjustType = AdjustType.출고;
                            break;
                        }
                        else if (debit != null && debit.StartsWith(s))
                        {
                            txtAddress.Visible = false;
                            ckAdress.Visible = false;
                            if (!credit.StartsWith(Account_C200_Manager._s155))
                            {
                                m_AdjustType = AdjustType.입고;
                                break;
                            }
                        }
                        else if (credit != null && credit.StartsWith(s))
                        {
                            txtAddress.Visible = true;
                            ckAdress.Visible = true;

                            sAddress = Adress;
                            AutomaticAddress = sAddress;
                            if (!debit.StartsWith(Account_C200_Manager._s155))
                            {
                                if (debit != null && ((debit.StartsWith(Account_C200_Manager._s153) && credit.StartsWith(Account_C200_Manager._s151)) || (debit.StartsWith(Account_C200_Manager._s156))))
                                    m_AdjustType = AdjustType.입고;
                                else
                                    m_AdjustType = AdjustType.출고;
                                break;
                            }
                        }


                    }
                    // Leaves the 대체전표 case. If the loop found no match, m_AdjustType keeps its
                    // field default 출고 and the address controls keep their designer visibility.
                    break;
            }

            schitName = chitName;
            inputState = _inputState;
            m_chitDetailCD = chitDetailCD;
            _name = name;
            sDepartment = sDepartmentCD;
            dDate = date;
            hDescription = ListDetailDescripton;
            _debit = debit;
            _credit = credit;

            // Example: a credit of 5111 or 33871 sets isChangeUnitPrice; a credit of 331 does not.
            if (credit.StartsWith("511") || credit.StartsWith("3387")) isChangeUnitPrice = true;

            // The produce button appears only for 출고 with a credit beginning with 152. Example:
            // credit 1521 shows it under 출고 and hides it under 입고.
            if (m_AdjustType == AdjustType.출고 && _credit.StartsWith("152"))
                btn_Produce.Visible = true;
            else
                btn_Produce.Visible = false;

            // A null argument leaves inventoryData at its previous value, which is null for a
            // newly built form.
            if (_inventoryData != null)
            {
                inventoryData = _inventoryData;
            }

            init();
        }

        /// <summary>
        /// Sets only the adjustment type. Neither InitializeComponent nor init runs, so this
        /// constructor sets up no controls and none of the other state.
        /// </summary>
        public frmProdutInput(AdjustType _type)
        {
            m_AdjustType = _type;
        }

        #region Init
        /// <summary>
        /// Runs once from the main constructor. Handlers are attached before getData fills the
        /// product grid, and the nav bar print checkbox is chosen from the adjust type that the
        /// constructor has already settled.
        /// </summary>
        private void init()
        {

            Common.SetFont(this);
            registEvent();
            initControl();
            // Company code 2075 sets iNumberDegit2075 to 2; 2100 sets both iNumberDegit2100 and
            // i2NumberDegit to 0. Other companies keep the field defaults.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2075") iNumberDegit2075 = 2;
            else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2100") i2NumberDegit = iNumberDegit2100 = 0;

            // Seeds the inventory date picker with the chit date; OnWorkFinished later reads the
            // picker.
            dtp_InvenDate.Value = dDate;

            ucGridNavBar1.init(AccessMenuCode.PRINT_INVENTORY);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false); // 각종 출력 탭을 안보이게 한다.
            ucGridNavBar1.showGroup("navBarGroup2"); // 재고 상세 출력 탭만 보이게 한다.
            // The detail checkbox is prepared for 입고 and the quantity checkbox for 출고;
            // ucGridNavBar1_NavBarPrint treats either one being checked as the first report
            // variant.
            if (m_AdjustType == AdjustType.입고)
                ucGridNavBar1.init_Ctrl_Chk("FORM_FB_DETAIL");
            else
                ucGridNavBar1.init_Ctrl_Chk("FORM_FB_QUANTITY");

            // Loads the product grid, then reads the shared chit codes for this detail, then sets
            // which inputs are enabled.
            getData(dataGridViewProduct);
            innitChitCDShare(m_chitDetailCD);
            setEnabledInputcontrols();

            btnUnShare.Focus();
            this.grdViewProduct.Focus();

            this.dataGridViewProduct.ForceInitialize();
            this.dataGridViewProduct.Select();

            // Selects the first visible column of row 0 and opens its editor so typing starts
            // there; this is skipped when the grid has no rows.
            var _column = this.grdViewProduct.GetVisibleColumn(0);
            if (this.grdViewProduct.RowCount > 0)
            {
                this.grdViewProduct.SelectCell(0, _column);
                this.grdViewProduct.FocusedRowHandle = 0;
                this.grdViewProduct.FocusedColumn = _column;
                this.grdViewProduct.ShowEditor();
            }

            // The tax share panel is shown only for 입고.
            if (this.m_AdjustType == AdjustType.입고)
                pn_TaxShare.Visible = true;
            else
                pn_TaxShare.Visible = false;

            // Calling the handler with null arguments applies the current chkFC state once at
            // startup.
            this.chkFC_CheckedChanged(null, null);
            // Enabled when the unit price may change or the type is either 입고 or 출고.
            this.chkFC.Enabled = ((isChangeUnitPrice || m_AdjustType == AdjustType.입고) || m_AdjustType == AdjustType.출고);

        }

        private void initControl()
        {
            // Both grids are tagged with Common.NotHiddenZero before captions and lists are
            // prepared.
            this.grdViewChit.Tag = Common.NotHiddenZero;
            this.grdViewProduct.Tag = Common.NotHiddenZero;

            // The three amount masks use the current thread culture, so their decimal and group
            // separators follow the running locale.
            this.textEditChitAmount.Properties.Mask.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            this.textEditProductsAmount.Properties.Mask.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            this.textEditETCAmount.Properties.Mask.Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            setLanguageforControls();
            InitList();

            this.sttBar.Visible = false;
        }

        /// <summary>
        /// Calls getChitInventoryService in mode '1' with the escaped detail code and appends each
        /// returned CHIT_CD to ChitCDShare, comma-separated. Example: rows A12 and B34 on an empty
        /// field give "A12,B34". Codes are added to whatever the field already holds, and an empty
        /// result leaves it unchanged.
        /// </summary>
        private void innitChitCDShare(string _chitdetailcd)
        {
            DataSet dsRst = new DataSet();
            string query = "CALL getChitInventoryService('1','" + EscapeSqlLiteral(_chitdetailcd) + "');";
            dsRst = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);

            foreach (DataRow r in dsRst.Tables[0].Rows)
            {
                this.ChitCDShare += ((this.ChitCDShare == string.Empty) ? r["CHIT_CD"].ToString() : "," + r["CHIT_CD"].ToString());
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a single-quoted SQL
        /// literal; null becomes an empty string. Example: a'b\c becomes a''b\\c.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            if (value == null) return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Linear scan of ListCheckDebit with exact string comparison: 1521 returns true, while
        /// 15210 and null return false.
        /// </summary>
        private bool CheckIsImport(string debit)
        {
            for (int i = 0; i < ListCheckDebit.Length; i++)
            {
                if (debit == ListCheckDebit[i])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Handles the nav bar's print event: builds the one-row header for cultureName, takes the
        /// product grid's table as the detail, names both tables and passes them to NavBarPrint.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataSet dsPrint = new DataSet();
            DataTable tbDetail = _tbInventoryDetail();
            DataTable tbInfo = _tbInventoryInfo(cultureName);

            // DataTable column lookup ignores case, so this finds valDescription. Adding an empty
            // string turns DBNull into an empty string, and an empty value is then replaced by
            // sDescription1.
            if (tbInfo.Columns["ValDescription"] != null)
                if (tbInfo.Rows[0]["ValDescription"] + "" == "")
                    tbInfo.Rows[0]["ValDescription"] = this.sDescription1;

            dsPrint.Tables.Add(tbInfo);
            dsPrint.Tables[0].TableName = "InventoryInfo";
            // Merge adds the detail table as the second table in the set, which is then named
            // InventoryDetail.
            dsPrint.Merge(tbDetail);
            dsPrint.Tables[1].TableName = "InventoryDetail";

            // True when either the detail or the quantity checkbox is checked; NavBarPrint then
            // uses the report code without the _ADD suffix.
            bool isPrintType = ucGridNavBar1.getResult_Chk("FORM_FB_DETAIL") || ucGridNavBar1.getResult_Chk("FORM_FB_QUANTITY");
            NavBarPrint(cultureName, dsPrint, isPrintType);

        }

        /// <summary>
        /// Stops with a message when the header table has no rows. Otherwise it asks for a preview
        /// type, switches culture if needed, picks the report code, fills the VAT fields, hands the
        /// data to the report manager, and restores the culture in finally even after a caught
        /// exception.
        /// </summary>
        public void NavBarPrint(string cultureName, DataSet dsPrint, bool isPrintType)
        {
            if (null == dsPrint) return;
            if (dsPrint.Tables[0].Rows.Count == 0)
            {
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            Common.languages_print = cultureName;
            // The configured culture is saved before any switch so the finally block can go back
            // to it.
            bool bSameCulture = Utils.BaseSingleton<Config>.Instance.configData.languages == cultureName;
            string strCurrentCulture = Utils.BaseSingleton<Config>.Instance.configData.languages;

            try
            {
                ValvaVio.frmPreviewTypeSelect frmSelect = new ValvaVio.frmPreviewTypeSelect();
                // The dialog reports its choice through eSelectType into bReportType; cancelling
                // ends printing before any culture change.
                frmSelect.eSelectType += new ValvaVio.frmPreviewTypeSelect.SelectType(frmPreviewTypeSelect_eSelectType);
                if (frmSelect.ShowDialog() != DialogResult.OK)
                {
                    frmSelect = null;
                    return;
                }

                if (!bSameCulture)
                {
                    Common.SetCountry(cultureName);
                }

                ValvaVio.ReportCode printReportCode = default(ValvaVio.ReportCode);

                // Example: 출고 with a checkbox checked prints ASSET_DILIVERY, and without it
                // ASSET_DILIVERY_ADD; any other adjust type shows the no-data message and returns.
                switch (m_AdjustType)
                {
                    case AdjustType.출고:
                        printReportCode = isPrintType ? ValvaVio.ReportCode.ASSET_DILIVERY : ValvaVio.ReportCode.ASSET_DILIVERY_ADD;
                        break;
                    case AdjustType.입고:
                        printReportCode = isPrintType ? ValvaVio.ReportCode.ASSET_RECEIVING : ValvaVio.ReportCode.ASSET_RECEIVING_ADD;
                        break;
                    default:
                        Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                        return;
                }

                // The lookup runs only when VAT_CHIT_NO or VAT_YMD is missing, so columns that are
                // already present are not refilled. Each header row runs one query keyed by its
                // valCHITDETAILCD, taking VAT data from a non-deleted line of the same chit with a
                // positive VAT amount; only the first returned row is used.
                if (!dsPrint.Tables[0].Columns.Contains("VAT_CHIT_NO") || !dsPrint.Tables[0].Columns.Contains("VAT_YMD"))
                {
                    if (!dsPrint.Tables[0].Columns.Contains("VAT_CHIT_NO")) dsPrint.Tables[0].Columns.Add("VAT_CHIT_NO");
                    if (!dsPrint.Tables[0].Columns.Contains("VAT_YMD")) dsPrint.Tables[0].Columns.Add("VAT_YMD");
                    if (!dsPrint.Tables[0].Columns.Contains("VAT_COMPANY_ISSUE")) dsPrint.Tables[0].Columns.Add("VAT_COMPANY_ISSUE");

                    string strSql = "SELECT VAT_YMD, VAT_CHIT_NO, VAT_COMPANY_ISSUE FROM CHITDETAILINFO " +
                                       "WHERE IFNULL(VAT_AMOUNT, 0) > 0 AND (ISDEL IS NULL OR ISDEL != '1') " +
                                       "AND CHIT_CD IN (SELECT c.CHIT_CD FROM CHITDETAILINFO c WHERE c.CHITDETAIL_CD = '{0}') ;";
                    DataTable v_table;
                    foreach (DataRow v_row in dsPrint.Tables[0].Rows)
                    {
                        v_table = Utils.BaseSingleton<Net_Procedur>.Instance.execute(string.Format(strSql, EscapeSqlLiteral(Convert.ToString(v_row["valCHITDETAILCD"]))), Net_DB.Net_DB_Company).Tables[0];
                        if (v_table.Rows.Count > 0)
                        {
                            v_row["VAT_CHIT_NO"] = v_table.Rows[0]["VAT_CHIT_NO"].ToString();
                            // VAT_YMD is reformatted to dd/MM/yyyy whatever the print culture is.
                            v_row["VAT_YMD"] = Common.StringToDateTime(v_table.Rows[0]["VAT_YMD"].ToString()).ToString("dd/MM/yyyy");
                            v_row["VAT_COMPANY_ISSUE"] = v_table.Rows[0]["VAT_COMPANY_ISSUE"].ToString();
                        }
                        v_table = null;
                    }
                }

                // The data is handed over only after every header row has its VAT fields; the chit
                // date goes in as a short date string.
                ValvaVio.ReportManager.Instance.Preview.dsChitInfo = dsPrint;
                ValvaVio.ReportManager.Instance.SetReportData(
                    Common.StringToShortDateString(Common.DateTimeToString(dDate)),
                    printReportCode,
                    false
                    );
            }
            catch (Exception ex)
            {
                // Errors from the dialog, the queries or the report setup are shown, not rethrown,
                // and finally still restores the culture.
                Utils.Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                if (!bSameCulture)
                {
                    Common.SetCountry(strCurrentCulture);
                }
            }

        }

        /// <summary>
        /// Returns the DataTable behind the grid's DataView, so the grid's DataSource must be a
        /// DataView.
        /// </summary>
        public DataTable _tbInventoryDetail()
        {
            return (grdViewProduct.DataSource as DataView).Table;
        }

        /// <summary>
        /// Builds a single-row header table with 13 columns for the report, working in cultureName
        /// and restoring the configured culture in finally. If an exception is caught, the table
        /// comes back with its columns but without the data row.
        /// </summary>
        public DataTable _tbInventoryInfo(string cultureName)
        {
            DataTable tbResult = new DataTable();
            List<string> coltemp = new List<string>() { "valChitDetailCD", "valChitNo", "valDescription", "valGlobalAmountCur", 
                                                                "valClient", "valTotal", "valGlobalAmount", "valDeliveryAddress",
                                                                "valStockName", "valWareHouseAddress", "valDebit", "valCredit", 
                                                                "valDate"};

            foreach (string str in coltemp)
            {
                tbResult.Columns.Add(str);
            }

            Common.languages_print = cultureName;
            bool bSameCulture = Utils.BaseSingleton<Config>.Instance.configData.languages == cultureName;
            string strCurrentCulture = Utils.BaseSingleton<Config>.Instance.configData.languages;
            string strDescription = string.Empty;

            try
            {
                if (!bSameCulture) Common.SetCountry(cultureName);
                List<chitDetailDescription_Insert> lstChitDescription = null;
                // Takes the first description whose trimmed LANG_TYPE equals the trimmed culture
                // name; with no entry or no match the description stays empty.
                lstChitDescription = hDescription[m_chitDetailCD] as List<chitDetailDescription_Insert>;
                if (lstChitDescription != null)
                {
                    for (int index = 0; index < lstChitDescription.Count; index++)
                    {
                        if (lstChitDescription[index].LANG_TYPE.Trim() == cultureName.Trim())
                        {
                            strDescription = lstChitDescription[index].DESCRIPTION;
                            break;
                        }
                    }
                }

                // Renumbers the CD column of every row in the grid's table from 1 in table order,
                // so printed lines read 1..n; this writes into the live grid data.
                int i = 1;
                for (int index = 0; index < ((DataView)grdViewProduct.DataSource).Table.Rows.Count; index++)
                {
                    ((DataView)grdViewProduct.DataSource).Table.Rows[index]["CD"] = i; i++;
                }

                // A typed address replaces AutomaticAddress only when the box is enabled and not
                // blank; while the automatic-address option locks it, the address from the
                // constructor is kept.
                if (txtAddress.Enabled)
                {
                    if (!string.IsNullOrEmpty(txtAddress.Text.Trim()))
                    {
                        AutomaticAddress = txtAddress.Text.Trim();
                    }
                }

                #region GetInfoStore
                string valStockCode = string.Empty;
                string valStockName = string.Empty;
                string valAddress = string.Empty;

                if (grdViewProduct != null && grdViewProduct.RowCount > 0)
                {
                    // The warehouse comes from the first selected product row, and its STORE_CD is
                    // looked up in store_info for the address. With no rows or no selection, name
                    // and address stay empty.
                    int[] _selectIndex = grdViewProduct.GetSelectedRows();
                    if (_selectIndex != null && _selectIndex.Length > 0)
                    {
                        DataRowView _selectedRow = grdViewProduct.GetRow(_selectIndex[0]) as DataRowView;
                        valStockCode = _selectedRow["STORE_CD"].ToString();
                        valStockName = _selectedRow["STORE_NM"].ToString();
                        string strQuery = "SELECT ADDRESS FROM store_info WHERE STORE_CD ='" + EscapeSqlLiteral(valStockCode) + "'";
                        DataTable dt = new DataTable();
                        dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strQuery, Net_DB.Net_DB_Company);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            DataRow row = dt.Rows[0];
                            valAddress = row["ADDRESS"].ToString();
                        }
                    }
                }
                #endregion

                // Values follow the order of coltemp. Example: a globalAmount of 1234.6 prints as
                // the currency text of 1235 and raw as 1234.6; debit and credit get translated
                // label prefixes.
                tbResult.Rows.Add(new object[] { m_chitDetailCD,
                                                         schitName,
                                                         strDescription,
                                                         Common.ConvertToCurrency(Math.Round(globalAmount), cultureName),
                                                         _name, 
                                                         LanguageManager.Instance.getLanguage("lblTOTAL"),
                                                         globalAmount,
                                                         AutomaticAddress,
                                                         valStockName,
                                                         valAddress, //WareHouse Address
                                                         Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEBIT") + ": " + _debit,
                                                         Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT") + ": " + _credit,
                                                         Common.StringToShortDateString(Common.DateTimeToString(dDate))});
            }
            catch (Exception ex)
            {
                Utils.Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                if (!bSameCulture)
                {
                    Common.SetCountry(strCurrentCulture);
                }
            }

            return tbResult;
        }

        /// <summary>
        /// Stores the preview dialog's choice where the report manager reads the report type.
        /// </summary>
        private void frmPreviewTypeSelect_eSelectType(bool bType)
        {
            ValvaVio.ReportManager.Instance._rptStruct.bReportType = bType;
        }
        #endregion

        #region Event

        /// <summary>
        /// Called once from init; each call adds another subscription, so a second call would run
        /// every handler twice.
        /// </summary>
        private void registEvent()
        {
            this.LocationChanged += new EventHandler(frmProdutInput_LocationChanged);
            this.KeyDown += new KeyEventHandler(frmProdutInput_KeyDown);

            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonAddChit.Click += new EventHandler(buttonAddChit_Click);
            btnUnShare.Click += new EventHandler(btnUnShare_Click);

            this.grdViewProduct.FocusedColumnChanged += new FocusedColumnChangedEventHandler(grdViewProduct_FocusedColumnChanged);
            this.grdViewProduct.CellValueChanged += new CellValueChangedEventHandler(grdViewProduct_CellValueChanged);
            this.grdViewProduct.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(grdViewProduct_SelectionChanged);
            this.grdViewProduct.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(grdViewProduct_CustomRowCellEdit);
            this.btn_TaxShare.Click += new EventHandler(btn_TaxShare_Click);
            this.grdViewChit.DoubleClick += new EventHandler(grdViewChit_DoubleClick);

            this.btn_Produce.Click += new EventHandler(btn_Produce_Click);

            // The nav bar's print event passes the chosen culture name in; its insert and modify
            // events drive Excel export and import, and its delete event goes to
            // ucGridNavBar1_NavBarDelete.
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(export_Excel);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(import_Excel);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
        }

        #endregion
    }
}
