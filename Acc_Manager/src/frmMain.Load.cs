/*
 * Drives the main window's startup, menu text and language switching, plus the update download
 * that runs before login. On load, either a login is done silently from preset company and user
 * values after a company_info check, or the update check runs and, unless it has started the
 * updater, the login dialog is shown. After a successful login, menus are hidden or shown from
 * database flags, initMain runs, and an optional popup appears. Every failure or cancel path
 * closes the form through BeginInvoke, and OnClosed ends the whole application. updateUI_Menus and
 * changeLanguage share the "[X-Y] " caption and hint scheme that child-window titles later rely
 * on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using AriaSecurity;
using Microsoft.VisualBasic;

namespace AccountManager
{
    /// <summary>
    /// AccountManager 메인폼
    /// </summary>
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 메뉴의 다국어 정보를 갱신 (재귀 Item에 대한 작업)
        /// 1. controller/langauge Config파일의 내용에 대해 갱신
        /// 2. 그후 리소스처리
        /// </summary>
        /// <param name="barItems">BarItem 최상위 캐비넷</param>
        /// <param name="sParentText">부모 텍스트</param>
        private void updateUI_Menus(BarItemLinkCollection barItems, string sParentText = "")
        {
            // Accelerator letter for this menu level, starting at 'A' and advancing once per
            // visible item. After 'Z' it runs on into the following characters, so a 27th item
            // would get '['.
            int symbol = 'A';
            string fontName = Common.GetFontFamily();
            foreach (BarItemLink item in barItems)
            {
                BarSubItem bSubItem = item.Item as BarSubItem;

                // Every item, visible or not and including the skin menu skipped below, gets the
                // Common font family at 9pt with its current style, applied to all three
                // appearance sets.
                Font setFont = new Font(fontName, 9f, item.Item.Appearance.Font.Style);
                item.Item.ItemAppearance.SetFont(setFont);
                item.Item.Appearance.Font = setFont;
                item.Item.ItemInMenuAppearance.SetFont(setFont);
                item.Item.Appearance.Options.UseFont = true;

                // The skin submenu keeps its font but gets no caption, takes no letter and is not
                // recursed into.
                if (bSubItem is BarSubItem && bSubItem.Name == "barSubItemSkins")
                {
                    // 스키닝 메뉴는 사용하지 않는다
                    continue;
                }

                // Only items with Always visibility are captioned and use up a letter, so hidden
                // items leave no gaps in the A, B, C sequence.
                if (item.Item.Visibility == BarItemVisibility.Always)
                {
                    string sCaption = string.Empty;
                    // BILLER companies get the plain translated name; everyone else gets an
                    // accelerator prefix. For example, the third visible item becomes "[&C] " plus
                    // its translated name.
                    if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
                     sCaption =   BaseSingleton<LanguageManager>.Instance.getLanguage(item.Item.Name);
                    else
                        sCaption    =  "[&" + (char)symbol + "] " + BaseSingleton<LanguageManager>.Instance.getLanguage(item.Item.Name);

                    // The language and decision submenus are always captioned without a prefix,
                    // whatever the company type.
                    if (bSubItem is BarSubItem && bSubItem.Name == "TSLanguageMain")
                    {
                        sCaption = BaseSingleton<LanguageManager>.Instance.getLanguage(item.Item.Name);
                    }

                    if (bSubItem is BarSubItem && bSubItem.Name == "TSDecision")
                    {
                        sCaption = BaseSingleton<LanguageManager>.Instance.getLanguage(item.Item.Name);
                    }
                   
                   // 부가세
                   if (item.Item != null) if (item.Item.Name == "TSAMNote_C200") item.Item.Enabled = BaseSingleton<DBConnectManager>.Instance.type_DB != "c200_";
                   //인건비
                   if (item.Item != null) if (item.Item.Name == "TSAMNote_Decision15") item.Item.Enabled = BaseSingleton<DBConnectManager>.Instance.type_DB == "c200_";
                   //인건비(다시하기)
                   if (item.Item != null) if (item.Item.Name == "TSConvertC200Again") item.Item.Enabled = BaseSingleton<DBConnectManager>.Instance.type_DB == "c200_";
                   //종합소득세
                   if (item.Item != null) if (item.Item.Name == "TSAMNote_C133") item.Item.Enabled = BaseSingleton<DBConnectManager>.Instance.type_DB != "c133_";
                   //상용직
                   if (item.Item != null) if (item.Item.Name == "TSAMNote_Decision48") item.Item.Enabled = BaseSingleton<DBConnectManager>.Instance.type_DB == "c133_";
                   //상용직(다시하기)
                   if (item.Item != null) if (item.Item.Name == "TSConvertC133Again") item.Item.Enabled = BaseSingleton<DBConnectManager>.Instance.type_DB == "c133_";
                   //관련업체
                   else if (item.OwnerItem != null && item.OwnerItem.Name == "barSubItemResponsibleCompanys")
                   {
                       // Links owned by barSubItemResponsibleCompanys take their caption from the
                       // item's Tag, not from the language table, with the same BILLER and prefix
                       // rule as above.
                       if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
                           sCaption =  "" +  item.Item.Tag.ToString();
                       else
                        sCaption = "[&" + (char)symbol + "] " + item.Item.Tag;
                   }
                   
                    // By this point, the c200_ and c133_ items have had Enabled set from type_DB.
                    // For example, with type_DB "c200_", TSAMNote_C200 is disabled while
                    // TSAMNote_Decision15 and TSConvertC200Again are enabled.
                    item.Item.Caption = sCaption;

                    // Only nested items get a hint. It combines the parent's letter and this
                    // item's letter. For example, the first child under the menu lettered C gets
                    // "[C-A] name". Menu_ItemClick copies this hint into the child window title.
                    if (sParentText != "")
                    {
                        item.Item.Hint = "[" + sParentText + "-" + (char)symbol + "] " + BaseSingleton<LanguageManager>.Instance.getLanguage(item.Item.Name);
                    }

                    //단축키 설정
                    if (item.Item.Name != "TSLanguageMain" && item.Item.Name != "TSDecision")
                    {
                        // The language and decision items do not advance the letter, so the next
                        // visible item reuses the one they would have taken.
                        symbol++;
                    }
                }

                // Submenus are recursed into regardless of their visibility, so hidden branches
                // still get fonts.
                if (bSubItem is BarSubItem && bSubItem.ItemLinks.Count > 0)
                {
                    // symbol-1 is the letter just given to this item, because it was incremented
                    // above. For a hidden item, or for TSLanguageMain or TSDecision, no increment
                    // happened, so it is the previous item's letter.
                    updateUI_Menus(bSubItem.ItemLinks, ((char)(symbol-1)).ToString());                   
                }
            }
        }

        /// <summary>
        /// 다국어 설정을 변경한다
        /// </summary>
        /// <param name="language">설정할 다국어</param>
        /// <param name="bNotMsg"></param>
        private void changeLanguage(string language, bool bNotMsg = false)
        {
            // With bNotMsg the switch happens without asking. Otherwise the user must answer Yes
            // to a prompt, since children that can't retranslate are closed below.
            if (bNotMsg || (MessageBoxExResult.Yes == BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgOpenFormClose"),
                                                                                 "Question",
                                                                                 MessageBoxExButton.YesNo)))
            {
                // Menu item names carry the language after the "TSLanguage_" prefix. For example,
                // "TSLanguage_X" sets country "X".
                Common.SetCountry(language.Replace("TSLanguage_", ""));
                
                Common.SetFont(this);
                setLanguageforControls();
                foreach (Form frm in this.MdiChildren)
                {
                    // Children opened from the menu have titles of the form "[C-A] name". Only the
                    // part after "] " is replaced by the new translation of the Tag key.
                    if (frm.Tag + "" != "")
                    {
                        string tagResult = BaseSingleton<LanguageManager>.Instance.getLanguage(frm.Tag + "");
                        // For a title like "[C-A] Old", IndexOf returns 4, and Substring(0, 6)
                        // keeps "[C-A] " before the new text is appended. If the title has no ']',
                        // IndexOf is -1 and only the first character is kept.
                        int lastIndex = frm.Text.IndexOf(']');
                        frm.Text = frm.Text.Substring(0, lastIndex + 2) + tagResult;
                    }
                    
                    Type type;
                    type = frm.GetType();
                    // GetMethod finds only a public changeLanguage. Children that have one are
                    // called with no arguments to retranslate themselves; the rest are closed.
                    System.Reflection.MethodInfo mInfo = type.GetMethod("changeLanguage");
                    if (null != mInfo)
                        type.InvokeMember(mInfo.Name, System.Reflection.BindingFlags.InvokeMethod, null, frm, null);
                    else
                        frm.Close();
                }

                // LanguageManager is told of the change only after the main form and every child
                // have been updated.
                BaseSingleton<LanguageManager>.Instance.changeLanguage();
            }

            // This runs even when the user answered No: the language buttons' Down state is always
            // resynced with the configured language, so a declined click doesn't leave the wrong
            // button pressed.
            BarButtonItem bBtnItem = null;
            foreach (BarItemLink link in TSLanguageMain.ItemLinks)
            {
                bBtnItem = link.Item as BarButtonItem;
                bBtnItem.Down = ("TSLanguage_" + BaseSingleton<Config>.Instance.configData.languages == bBtnItem.Name);
            }
        }

        /// <summary>
        /// 폼페인트에 대한 오버라이드
        /// </summary>
        /// <returns></returns>
        protected override FormPainter CreateFormBorderPainter()
        {
            // Form borders are drawn by MyFormPainter using this form's LookAndFeel.
            return new MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// 폼 컨트롤에서 발생하는 커멘드 이벤트에 대해 예외처리
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The trace and language-manager windows only see keys that the base form did not
            // handle. This returns true only when one of them consumes the key; if the base
            // handled it, the result is false.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                //trace창 출력
                if (BaseSingleton<Ne_TraceOutput>.Instance.show((int)keyData))
                {
                    return true;
                }
                //logView창 출력
                if (BaseSingleton<LanguageManager>.Instance.show((int)keyData))
                {
                    return true;
                }

                return false;
            }
            return false;
        }

        /// <summary>
        /// 폼 종료시 이벤트 처리
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            // The system-check thread is aborted before the form is disposed.
            if (null != _SystemChkTimer)
            {
                _SystemChkTimer.Abort();
            }

            // The form is disposed before the base close handlers run. Application.Exit then ends
            // the whole program, so closing the main form always quits.
            base.Dispose();
            base.OnClosed(e);

            // 전체종료
            Application.Exit();

        }

        /// <summary>
        /// SQL 문자열 값에 넣을 수 있도록 이스케이프한다
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string sqlValue(string value)
        {
            // Null becomes empty. Backslashes are doubled first, then single quotes. For example,
            // it's becomes it''s and a\b becomes a\\b. Every query string in this form wraps its
            // company and user values with this.
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 폼 로딩시 초기화
        /// 1. 접속정보 로드
        /// 2. 로그인 화면
        /// 3. 메인 화면
        /// The form closes itself after Load has returned, also when the update check has started the
        /// updater: Mono's Application.Run goes on with the form after Load and fails on one closed inside
        /// it ("Cannot access a disposed object").
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The form stays hidden through login, so TSUpdate_ItemClick can tell from Visible
                // that it was called from here.
                Visible = false;

                #region 로그인 화면

                frmLogin frmLog = null;
                DialogResult dResult = DialogResult.None;

                // When both company values are preset, the login dialog is skipped. The login is
                // done directly with the stored user ID and password, but only if company_info
                // maps companyCD to the same deCompanyCD.
                if (string.Empty != deCompanyCD && string.Empty != companyCD)
                {
                    frmProgress.SetProgressMessage(70, "Check Company Info");

                    // Only the first row's de_company_cd is compared. No row, or a mismatch,
                    // leaves dResult at None, which leads to the final close branch.
                    string sProc = "select de_company_cd from company_info where company_cd='" + sqlValue(companyCD) + "'";

                    DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sProc, Net_DB.Net_DB_Manager);

                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow row = ds.Tables[0].Rows[0];

                        if (row[0].ToString() == deCompanyCD)
                        {
                            frmProgress.SetProgressMessage(90, "Check Complete Company Info");
                            string inputUserID = this.deCompanyUserID;
                            string inputPassword = this.Password;
                            // The trailing true makes frmLogin log in from the given credentials.
                            // Its ResultOfLogin is read instead of showing the dialog.
                            frmLog = new frmLogin(inputUserID, inputPassword, companyCD, true);
                            dResult = frmLog.ResultOfLogin;
                           
                        }


                    }

                  
                    // The progress window is closed on both paths before any login dialog or
                    // message box appears.
                    frmProgress.SetProgressMessage(100, "Finish Program Logging");
                    frmProgress.Close();
                }
                else
                {
                    #region 프로그램 업데이트

                    // checkUpdate may throw out of checkAMUpdate; that lands in the outer catch
                    // and closes the program before any login.
                    frmProgress.SetProgressMessage(70, "Start Check Update");
                    checkUpdate();
                    frmProgress.SetProgressMessage(90, "End Check Update");

                    #endregion

                    frmProgress.SetProgressMessage(100, "Finish Program Logging");
                    frmProgress.Close();

                    #endregion

                    frmLog = new frmLogin();
                    // If the updater was started, no dialog is shown and dResult stays None, so
                    // the form closes through the last else branch.
                    if (!updateStarted) dResult = frmLog.ShowDialog();
                }

                // After a successful login, menu visibility is settled from company and user flags
                // before initMain runs.
                if (DialogResult.OK == dResult)
                {
                    //신한은행에 자연스럽게 메뉴 숨기기
                     string sQry = "select u.is_firm_banking, u.ShowOnly_BelbevexHistory, c.IS_QUESTION_CONFIRM FROM company_info c " +
                               "    INNER JOIN user_info u on c.company_cd = u.company_cd and ifnull(u.isdel,'') != '1' and c.is_firm_banking = '1' AND (u.is_firm_banking = '1' OR u.is_firm_banking = '2') " +    
                               "WHERE c.company_cd='" + sqlValue(BaseSingleton<Config>.Instance.configData.companyCD) + "' " +
                               "AND c.is_firm_banking = '1' " +
                               "AND IFNULL(CODE_firm_banking, '') <> ''" +
                               "    AND u.userid = '" + sqlValue(BaseSingleton<Config>.Instance.configData.userID) + "'";


                     // The join returns rows only for a non-deleted user with is_firm_banking 1 or
                     // 2, whose company has firm banking on and a non-empty firm-banking code.
                     DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(sQry, Net_DB.Net_DB_Manager);


                    // No row means no link information, which leads to the else branch below.
                    if (dt.Rows.Count > 0)
                    {
                        //is_firm_banking:
                        //1 : 모든화면 보이기 + 조회
                        //2 : 거래내역 화면만 보이기 + 조회만 가능
                        //0 또는 빈값 : 숨기기

                        string isFirmYn = dt.Rows[0]["is_firm_banking"] + "";

                        if (isFirmYn == "1" || isFirmYn == "2")
                        {
                            // 모든 권한 완전히 열어줌
                        }
                        else
                        {
                            // Companies 1876 and 1303 always keep both the EBanking and
                            // BelbevexOnline submenus, whatever the flag.
                            if (BaseSingleton<Config>.Instance.configData.companyCD != "1876"
                                                      &&  BaseSingleton<Config>.Instance.configData.companyCD != "1303")
                            {
                                // EBanking 만 숨기기
                                this.barSubItem_EBanking.Visibility = BarItemVisibility.Never;

                                this.barSubItem_BelbevexOnline.Visibility = BarItemVisibility.Never;
                            }
                        }
                        // The history-only flag is checked only while BelbevexOnline is still
                        // visible. It hides both that submenu and the transfer-list request item.
                        if (this.barSubItem_BelbevexOnline.Visibility != BarItemVisibility.Never)
                        {
                            if (dt.Rows[0]["ShowOnly_BelbevexHistory"] + "" == "1")
                            {
                                this.barSubItem_BelbevexOnline.Visibility = BarItemVisibility.Never;
                                this.TSTransferListRequest.Visibility = BarItemVisibility.Never;
                            }
                        }
                       
                       
                        // The sign-in item survives only when the question is confirmed ("1") and
                        // the user has full rights ("1"). A user with "2" never sees it.
                        string sChkisQUESTIONCONFIRM = dt.Rows[0]["IS_QUESTION_CONFIRM"] + "";

                        //질문 확인이 안되었거나 전체 권한이 아니면 가입 메뉴 숨기기
                        if (sChkisQUESTIONCONFIRM != "1"
                        || isFirmYn != "1") this.TSTransferOnline_SignIn.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        // 연동 정보가 없으면 EBanking 숨기기
                        if (BaseSingleton<Config>.Instance.configData.companyCD != "1876"
                                                  && BaseSingleton<Config>.Instance.configData.companyCD != "1303")
                        {
                            this.barSubItem_EBanking.Visibility = BarItemVisibility.Never;
                            this.barSubItem_BelbevexOnline.Visibility = BarItemVisibility.Never;
                        }
                    }



                #region EInvoice 추가 메뉴 변경 사항
                    // eInvoice_Type "1" decides visibility from company_einvoice_info. Type "2"
                    // hides the layer invoice menu, and type "0" hides the e-invoice menu. Any
                    // other value leaves both menus unchanged.
                    if (Common.eInvoice_Type == "1")
                    {
                        // 리얼 카운트의 경우는 지금껏 제공된 건수, 계약기간, '적은 수' 를 비교하여 메뉴를 보여줄지 결정해야 함.
                         sQry = "select * from company_einvoice_info a " +
                                 "where a.company_cd='" + sqlValue(BaseSingleton<Config>.Instance.configData.companyCD) + "'";

                        // dt is reused here. Rows with is_use '1' count as active, and without any
                        // active row the EInvoice submenu is hidden.
                        dt = BaseSingleton<Net_Procedur>.Instance.executeTable(sQry, Net_DB.Net_DB_Manager);

                        // 등록된 e-invoice 사용 정보가 없거나, 
                        // 활성화된 항목이 없을 경우 또한, 전자세금계산서를 사용하지 않음
                        if (dt == null || dt.Rows.Count <= 0 || dt.Select("is_use = '1'").Length <= 0)
                            this.barSubItem_EInvoice.Visibility = BarItemVisibility.Never;
                        else
                        {
                            // The total of the count column over all rows, active or not, is kept
                            // in Common.eInvoice_Count.
                            Common.eInvoice_Count = Convert.ToInt32(dt.Compute("sum(count)", ""));

                            // Only the first active row's deadline is checked.
                            DataRow row = dt.Select("is_use = '1'")[0];

                            DateTime deadline = Convert.ToDateTime(row["deadline_ymd"]);

                            // TimeSpan.Days counts whole days, so the menu is hidden only once a
                            // full day has passed. For example, with a deadline of the 10th at
                            // 00:00, the 11th at 09:00 gives 1 and hides it, but the 10th at 23:00
                            // gives 0 and keeps it.
                            if ((DateTime.Now - deadline).Days > 0)
                                this.barSubItem_EInvoice.Visibility = BarItemVisibility.Never;
                        }

                        // 레이어 인보이스 사용 여부는 레이어 인보이스 활성화 여부로 확인
                        if (dt.Select("have_invoice = '1'").Length <= 0)
                            this.barSubItem_Invoice.Visibility = BarItemVisibility.Never;
                    }
                    else if (Common.eInvoice_Type == "2")
                    {
                        // 레이어 인보이스를 사용 중인 사용자
                        this.barSubItem_Invoice.Visibility = BarItemVisibility.Never;
                    }
                    else if (Common.eInvoice_Type == "0")
                    {
                        // 아직까지 별 다른 전자세금계산서를 이용하고 있지 않는 경우
                        this.barSubItem_EInvoice.Visibility = BarItemVisibility.Never;
                    }

                    // The audit work-status menu is kept only when both the company level and the
                    // user level equal the first entry of their level arrays.
                    if (BaseSingleton<GlobalData>.Instance.data.companyLV != Common.COMPANY_LV[0])
                    {
                        this.Menu_AuditCompanyWorkStatus.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        if(BaseSingleton<GlobalData>.Instance.data.userLV != Common.USER_LV[0])
                            this.Menu_AuditCompanyWorkStatus.Visibility = BarItemVisibility.Never;
                    }


                    #endregion

                    // initMain runs only after every visibility change above.
                    initMain();

                    // A row comes back only when the company's IS_POPUP_ADS is '1', with null
                    // treated as '0'.
                    string sQryPop = "select c.IS_POPUP_ADS  FROM company_info c " +
                                      "WHERE c.company_cd='" + sqlValue(BaseSingleton<Config>.Instance.configData.companyCD) + "' " +
                                      " AND IFNULL(c.IS_POPUP_ADS, '0') = '1' ";
                    dt = BaseSingleton<Net_Procedur>.Instance.executeTable(sQryPop, Net_DB.Net_DB_Manager);
                    if (dt.Rows.Count > 0)
                    {
                        // The dictionary indexer throws if IS_SHOW_UPDATE_CONTENTS is missing. The
                        // outer catch would then show the error and close the program.
                        bool isShowBelbevexNoticeText = (Common.dicAmNoteControl["IS_SHOW_UPDATE_CONTENTS"] == "1");

                        //팝업창으로 업데이트 내용을 사용자에게 알림
                        frmpopup frm = new frmpopup(isShowBelbevexNoticeText);
                        frm.ShowDialog();                            
                    }

                }
                else if (DialogResult.No == dResult)//프로그램 재시작
                {
                    // A No result from login means the program must be restarted. The user is
                    // told, the message is traced, and the form is closed.
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgAgainStart"), 
                                                               BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"),
                                                               MessageBoxExButton.OK);
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL, BaseSingleton<LanguageManager>.Instance.getLanguage("MsgAgainStart"));
                    // The IsDisposed check keeps BeginInvoke from being called on a disposed form,
                    // which would throw.
                    if (!IsDisposed) BeginInvoke(new MethodInvoker(Close));
                }
                else
                {
                    // Covers Cancel, None from a failed company check or a failed silent login,
                    // and the case where the updater was started.
                    if (!IsDisposed) BeginInvoke(new MethodInvoker(Close));
                }
            }
            catch (Exception ex)
            {
                // Any exception during startup is shown and traced, and then the program closes,
                // since OnClosed calls Application.Exit.
                BaseSingleton<Ne_MessageBox>.Instance.show("Close the Software : " + ex.Message, MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                if (!IsDisposed) BeginInvoke(new MethodInvoker(Close));
            }
        }

        void TSClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        void TSImport_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        void TSLanguage_ItemClick(object sender, ItemClickEventArgs e)
        {            
            // Japanese and Chinese are blocked with a not-ready message before anything changes.
            if (e.Item.Name == "TSLanguage_JAPAN" || e.Item.Name == "TSLanguage_CHINA")
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SORRY_READY"),
                                                                                 "info",
                                                                                 MessageBoxExButton.OK);

                return;
            }

            changeLanguage(e.Item.Name,false);
            // Runs after changeLanguage even if the user declined the prompt.
            setMenuDBInfo();//언어 설정액 반영            
        }

        /// <summary>
        /// 업데이트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TSUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            string sAppPath = AppDomain.CurrentDomain.BaseDirectory;

            Process autoUpdateUI = new Process();
            // Only when AMUpdate.exe sits next to the program is a running copy stopped and a new
            // one started. Otherwise an error box is shown.
            if (File.Exists(sAppPath + "AMUpdate.exe"))
            {
                try
                {
                    // Only the first process named AMUpdate is killed. The three-second wait lets
                    // it exit before the file is started again.
                    Process[] processes = Process.GetProcesses();
                    foreach (Process p in processes)
                    {
                        if (p.ProcessName == "AMUpdate")
                        {
                            //강제로 Kill

                            p.Kill();            //Process 종료
                            System.Threading.Thread.Sleep(3000);
                            break;
                        }

                    }

                    // The updater starts from the application base directory, the same place
                    // checkAMUpdate writes it.
                    autoUpdateUI.StartInfo.FileName = sAppPath + "AMUpdate.exe";
                    autoUpdateUI.Start();
                }
                catch (Exception exception)
                {

                    BaseSingleton<Ne_MessageBox>.Instance.show(exception.Message, MessageBoxExButton.OK);
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, exception.Message);
                }
            }

            else
            {
                BaseSingleton<Ne_MessageBox>.Instance.show("Auto run fail : file not found(AccountManager.exe)"
                                                           , "Error", MessageBoxExButton.OK);
            }

            // Within Load (the update check at the start, the form still hidden) Load closes the form.
            if (Visible) Close(); else updateStarted = true;
        }

        /// <summary>The update check at the start has started the updater: no login follows.</summary>
        private bool updateStarted = false;
        
        /// <summary> 메뉴 버튼 클릭 이벤트 (화면출력)
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarItem menuItem = e.Item;

            if (null == menuItem)
                return;

            // Menus without permission do nothing, and company 1622 is additionally refused the
            // lblChit screen.
            if (false == menuList.PermissionCheck(menuItem.Name))
                return;

            if (BaseSingleton<Config>.Instance.configData.companyCD == "1622")
            {
                if (menuItem.Name == "lblChit")
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoHavePermission"),
                                                            MessageBoxExButton.OK);
                    return;
                }
            }
            BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL, "Menu Click : " + menuItem.Name);

            // One window per menu: if the screen is already open, it is only focused.
            if (false == menuList.IsActive(menuItem.Name))
            {
                //조회는 안되지만 메뉴에서 추가히었을때 제일 위에 자료 튀어나와서 기존것 안보이는 문제 추가되어 해결
                panel1_D15.Visible = false;
                // All four conversion panels are hidden before a new child opens, so they don't
                // cover it.
                panel2_C200.Visible = false;
                panel1_D48.Visible = false;
                panel2_C133.Visible = false;

                // A null form from CreateChildForm means nothing opens; the panels stay hidden.
                Form childForm = menuList.CreateChildForm(menuItem.Name);
                if (null == childForm)
                    return;

                childForm.Font = new Font(Common.currentFont, childForm.Font.Size, childForm.Font.Style);
                // The window title is the menu hint, for example "[C-A] name". changeLanguage
                // later finds the ']' in this title to swap the name.
                childForm.Text = menuItem.Hint;

                childForm.MdiParent = this;
                childForm.TopMost = true;
                childForm.Show();
            }
            else
            {
                // Brings the existing window for this menu to the front.
                menuList.FocusForm(menuItem.Name);
            }
           
        }

        void TSAccountInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Errorlib view = new Errorlib(1);
            view.ShowDialog();
        }

        void TSHelper_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Process.Start(AppDomain.CurrentDomain.BaseDirectory + "AM Help.chm");
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
        }

        /// <summary>
        /// Tab Group  click event (MDI)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void biTabbedMDI_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null MdiParent detaches the tabbed manager, and the children go back to normal MDI
            // windows.
            xtraTabbedMdiManager.MdiParent = biTabbedMDI.Down ? this : null;

        }

        void MdiLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // LayoutMdi needs normal MDI windows, so tabbed mode is switched off first by
            // unpressing the button and running its handler. The handler ignores its event
            // arguments.
            if (biTabbedMDI.Down)
            {
                biTabbedMDI.Down = !biTabbedMDI.Down;
                biTabbedMDI_ItemClick(barManager, new ItemClickEventArgs(null, null)); // TabGroup Click
            }

            // The layout name defaults to the last word of the caption.
            string[] captionWords = e.Item.Caption.Split(new char[] { ' ' });
            string sLayout = captionWords[captionWords.Length - 1];
            // An MdiLayout name found inside the item name, ignoring case, replaces the caption
            // word. If several match, the last one in enum order wins. For example, an item named
            // "MdiCascade" gives Cascade.
            foreach (string sName in Enum.GetNames(typeof(MdiLayout)))
            {
                if (e.Item.Name.IndexOf(sName, StringComparison.OrdinalIgnoreCase) >= 0)
                    sLayout = sName;
            }
            // A word that is not an MdiLayout name is ignored, so such items change nothing.
            if (Enum.IsDefined(typeof(MdiLayout), sLayout))
                LayoutMdi((MdiLayout)Enum.Parse(typeof(MdiLayout), sLayout));
        }
            
        /// <summary>
        /// 기초 데이터 로드
        /// </summary>
        private void setBasicData()
        {
            // The getBasicData procedure is called for the configured company. Only the first row
            // of the first result table is read.
            string sQueryBasicStr = "CALL getBasicData('" + sqlValue(BaseSingleton<Config>.Instance.configData.companyCD) + "')";
            DataSet dsBasic = BaseSingleton<Net_Procedur>.Instance.execute(sQueryBasicStr, Net_DB.Net_DB_Manager);
            
            if (dsBasic != null && dsBasic.Tables.Count > 0)
            {
                // A first table with no rows leaves all four Common values unchanged.
                if(dsBasic.Tables[0].Rows.Count > 0)
                {
                    Common.VarACCOUNTCNT = StringEx.ToInt32(dsBasic.Tables[0].Rows[0]["ACCOUNT_CNT"].ToString());
                    Common.VarACCDATE_CD = dsBasic.Tables[0].Rows[0]["ACCDATE_CD"].ToString();
                    Common.VarACCSTART_YMD = dsBasic.Tables[0].Rows[0]["ACCSTART_YMD"].ToString();
                    Common.VarACCEND_YMD = dsBasic.Tables[0].Rows[0]["ACCEND_YMD"].ToString();
                }

            }
            else
            {
                // With no result at all, the three date values are cleared, but VarACCOUNTCNT
                // keeps its previous value.
                Common.VarACCDATE_CD = string.Empty;
                Common.VarACCSTART_YMD = string.Empty;
                Common.VarACCEND_YMD = string.Empty;
            }            
        }

        /// <summary>
        /// 프로그램 업데이트
        /// <returns></returns>
        /// 1. 접속 정보 로드
        /// 2. 업데이트 파일 버전 확인
        /// 3. 로컬 파일의 버전과 비교
        /// 3-1 버전이 다를경우 자동 업데이트 
        /// </summary>
        private void  checkUpdate()
        {
            //AM업데이트 확인하여 다운로드
            checkAMUpdate();

            string sVersion = string.Empty;

            if (Application.ProductVersion.Length == 6)
            {
                sVersion = Application.ProductVersion.Substring(0, 6);
            }
            else
            {
                sVersion = Application.ProductVersion.Substring(0, 5);
            }

            AriaSecurity.AriaProvider aria = new AriaSecurity.AriaProvider();

            // Server address, FTP ID and password are stored encrypted. After decryption, NUL
            // padding is removed and the text trimmed.
            string updateAdress = aria.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.serverAdress).Replace("\0", "").Trim();
            
            // A non-zero testServerConnect reads the patch list from the test update folder
            // instead.
            string path = "//home//amnote//Update//";
            if (BaseSingleton<Config>.Instance.configData.testServerConnect != 0)
            {
                path = "//home//amnote//Update_Test//";
            }

            Uri target = new Uri("ftp://" + updateAdress + path);

            string filLocation = "patch_list.xml";
            string fileContent = aria.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.ftpPW).Replace("\0", "").Trim();

            try
            {
                // patch_list.xml is downloaded into the base directory, overwriting any earlier
                // copy. getPatchFile then reads it from there.
                this.fileDownLoad(target.AbsoluteUri, filLocation, aria.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.ftpID).Replace("\0", "").Trim(), fileContent);
            }
            catch (Exception exception)
            {
                // A failed patch-list download is only logged as a warning, and startup continues
                // without an update.
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.WARNING, exception.Message);
                return;
            }
            PatchFileList patchList = getPatchFile(filLocation);

            // Versions are compared as integers after removing dots. For example, local "1.2.3"
            // (123) against patch "1.2.4" (124) differ, so the updater is started. Any difference
            // starts it, including an older patch version.
            if (int.Parse(sVersion.Replace(".", "").Trim()) == int.Parse(patchList.patchVer.Replace(".", "").Trim()))
            {
                return;
            }

            // Called with null arguments; TSUpdate_ItemClick does not use them. Because the form
            // is still hidden here, it sets updateStarted instead of closing.
            TSUpdate_ItemClick(null, null);
        }

        /// <summary>
        /// 꼭 업데이트를 해야하는 프로그램을 체크하고 다운로드한다.
        /// AMUpdate.exe
        /// </summary>
        private void checkAMUpdate()
        {
            try
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, "");

                // With no AMUpdate.exe present, 1001 is used as the installed version, so any
                // listed version above it is downloaded.
                int version = 1001;//초기버전
                string exePath = AppDomain.CurrentDomain.BaseDirectory + "AMUpdate.exe";

                if (File.Exists(exePath))
                    version = Convert.ToInt32(System.Reflection.AssemblyName.GetAssemblyName(AppDomain.CurrentDomain.BaseDirectory + "AMUpdate.exe").Version.ToString().Replace(".", ""));

                AriaSecurity.AriaProvider aria = new AriaSecurity.AriaProvider();

                string updateAdress = aria.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.serverAdress).Replace("\0", "").Trim();
                Uri target = new Uri("ftp://" + updateAdress + "//home//amnote//AMUpdate//");

                // The AMUpdate folder is listed. Each entry is expected to be a version folder
                // name.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(target);
                request.Credentials = new NetworkCredential(aria.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.ftpID).Replace("\0", "").Trim(),
                                                            aria.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.ftpPW).Replace("\0", "").Trim());
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                request.UsePassive = true;

                ServicePoint sp = request.ServicePoint;
                // The connection limit of 1 applies to the shared service point, which the later
                // download request to the same host also uses.
                sp.ConnectionLimit = 1;

                List<string> lstVersion = new List<string>();

                using (WebResponse response = request.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    {
                        string dt;

                        while ((dt = reader.ReadLine()) != null)
                        {
                            if (Information.IsNumeric(dt.Replace(".", "")))
                            {
                                if (version < int.Parse(dt.Replace(".", "").Trim()))
                                {
                                    lstVersion.Add(dt);
                                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, dt);
                                }
                            }
                            else
                            {
                                // For HTML listings the version is taken from the anchor text. An
                                // empty result is not numeric and is skipped.
                                string newDt = getVersion_FromLink(dt ?? "");
                                if (Information.IsNumeric(newDt.Replace(".", "")))
                                {
                                    if (version < int.Parse(newDt.Replace(".", "").Trim()))
                                    {
                                        lstVersion.Add(newDt);
                                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, newDt);
                                    }
                                }
                            }
                        }
                        // Only the last newer entry in listing order is downloaded, not
                        // necessarily the highest number, and it replaces AMUpdate.exe in the base
                        // directory.
                        if (lstVersion.Count > 0)
                        {
                            BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, target.Host + " Update!!! AMUpdate.exe");

                            // The path keeps the entry text exactly as listed, so a version folder
                            // name with a trailing slash gives a doubled separator.
                            target = new Uri("ftp://" + updateAdress + "//home//amnote//AMUpdate//" + lstVersion[(lstVersion.Count - 1)] + "//AMUpdate.exe");

                            FtpWebRequest request2 = (FtpWebRequest)WebRequest.Create(target);
                            request2.Credentials = new NetworkCredential(aria.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.ftpID).Replace("\0", "").Trim(),
                                                                        aria.DecryptFromString(BaseSingleton<GlobalData>.Instance.connectData.ftpPW).Replace("\0", "").Trim());
                            request2.Method = WebRequestMethods.Ftp.DownloadFile;
                            request2.UsePassive = true;

                            using (WebResponse response2 = request2.GetResponse())
                            {
                                using (Stream stream2 = response2.GetResponseStream())
                                {
                                    // FileMode.Create truncates the existing AMUpdate.exe, so a
                                    // download that fails partway leaves a partial file.
                                    using (FileStream fStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "AMUpdate.exe", System.IO.FileMode.Create, System.IO.FileAccess.Write))
                                    {
                                        Byte[] buffer = new Byte[1024];
                                        // Data is copied in 1024-byte blocks until Read returns 0.
                                        int readCount = stream2.Read(buffer, 0, 1024);
                                        int totlRead = 0;

                                        while (readCount != 0)
                                        {
                                            fStream.Write(buffer, 0, readCount);
                                            readCount = stream2.Read(buffer, 0, 1024);
                                            totlRead += readCount;
                                        }

                                        fStream.Close();
                                        fStream.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, exception.Message);
                throw new Exception("Download Fail /" + exception.Message);
            }            
        }

        /// <summary>
        /// 다운로드 링크에서 버전을 확인한다.
        /// </summary>
        /// <param name="sLink"></param>
        /// <returns></returns>
        private string getVersion_FromLink(string sLink)
        {
            //<A href="1.1.8.0/">1.1.8.0/</A>

            try
            {
                // Null becomes empty. Matching below ignores case because the text is upper-cased
                // only for the searches.
                string sVersion = (sLink ?? "").Trim();
                // Only lines that contain "<A HREF" and end with "</A>" are parsed; all others
                // give an empty string.
                if (sVersion.ToUpper().IndexOf("<A HREF") >= 0 && sVersion.ToUpper().EndsWith("</A>", StringComparison.Ordinal))
                {
                    // The text from the last anchor on is used, dropping anything before it such
                    // as wrapping font tags.
                    string sTemp = sVersion.Substring(sVersion.ToUpper().LastIndexOf("<A HREF"));

                    //  만약, HTML의 경우 <font> </font>로 감싸져있을 수 도 있어서...
                    Regex tagRemove = new Regex(@"(<[a|A][^>]*>|</[A|a]>)");
                    // Removes the opening and closing anchor tags and keeps the link text between
                    // them. The caller accepts it only if it is numeric once dots are removed.
                    sTemp = tagRemove.Replace(sTemp, "");

                    return sTemp;
                   
                }
            }
            catch (Exception) { }
            // Both the non-matching case and any exception end here with an empty string.
            return "";
        }

        private void fileDownLoad(string ftpPath, string fileName, string id, string pw)
        {            
            // The file name is appended to the folder URI, so ftpPath must end with a separator.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpPath + fileName);
            request.Credentials = new NetworkCredential(id, pw);
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.UsePassive = true;

            using (WebResponse response = request.GetResponse())
            {
                using (Stream stream = response.GetResponseStream())
                {
                    // The file is written to the base directory under the same name, replacing any
                    // existing copy.
                    using (FileStream fStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        Byte[] buffer = new Byte[1024];
                        // Copies 1024 bytes at a time until Read returns 0. Errors are not caught
                        // here, so checkUpdate handles them.
                        int readCount = stream.Read(buffer, 0, 1024);
                        int totlRead = 0;

                        while (readCount != 0)
                        {
                            fStream.Write(buffer, 0, readCount);
                            readCount = stream.Read(buffer, 0, 1024);
                            totlRead += readCount;
                        }

                        fStream.Close();
                        fStream.Dispose();
                    }
                }
            }
        }
    }
}
