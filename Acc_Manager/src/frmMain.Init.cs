/*
 * Builds and configures the main MDI form at startup. Both constructors show a progress window and
 * then run InitializeComponent, registEvent and init in that order; the four-argument constructor
 * first decrypts its launch arguments into fields. init loads configuration, picks a database
 * prefix, initializes the shared singletons and builds the skin menu. initMain later chooses the
 * C200 or C133 path, enables and hides bar items by licence and company type, sets the title and
 * starts the transfer-alert listener. State is shared through static Common flags and
 * BaseSingleton instances such as Config and DBConnectManager, whose type_DB prefix init,
 * CheckC200 and CheckC133 each may overwrite. item_ItemClick can start another copy of the
 * executable with encrypted arguments for a chosen company and tracks it in
 * GlobalData.amProcessList.
 */
#region ** 사용 네임스페이스 정의 **

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Reflection;

using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;

using Utils;
using AM_Net_Manager;

using AriaSecurity;
using System.ComponentModel;

#endregion

namespace AccountManager
{
    /// <summary>
    /// frmMainBaseForm에 대한 요약 설명입니다.
    /// </summary>
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// initMain calls setAllMenuActive(false) on this list before setBasicData.
        /// </summary>
        private MenuManager menuList = new MenuManager();

        //deCompanyCD :  원래 Procurement회사코드, companyCD :지사등의회사코드 companyUserID :원래 Procurement유저 아이디(EX : {%d_1234%}) dePassword :원래 Procurement 비밀번호
        private string deCompanyCD = string.Empty, companyCD = string.Empty, deCompanyUserID = string.Empty, Password = string.Empty;
        
        /// <summary>
        /// Created as a field initializer so it already exists when either constructor calls Show
        /// before InitializeComponent; the constructors advance it to 20, 40 and 60 as each step
        /// finishes.
        /// </summary>
        private Form_Progress frmProgress = new Form_Progress();

        #region -> 시스템 체크용도
        private Thread _SystemChkTimer = null;
        private bool _bSystemChkThread = false;
        private int _iSystemThreadInterval = 0;
        private int _iSystemChkCount = 0;
        private bool _bLogOffCheck = false;
        private bool _bSessionInsert = false;
        private string _sRetSessionKey = string.Empty;
        private bool _bTroubleActive = false;
        #endregion

        #region -> 업데이트
        private bool _bUpdateCall = false;
        #endregion

        private string currentDB = string.Empty;
        private string changeDB = string.Empty;
        /// <summary>
        /// Set to true by initMain when checkC48 succeeds or the company type is biller; it then
        /// decides whether CheckC133 or CheckC200 runs.
        /// </summary>
        private bool is48 = false;
        /// <summary>
        /// Built in initMain from product name, version, company code, company name and user
        /// serial, with the user ID appended when one was passed in.
        /// </summary>
        private string baseTitle = "";

        /// <summary>
        /// Used when no launch arguments are given: the four credential fields stay empty, so init
        /// traces empty codes, Config.getConfig receives an empty company code and initMain adds no
        /// user ID to the title.
        /// </summary>
        public frmMain()
        {
            // Set before InitializeComponent and init run, so the flag is already in place for
            // every later step of construction.
            Common.isDE_COMPANY = true;
            frmProgress.Show();    //프로그레스바를 보여준다.
            InitializeComponent();
            frmProgress.SetProgressMessage(20,"Initialize Component");

            //register event ( control )
            registEvent();
            frmProgress.SetProgressMessage(40, "Regist Event");

            
            //initialization fields
            init();
            frmProgress.SetProgressMessage(60, "Initialization");
        }
        /// <summary>
        /// Used when launched with four encrypted arguments, in the same order item_ItemClick
        /// passes them: parent company code, target company code, user ID and password.
        /// </summary>
        public frmMain(string _deCompanyCD , string _companyCD , string _deCompanyUserID , string _dePassword)
        {
            Common.isDE_COMPANY = false;
            AriaProvider provider = new AriaProvider();
            // Each decrypted value has any NUL characters removed and surrounding whitespace
            // trimmed before it is stored and later placed in SQL filters or the title.
            deCompanyCD = provider.DecryptFromString(_deCompanyCD).Replace("\0", "").Trim();
            companyCD = provider.DecryptFromString(_companyCD).Replace("\0", "").Trim(); 
            deCompanyUserID = provider.DecryptFromString(_deCompanyUserID).Replace("\0", "").Trim();
            Password = provider.DecryptFromString(_dePassword).Replace("\0", "").Trim();


            // From here on the steps match the parameterless constructor, so both paths build the
            // form identically once the fields are set.
            frmProgress.Show();    //프로그레스바를 보여준다.
            InitializeComponent();
            frmProgress.SetProgressMessage(20, "Initialize Component");

            //register event ( control )
            registEvent();
            frmProgress.SetProgressMessage(40, "Regist Event");


            //initialization fields
            init();
            frmProgress.SetProgressMessage(60, "Initialization");
        }


        #region -> private method
        /// <summary>
        /// Runs a fixed sequence of steps: background images, trace, config load, database prefix
        /// probe, connection and procedure setup, trace option, language, company serial, grid
        /// widths, bar manager and skins. The first exception skips every later step; it is shown
        /// in a message box and traced, and construction then continues.
        /// </summary>
        private void init()
        {
            try
            {
                // A two-slot array filled from the form's resources: slot 0 from panel2's
                // background image and slot 1 from panel1's.
                this.backgroundImages = new Image[2];

                ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
				backgroundImages[0] = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
				backgroundImages[1] = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));

                InitTestServerList();
  
                string TraceString = "deCompanyCD=[" + deCompanyCD + "], companyCD=[" + companyCD + "]";
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL, TraceString);
                
                //xml config file load
                Utils.BaseSingleton<Config>.Instance.getConfig( companyCD );

                // The probe only runs when C15 is absent. It sets "c200_" if C200 exists and then
                // "c133_" if C133 exists, so with both present C133 wins because it is assigned
                // last. When C15 exists, type_DB is left as it was. This happens before
                // DBConnectManager.init below.
                if (!check_DataBase("C15"))                
                {
                    if (check_DataBase("C200")) Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "c200_";
                    if (check_DataBase("C133")) Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "c133_";
                 }

                // connect info initialization Procurement Database ( connection string )
                Utils.BaseSingleton<DBConnectManager>.Instance.init();


                // fields empty -> decision lv 
                Utils.BaseSingleton<Net_Procedur>.Instance.init(true);
                

                // tracee option setting
                Utils.BaseSingleton<Ne_TraceOutput>.Instance.traceOption.setSendLogData(Utils.BaseSingleton<Config>.Instance.configData.isSendLogData);


                // load language & connect Language Opject ( event respond )
                Utils.BaseSingleton<LanguageManager>.Instance.init();
                // Subscribed only after LanguageManager.init, so the handler is attached to an
                // already-loaded language manager and reapplies text to this form and its MDI
                // children.
                Utils.BaseSingleton<LanguageManager>.Instance.reLoadLanguage += new LanguageManager.LanguageManagerEventHandler(  Instance_reLoadLanguage );


                // load company serial information
                Utils.BaseSingleton<CompanySerial>.Instance.init();


                // load grid column width infomation
                Utils.BaseSingleton<UserGridColumnWidthInfo>.Instance.init();

                // Forces the bar manager to finish initializing before InitSkins adds new items
                // and links to it.
                barManager.ForceInitialize();

                InitSkins();

            }
            catch (Exception ex)
            {
                // The error is both shown and traced; nothing is rethrown, so the constructor goes
                // on to the next progress step.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error" , MessageBoxExButton.OK);
                Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
        }

        /// <summary>
        /// 언어팩 변경 이벤트 함수
        /// - 메인폼에 연결되어있음
        /// - 메인화면이 모두 로드된 상태에서 넘어오는 이벤트 함수임
        /// </summary>
        public void Instance_reLoadLanguage()
        {
            // main 화면 language setting
            this.setLanguageforControls();

            // Every open MDI child is asked to relabel itself through reflection: a public method
            // named changeLanguage is invoked with no arguments. A child that has no such method
            // is closed instead, so no form keeps stale text.
            foreach (Form childForm in this.MdiChildren)
            {
                Type childFormType = childForm.GetType();

                MethodInfo reLod = childFormType.GetMethod("changeLanguage");

                if (null != reLod)
                    childFormType.InvokeMember(reLod.Name, BindingFlags.InvokeMethod, null, childForm, null);
                else
                    childForm.Close();
            }
        }

        /// <summary>
        /// The body is empty, so the call from init does nothing.
        /// </summary>
        private void InitTestServerList()
        {
        }

        /// <summary>
        /// Adds one check-style button per registered skin and then selects the configured one by
        /// calling item_SkinClick directly. If no caption matches configData.skinName, no item is
        /// checked and the skin is left unchanged.
        /// </summary>
        private void InitSkins()
        {
            int i = 0;

            foreach (DevExpress.Skins.SkinContainer skin in DevExpress.Skins.SkinManager.Default.Skins)
            {
                BarButtonItem skinItem = new BarButtonItem(barManager, "Skin: " + skin.SkinName);

                // The font family comes from Common.currentFont, while the item's default size and
                // style are kept.
                skinItem.ItemAppearance.SetFont(new Font(Common.currentFont, skinItem.Appearance.Font.Size, skinItem.Appearance.Font.Style));

                // Only the "Skin: " prefix is stripped, so the caption equals the skin name;
                // "Skin: Black" becomes "Black". That lets both the config comparison and
                // SetSkinStyle use the caption directly.
                skinItem.Caption = skinItem.Caption.Replace("Skin: ", "");
                // The post-increment yields biSkinName_0, biSkinName_1 and so on. initMain relies
                // on this prefix to keep skin items visible for biller companies.
                skinItem.Name = "biSkinName_" + i++;

                skinItem.ButtonStyle = BarButtonStyle.Check;

                barSubItemSkins.AddItem(skinItem);
                skinItem.ItemClick += new ItemClickEventHandler(item_SkinClick);
            }

            string currSkinName = Utils.BaseSingleton<Config>.Instance.configData.skinName;                                 // conifg

            foreach (BarItemLink BarItemObj in barSubItemSkins.ItemLinks)
            {
                // The comparison is exact and case-sensitive. If several captions matched, each
                // match would be applied in turn and the last one would remain.
                if (BarItemObj.Caption.Equals(currSkinName))
                {
                    item_SkinClick(barManager, new ItemClickEventArgs(BarItemObj.Item, BarItemObj));
                }
            }
        }
        
        /// <summary>
        /// Gives radio-style behaviour: every item is unchecked, then only the clicked one is
        /// checked. The loop assumes every item under barSubItemSkins is a BarButtonItem, as
        /// InitSkins creates them.
        /// </summary>
        private void item_SkinClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem item = null;
            foreach (BarItemLink itemLink in barSubItemSkins.ItemLinks)
            {
                item = itemLink.Item as BarButtonItem;
                item.Down = false;
            }

            string skinName = e.Item.Caption;
            item = e.Item as BarButtonItem;
            item.Down = true;

            // The caption is used as the skin name, which holds because InitSkins stripped the
            // prefix.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinName);
            barManager.GetController().PaintStyleName = "Skin";

            // Written back to configData, so later reads of skinName see the user's choice.
            Utils.BaseSingleton<Config>.Instance.configData.skinName = skinName;                                // config
        }

        /// <summary>
        /// Looks for the first item under TSLanguageMain whose Name contains the configured
        /// language text, for example "ENG" matching TSLanguage_ENG, and applies it by that name.
        /// It then always calls changeLanguage again with the raw setting, whether or not a match
        /// was found.
        /// </summary>
        private void initLanguages()
        {
            BarButtonItem btnItem = null;

            string currLanguages = "" != Utils.BaseSingleton<Config>.Instance.configData.languages ? Utils.BaseSingleton<Config>.Instance.configData.languages : Utils.BaseSingleton<Config>.Instance.configData.languages;           // conifg

            foreach (BarItemLink itemLink in TSLanguageMain.ItemLinks)
            {
                btnItem = itemLink.Item as BarButtonItem;
                if (btnItem.Name.IndexOf(currLanguages) > -1)
                {
                    changeLanguage(btnItem.Name, true);
                    break;  
                }
            }

            changeLanguage(currLanguages, true);            // config
        }


        /// <summary>
        /// Lists the companies assigned to the configured user under the configured parent company,
        /// one check-style item per distinct row. The submenu becomes visible only when at least
        /// one row comes back. Company code "2252" then has a fixed set of menus hidden.
        /// </summary>
        private void initResponsibleCompanys()
        {
            // Both values pass through EscapeSql, so any single quotes are doubled inside the
            // quoted literals.
            string sql = string.Format("select distinct us.Company_CD,cp.COMPANY_NM from usercharge us left join company_info cp on us.Company_CD=cp.COMPANY_CD left join user_info usif on us.User_SN=usif.SN where usif.USERID='{0}' and cp.DE_COMPANY_CD = '{1}';" ,EscapeSql(Utils.BaseSingleton<Config>.Instance.configData.userID), EscapeSql(Utils.BaseSingleton<Config>.Instance.configData.companyCD));                                                      // config

            DataSet dsAssignWorking = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Manager);
			// This assumes the result always has a first table; only its row count is checked.
			if (dsAssignWorking.Tables[0] != null && dsAssignWorking.Tables[0].Rows.Count > 0)
			{
                foreach (DataRow dr in dsAssignWorking.Tables[0].Rows)
				{
					BarButtonItem barItemResponsibleCompanys = new BarButtonItem(barManager,string.Empty);
					
					// The Tag holds text in the form "name [code]", for example "Branch [1234]".
					// item_ItemClick reads the code from the last five characters of the Caption,
					// so the caption must end in that same bracketed four-character shape.
					barItemResponsibleCompanys.Tag = dr["company_nm"].ToString() + " [" + dr["company_cd"].ToString() + "]";
                    barItemResponsibleCompanys.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
					barSubItemResponsibleCompanys.AddItem(barItemResponsibleCompanys);
					
                    barItemResponsibleCompanys.ItemClick += new ItemClickEventHandler(item_ItemClick);
				}

                // Left unchanged when the query returned no rows.
                barSubItemResponsibleCompanys.Visibility = BarItemVisibility.Always;
			}

            //특정 회사일 경우 일부 메뉴를 숨긴다.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2252")
            {
                TSchit_books.Visibility = BarItemVisibility.Never;
                TSClosingInfo.Visibility = BarItemVisibility.Never;
                TSvat_mng.Visibility = BarItemVisibility.Never;
                TSslipmng_depassets.Visibility = BarItemVisibility.Never;
                TSStock_Asset.Visibility = BarItemVisibility.Never;
                barSubItem_Salary.Visibility = BarItemVisibility.Never;
                barSubItem_Invoice.Visibility = BarItemVisibility.Never;
                barSubItem_Currency.Visibility = BarItemVisibility.Never;
                barSubItem_EBanking.Visibility = BarItemVisibility.Never;
                barSubItem_BelbevexOnline.Visibility = BarItemVisibility.Never;
                barSubItem_EInvoice.Visibility = BarItemVisibility.Never;            
            }
        }
        /// <summary>
        /// First unchecks every responsible-company item without checking the clicked one. It then
        /// confirms that the user is assigned to the chosen company and either brings an
        /// already-running copy to the front or starts a new one.
        /// </summary>
        private void item_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem item = null;
			foreach ( BarItemLink itemLing in barSubItemResponsibleCompanys.ItemLinks)
			{
                item = itemLing.Item as BarButtonItem;
				item.Down = false;
			}
			
		    // The code is taken as the four characters before the closing bracket. For "Branch
		    // [1234]", Length is 13, the start is 8, and the result is "1234".
		    string companyCD = e.Item.Caption.Substring(e.Item.Caption.Length-5,4);
            string sql = string.Format("select distinct us.Company_CD,cp.COMPANY_NM from usercharge us left join company_info cp on us.COMPANY_CD=cp.COMPANY_CD  left join user_info usif on us.User_SN=usif.SN where usif.USERID='{0}' and us.COMPANY_CD='{1}';", EscapeSql(Utils.BaseSingleton<Config>.Instance.configData.userID) , EscapeSql(companyCD));
			DataSet dsAssignWorking = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Manager);
			if (dsAssignWorking.Tables[0] != null && dsAssignWorking.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dr in dsAssignWorking.Tables[0].Rows)
				{
					// Recomputed from the same caption, so it always equals companyCD above; only
					// the row carrying that code is acted on.
					string cCode = e.Item.Caption.Substring(e.Item.Caption.Length-5,4);
					if (cCode == dr["company_cd"].ToString())
					{
						// The path points to Acc_Manager.exe in the application base directory,
						// the target of the new copy.
						string toPath = System.AppDomain.CurrentDomain.BaseDirectory+"Acc_Manager.exe";
						Process process = new Process();
						// Choosing the company that is already open returns before any process
						// lookup or launch.
						if(Utils.BaseSingleton<Config>.Instance.configData.companyCD == cCode) return;              // config
												
						if(Utils.BaseSingleton<GlobalData>.Instance.amProcessList.Contains(cCode))
						{
							// A tracked copy that is still running is brought to the front, and
							// break ends the search without starting a second copy.
							Process p = (Process)Utils.BaseSingleton<GlobalData>.Instance.amProcessList[cCode];
							if(null != p)
							{
								if(p.HasExited == false)
								{
									 SetForegroundWindow(p.MainWindowHandle);
                                     break;
								}
							}
							// A null or exited entry is removed, so the Add below never meets a
							// key that is already present.
							Utils.BaseSingleton<GlobalData>.Instance.amProcessList.Remove(cCode);
						}

						// Launching is limited to company level COMPANY_LV[0] combined with user
						// level USER_LV[2] or USER_LV[3]; for any other combination nothing
						// happens.
						if(Utils.BaseSingleton<GlobalData>.Instance.data.companyLV.Equals(Common.COMPANY_LV[0]) && ( Utils.BaseSingleton<GlobalData>.Instance.data.userLV.Equals(Common.USER_LV[2]) || Utils.BaseSingleton<GlobalData>.Instance.data.userLV.Equals(Common.USER_LV[3])))
						{
							if(File.Exists(toPath))
							{
                                try
                                {
                                    AriaSecurity.AriaProvider provider = new AriaSecurity.AriaProvider();                     // config                                    
                                    process.StartInfo.FileName = toPath;
                                    // The arguments match the four-parameter constructor's order:
                                    // parent code, target code, user ID and password, each
                                    // encrypted and separated by a single space. Each encrypted
                                    // string therefore has to be free of spaces to arrive as its
                                    // own argument.
                                    process.StartInfo.Arguments = provider.EncryptToString(Utils.BaseSingleton<Config>.Instance.configData.companyCD) + " " + provider.EncryptToString(cCode) + " " + provider.EncryptToString(Utils.BaseSingleton<Config>.Instance.configData.userID) + " " + provider.EncryptToString(Utils.BaseSingleton<Config>.Instance.configData.PWUser);           // config                                    
                                    process.Start();
                                    // Recorded under the target code so a later click on the same
                                    // company finds this process.
                                    Utils.BaseSingleton<GlobalData>.Instance.amProcessList.Add(cCode ,process);
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    // A start failure is shown and traced, and the loop then
                                    // continues with the remaining rows.
                                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, MessageBoxExButton.OK);
                                    Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                                }
							}
						}
					}
				}
			}
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal, so "O'Neil" becomes
        /// "O''Neil"; null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        #endregion
        
        #region -> main private method

        /// <summary>
        /// The order matters. Menus for responsible companies and the version checks come first,
        /// then language, licence, item states and title. setBasicData follows, then the form is
        /// shown, the C200 or C133 path chosen, and the connection reinitialized after type_DB may
        /// have changed. Menus, currency date and the transfer listener come last.
        /// </summary>
        private void initMain()
        {
            // Hidden for every company before any other rule runs.
            TSProductCost_Acc.Visibility = BarItemVisibility.Never;
            
            // Only for COMPANY_LV[0] companies whose user level is not USER_LV[0].
            if (Utils.BaseSingleton<GlobalData>.Instance.data.companyLV.Equals(Common.COMPANY_LV[0]) && !Utils.BaseSingleton<GlobalData>.Instance.data.userLV.Equals(Common.USER_LV[0]))
            {
                initResponsibleCompanys();
            }


            // 48버전 체크 (Common.VarCOMPANY_TYPE = 3 is Biller Company type)
            if (checkC48() || Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                // On this path the C200 items are hidden, is48 is set and Common.is200 is cleared;
                // the else branch hides the matching C133 items instead.
                TSAMNote_C200.Visibility = BarItemVisibility.Never;
                TSAMNote_Decision15.Visibility = BarItemVisibility.Never;
                TSConvertC200Again.Visibility = BarItemVisibility.Never;
                
                is48 = true;
                Common.is200 = false;
            } 
            else
            {
                TSAMNote_C133.Visibility = BarItemVisibility.Never;
                TSAMNote_Decision48.Visibility = BarItemVisibility.Never;
                TSConvertC133Again.Visibility = BarItemVisibility.Never;
            }
            

            // -> language setting ( translating )
            initLanguages();
            

            // usabilty setting
            Common.VarisValid = Common.CheckLic();
            
            // Every item except TSInfo takes its enabled state from the licence, so with an
            // invalid licence TSInfo stays enabled. TSInventoryChangeStore is then overridden: it
            // is disabled when INVENTORY_TYPE is 0 and enabled otherwise, even without a valid
            // licence.
            foreach (BarItem BI in barManager.Items)
            {
                if("TSInfo"!=BI.Name)
                {
                    BI.Enabled = Common.VarisValid;

					if(Common.INVENTORY_TYPE == 0)
					{
						if("TSInventoryChangeStore" == BI.Name)
						{
							BI.Enabled = false;
						}
					}
					else
					{
						if("TSInventoryChangeStore" == BI.Name)
						{
							BI.Enabled = true;
						}
					}

                    // For company type 3 or Common.isBiller with a valid licence, every item not
                    // on the allow list is hidden. Skin entries survive through the check that
                    // their Name starts with "biSkinName_".
                    if((Common.VarCOMPANY_TYPE == 3 || Common.isBiller) && Common.VarisValid)
                    {    
                        if
                        (
                            BI.Name != "TSLanguageMain" &&
                            BI.Name != "TSLanguage_VIET" &&
                            BI.Name != "TSLanguage_ENG" &&
                            BI.Name != "TSLanguage_KOR" &&
                            BI.Name != "TSLanguage_JAPAN" &&
                            BI.Name != "TSFile" && 
                            BI.Name != "TSslipmng_option" && 
                            BI.Name != "barSubItemSkins" &&
                            BI.Name.IndexOf("biSkinName_") != 0 && 
                            BI.Name != "TSUpdate" &&
                            BI.Name != "BarMdiChildrenListItem" &&
                            BI.Name != "biTabbedMDI" &&
                            BI.Name != "iCascade" &&
                            BI.Name != "iTileVertical" &&
                            BI.Name != "iTileHorizontal" &&
                            BI.Name != "barMdiChildrenListItem1" &&
                            BI.Name != "TSInfo" && 
                            BI.Name != "TSAddProduct" && 
                            BI.Name != "TSAccountInfo" &&
                            BI.Name != "TSHelper" &&
                            BI.Name != "TSClose" &&
                            BI.Name != "TS_DB" &&
                            BI.Name != "TSDecision" &&
                            BI.Name != "barSubItem_Invoice" &&
                            BI.Name != "TSInvoiceRelease" &&
                            BI.Name != "TSInvoiceManagement" &&
                            BI.Name != "TSInvoiceLoss" &&
                            BI.Name != "TSInvoiceList" &&
                            BI.Name != "TSReportUsingInvoice" &&
                            BI.Name != "barSubItem_EInvoice" &&
                            BI.Name != "TSInvoiceRelease_EInvoice" &&
                            BI.Name != "TSInvoiceManagement_EInvoice" &&
                            BI.Name != "TSInvoiceLoss_EInvoice" &&
                            BI.Name != "TSInvoiceList_EInvoice" &&
                            BI.Name != "TSReportUsingInvoice_EInvoice" &&
                            BI.Name != "TSInvoiceTemplate" &&
                            BI.Name != "TSBaseInfo"  &&
                            BI.Name != "TSCompanyManager" &&
                            BI.Name != "TSCustomer"
                        )
                        {
                            BI.Visibility = BarItemVisibility.Never;
                        }

                        if
                        (
                            BI.Name == "TSLanguageMain" || 
                            BI.Name == "TSFile" ||
                            BI.Name == "TSBaseInfo"||
                            BI.Name == "barSubItem_Invoice" ||
                            BI.Name == "barSubItem_EInvoice"
                        )
                        {
                            // These allowed top-level menus get a simple border.
                            BI.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                        }
                    }

                    // Type 4 hides only the Korean and Japanese language items.
                    if(Common.VarCOMPANY_TYPE == 4 && Common.VarisValid)
                    {
                        if(BI.Name == "TSLanguage_KOR" || BI.Name == "TSLanguage_JAPAN")
                        {
                            BI.Visibility = BarItemVisibility.Never;
                        }
                    }

                    // Type 5 hides the language menu and every language item.
                    if (Common.VarCOMPANY_TYPE == 5 && Common.VarisValid)
                    {
                        if (BI.Name == "TSLanguageMain" ||
                            BI.Name == "TSLanguage_VIET" ||
                            BI.Name == "TSLanguage_ENG" ||
                            BI.Name == "TSLanguage_KOR" ||
                            BI.Name == "TSLanguage_JAPAN")
                        {
                            BI.Visibility = BarItemVisibility.Never;
                        }
                    }
                }
            }
            
            // The title has the form "ProductName Ver.ProductVersion [companyCD - company name
            // (user serial)]".
            baseTitle = Application.ProductName + " Ver." + Application.ProductVersion + " [" + Utils.BaseSingleton<Config>.Instance.configData.companyCD + " - " + Common.VarCOMPANY_NAME + " (" + Common.VarUSERSN + ")]";
            
            // deCompanyUserID is non-empty only after the four-argument constructor, so only
            // launched copies show the user ID in brackets.
            if (string.Empty != deCompanyUserID)
            {
                baseTitle = baseTitle + "[" + deCompanyUserID + "]";
            }
            this.Text = baseTitle;

            // The licence message appears after the items have already been disabled.
            if (false == Common.VarisValid)
            {
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_REJECTED_LICENSE", true), "Info", MessageBoxExButton.OK);
            }


            // Every menu is marked inactive before setBasicData; setMenuEnable(true) later
            // reactivates them only when the company database connects.
            menuList.setAllMenuActive(false);
            setBasicData();

            // The form is shown before CheckC200 or CheckC133, which can open question boxes and
            // selection dialogs.
            this.Visible = true;

            if(!is48)
                CheckC200();
            else
                CheckC133();

            // Reinitialized here because the check just run may have changed type_DB since the
            // call in init.
            Utils.BaseSingleton<DBConnectManager>.Instance.init();
            

            // Menu database info and enabling happen only when the company database connection
            // check succeeds; otherwise the menus stay disabled.
            if (Utils.BaseSingleton<DBConnectManager>.Instance.checkDBCompanyConnect())
            {
                setMenuDBInfo();
                setMenuEnable(true);
            }

            // Loaded only when C200 both exists and was chosen.
            if (Common.is200 && Common.isHave200)
                GetCurrencyYMD();


            // 신한뱅킹 자동이체 알림창
            // 일부 회사는 안띄우기
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1483" && Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1876" && Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1303")
            {
                // The handler is attached before Start_Firm_Banking so that alerts raised after
                // starting reach it; three company codes skip both steps.
                Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.eAlertControl += new EventHandler(ShowAlertControl);
                Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.Start_Firm_Banking(this);
            }
        }

        /// <summary>
        /// Control.Invoke runs the delegate on the form's UI thread before the alert is shown. The
        /// sender is turned into the message text through string concatenation, so a null sender
        /// gives an empty message.
        /// </summary>
        void ShowAlertControl(object sender, EventArgs e)
        {
            this.Invoke(new Action(
                delegate()
                {
                    ShowAlertControl(sender + "");
                }
                ));
        }

        void ShowAlertControl(string sMessage)
        {
            // The caption is numbered with the current count of open alert forms, so alerts shown
            // at the same time get different titles. The text is the message plus the current date
            // and time on a new line, trimmed.
            AlertInfo info = new AlertInfo("Transfer Firm Banking " + alertControl1.AlertFormList.Count, (sMessage + "\r\n" + DateTime.Now).Trim());
            info.Image = AccountManager.Properties.Resources.AM.ToBitmap();
            alertControl1.Show(this, info);
            info = null;
        }

        /// <summary>
        /// Reads CURRENCY_YMD for the configured company into Common.VarCURRENCY_YMD.
        /// </summary>
        public void GetCurrencyYMD()
        {
            try
            {
                string query = "SELECT CM.COMPANY_CD , CM.CURRENCY_YMD FROM company_info AS CM WHERE CM.COMPANY_CD = '" + EscapeSql(Utils.BaseSingleton<Config>.Instance.configData.companyCD) + "'";
                System.Data.DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(query);
                // With no row, the previous value of Common.VarCURRENCY_YMD is kept.
                if (dt != null && dt.Rows.Count > 0)
                {
                    Common.VarCURRENCY_YMD = dt.Rows[0]["CURRENCY_YMD"].ToString();
                
                }

                // An empty value, including a database null turned into "" by ToString, falls back
                // to "20150101"; a null value is not replaced.
                if (string.Empty == Common.VarCURRENCY_YMD)
                {
                    Common.VarCURRENCY_YMD = string.Format("20150101");
                }
            }
            catch { }
        }

        /// <summary>
        /// Without braces on the outer if, the C48 branch and its else apply only to non-biller
        /// types; billers reach only the check further down.
        /// </summary>
        private void CheckC133()
        {
            // Menus stay disabled until initMain confirms the connection.
            setMenuEnable(false);
            if (Common.VarCOMPANY_TYPE != (int)COMPANY_TYPE.BILLER)//바이어의 경우는 예외 처리
                if (check_DataBase("C48"))//디비에 C48 데이타가 있는 경우 
                {
                    // With C48 present, a status row of "0" offers to drop C133, a missing C133
                    // offers to create it, and an existing C133 asks the user through
                    // frmSelectC133.
                    Common.isHaveOldDB = true;

                    DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(string.Format("SELECT CONVERT_FINISH FROM c133_convert_status WHERE COMPANY_CD ='{0}'" , EscapeSql(Utils.BaseSingleton<Config>.Instance.configData.companyCD)), Net_DB.Net_DB_Manager);
                    if (dt != null && dt.Rows.Count > 0)
                    {                        
                        string Convert_finish = dt.Rows[0]["CONVERT_FINISH"].ToString();
                        if (Convert_finish == "0")//0이 변환이 제대로 되지 않은것임..그래서 다시 만든다.
                        {
                            if (Utils.BaseSingleton<Ne_MessageBox>.Instance.show("Converting account code have problems. Do you want to delete C133 database?", "Question",
                                              MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                                Utils.BaseSingleton<Net_Procedur>.Instance.dropDatabaseC133(Utils.BaseSingleton<Config>.Instance.configData.companyCD);                         
                        }
                    }


                    // Checked after the possible drop, so a database that was just dropped leads
                    // straight to the create prompt.
                    if (!check_DataBase("C133"))
                    {
                        if (Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msg_haveC133", true), "Question",
                                        MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                            createDataBase_C133();
                        else
                        {
                            // Declining clears the prefix, so connections use no prefix.
                            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;                            
                        }
                    }

                    // Checked again after the possible create. OK selects "c133_"; any other
                    // dialog result clears the prefix and Common.is133.
                    if (check_DataBase("C133"))
                    {
                        Common.isHave133 = true;
                        frmSelectC133 MyForm = new frmSelectC133();
                        DialogResult result = MyForm.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            Common.is133 = true;
                            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "c133_";
                        }
                        else
                        {
                            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;
                            Common.is133 = false;
                        }
                    }
                    else
                        Common.isHave133 = false;
                }
                else//디비에 C48 데이타가 없는 경우
                {
                    // With no C48 data, C133 is assumed present and selected without asking.
                    Common.isHaveOldDB = false;
                    Common.isHave133 = true;
                    Common.is133 = true;
                    Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "c133_";
                }
            //바이어의 경우는  db의 디폴트값은 C133이어야 한다.
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER && check_DataBase("C133"))
            {
                // This is the only place a biller's flags are set, and only when C133 exists;
                // otherwise type_DB keeps whatever init probed.
                Common.isHaveOldDB = false;
                Common.isHave133 = true;
                Common.is133 = true;
                Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "c133_";
            }

            // Runs on every path, after the prefix has been settled.
            changeBackgroundImage();



            // C200 계정정책 체크
            Account_C200_Manager.AccountInfoConvert();
        }

        /// <summary>
        /// Mirrors CheckC133 with C15 as the older database and C200 as the newer one; non-biller
        /// and biller companies take the same route here.
        /// </summary>
        private void CheckC200()
        {
            setMenuEnable(false);

            
            if (check_DataBase("C15"))//디비에 C15 데이타와 C200데이타가 있는 경우 
            {
                // With C15 present, a status row of "0" offers to drop C200, a missing C200 offers
                // to create it, and an existing C200 asks the user through frmSelectC200.
                Common.isHaveOldDB = true;

                DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(string.Format("SELECT CONVERT_FINISH FROM c200_convert_status WHERE COMPANY_CD ='{0}'", EscapeSql(Utils.BaseSingleton<Config>.Instance.configData.companyCD)), Net_DB.Net_DB_Manager);
                if (dt != null && dt.Rows.Count > 0)
                {
                    string Convert_finish = dt.Rows[0]["CONVERT_FINISH"].ToString();
                    if (Convert_finish == "0")//0이 변환이 제대로 되지 않은것임..그래서 다시 만든다.
                    {
                        if (Utils.BaseSingleton<Ne_MessageBox>.Instance.show("Converting account code have problems. Do you want to delete C200 database?", "Question",
                                          MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                           Utils.BaseSingleton<Net_Procedur>.Instance.dropDatabaseC200(Utils.BaseSingleton<Config>.Instance.configData.companyCD);                         
                    }
                }
                    
               
                    // Checked after the possible drop, so a database that was just dropped leads
                    // to the create prompt.
                    if (!check_DataBase("C200"))
                    {
                        if (Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msg_haveC200", true), "Question",
                                            MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                            createDataBase_C200();
                        else
                        {
                            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;
                                                   }
                    }

                    // Checked again after the possible create. OK selects "c200_"; any other
                    // dialog result clears the prefix and Common.is200.
                    if (check_DataBase("C200"))
                    {
                        Common.isHave200 = true;
                        DialogResult result = DialogResult.None;
                        frmSelectC200 MyForm = new frmSelectC200();
                        result = MyForm.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            Common.is200 = true;
                            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "c200_";
                        }
                        else
                        {
                            Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;
                            Common.is200 = false;
                        }
                    }
                    else
                        Common.isHave200 = false;

            }
            else//디비에 C48만 있는 경우이거나, C15/C200디비는이 각각있는 경우, 이전 디비가 없거나 이전 디비가 있으나 C200을  둘다 사용하겠다는 경우이다.
            {
                // Without C15, C200 is assumed present and chosen without asking.
                Common.isHaveOldDB = false;
                Common.isHave200 = true;
                Common.is200 = true;
                Utils.BaseSingleton<DBConnectManager>.Instance.type_DB = "c200_";
            }
           
            // Runs once the prefix is settled, whichever branch was taken.
            changeBackgroundImage();


            
            // C200 계정정책 체크
            Account_C200_Manager.AccountInfoConvert();
        }


        // 48 여부 Check 룰
        private bool checkC48()
        {   
            // Returns true only when company_info has a row for the configured company with
            // DECISION '48'; the code is passed through EscapeSql.
            string sql = string.Format
            (
                "SELECT COMPANY_CD " +
                "FROM company_info " +
                "where " +
                "company_info.COMPANY_CD = '{0}' and company_info.DECISION = '48'",
                EscapeSql(Utils.BaseSingleton<Config>.Instance.configData.companyCD)
            );

            DataSet dsAssignWorking = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Manager);

            // This assumes the result always has a first table; only its row count decides the
            // answer.
            if (dsAssignWorking.Tables[0].Rows.Count > 0)
            {
                return true;
            }

            return false;
        }
        #endregion

    }
}
