/*
 * Runs the login dialog: it checks what the user typed against a login row from the manager
 * database and, on success, loads the user and company settings into shared state. `init`
 * registers the handlers and then picks the starting language, which draws the first captcha.
 * Every route (OK, Enter, the trial button, the auto-login constructor) ends in `login`, which
 * validates the inputs and then calls `checkLogin`. `checkLogin` checks the row, the IP limit, the
 * password and the captcha in that order, then hands the row to `setConfigInfo`. The captcha value
 * lives in the `captcha` field, shared by `Random`, `PrintCaptcha` and `checkChaptchar`.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Repository;
using System.Data.Sql;
using Utils;

using Microsoft.VisualBasic;

namespace AccountManager
{
	/// <summary>
	/// Login입력
	/// </summary>
	public partial class frmLogin : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// When false, a login row whose CANLOGIN column is "1" is rejected in `checkLogin`; only
		/// the four-argument constructor sets it.
		/// </summary>
		bool AllowLogin = false;
        /// <summary>
        /// Holds the four-digit number now drawn in `ptbCaptcha`. It is set to 0 after a successful
        /// login, which makes `checkChaptchar` pass from then on, because it only compares values
        /// of 1000 or more.
        /// </summary>
        int captcha;
		public frmLogin()
		{
			InitializeComponent();
			// `init` runs after `InitializeComponent` because it reads and changes the
			// designer-built controls.
			init();
		}

		public frmLogin(String id, String pw, String companyCD, bool _AllowLogin)
		{
			InitializeComponent();
			// The fields are filled only after `init`, so the language handler and the first
			// captcha already exist when `login` runs.
			init();
			txtUID.Text = id;
			txtPW.Text = pw;
			txtCOMPANY_CD.Text = companyCD;
			AllowLogin = _AllowLogin;
			// Logs in straight away from the constructor, before the form is shown. Setting
			// DialogResult on success therefore only marks the result for a later ShowDialog call.
			login();
		}

		/// <summary>
		/// Copied from DialogResult at the end of a successful `login`, so the caller can read the
		/// outcome after the form closes. It stays Cancel until then.
		/// </summary>
		public System.Windows.Forms.DialogResult ResultOfLogin = DialogResult.Cancel;

		#region ===== DLL Import =====

		/// Return Type: BOOL->int
		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		/// Return Type: LRESULT->LONG->int
		///Parameters
		///hWnd: HWND->HWND__*
		///Msg: UINT->unsigned int
		///wParam: WPARAM->UINT_PTR->unsigned int
		///lParam: LPARAM->LONG->int
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
		#endregion
		private void init()
		{
			// The shared font is applied first, so later font changes such as the one on `cboLang`
			// are not overwritten.
			Common.SetFont(this);
			// Handlers must be attached before `initControl` sets `cboLang.SelectedIndex`, so that
			// this change raises `cboLang_SelectedIndexChanged` and applies the language.
			registEvent();
			this.initControl();
		}

		private void initControl()
		{
            // Starts from the country `Common` reports. A configured language string overrides it,
            // and an unknown string keeps the default.
            int nAcc = Common.getCountry();
			switch (Config.Instance.configData.languages)
			{
				case "JAPAN":// 일어
					nAcc = (int)CountryCode.JAPAN;
					break;
				case "KOR": // 한국어					
					nAcc = (int)CountryCode.KOREA;
					break;
				case "ENG": // 영어권
					nAcc = (int)CountryCode.ENGLISH;
					break;
                case "VIET": // 베트남
                    nAcc = (int)CountryCode.VIET;
					break;
			}

			cboLang.Font = new Font("nanumGB", cboLang.Font.Size);
			// The chosen CountryCode value is used directly as the list position, so this relies
			// on the enum values lining up with the item order in the designer list.
			cboLang.SelectedIndex = nAcc;
            
            // Draws the first captcha at the picture box size set in the designer, which also
            // fills the `captcha` field.
            PrintCaptcha();
		}

		/// <summary>
		/// 윈도우 타이틀 영역 마우스 조작 가능
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			//Move Form (bar on top)
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// Ends any mouse capture first, so the message sent next lets the borderless
				// window be dragged from any point on its surface.
				ReleaseCapture();
				SendMessage(this.Handle, 0xa1, 0x2, 0);
			}

			// The base call still runs, so MouseDown handlers and the default behaviour are kept
			// after the drag.
			base.OnMouseDown(e);
		}

		/// <summary>
		/// 이벤트 등록
		/// </summary>
		private void registEvent()
		{
			this.Shown += new EventHandler(frmLogin_Shown);
			// Because KeyPreview is on, this handler gets Enter and Escape even while a text box
			// has focus.
			this.KeyDown += new KeyEventHandler(frmLogin_KeyDown);
			this.cboLang.SelectedIndexChanged += new EventHandler(cboLang_SelectedIndexChanged);
			this.txtCOMPANY_CD.EditValueChanged += new EventHandler(txtCOMPANY_CD_EditValueChanged);
			this.btnFreeWare.Click += new EventHandler(btnFreeWare_Click);
			this.btnOK.Click += new EventHandler(btnOK_Click);
			this.btncancel.Click += new EventHandler(btncancel_Click);
            this.btnReload.Click += new EventHandler(btnReload_Click);
            // The captcha is checked when focus leaves its box, so the warning shows before OK is
            // pressed.
            this.txtCaptcha.Leave += new EventHandler(txtCaptcha_Leave);
		}

		/// <summary>
		/// 컨트롤들 Language 처리
		/// </summary>
		private void setLanguageforControls()
		{
            lblLang.Text = LanguageManager.Instance.getLanguage("lblLang", true);
            lblCOMPANY_CD.Text = LanguageManager.Instance.getLanguage("lblCOMPANY_CD", true);
            lblUSER_ID.Text = LanguageManager.Instance.getLanguage("lblUSER_ID", true);
            lblPassword.Text = LanguageManager.Instance.getLanguage("lblPassword", true);
            btnFreeWare.Text = LanguageManager.Instance.getLanguage("btnFreeWare", true);
            btnOK.Text = LanguageManager.Instance.getLanguage("btnOK", true);
			btncancel.Text = LanguageManager.Instance.getLanguage("btncancel", true);            
			lblCaptcha.Text = LanguageManager.Instance.getLanguage("Captcha", true);

			// `lblWarning.Tag` holds the language key of the warning now shown, so a language
			// change re-translates it. An empty Tag leaves the label as it is.
			if (lblWarning.Tag + "" != "") lblWarning.Text = LanguageManager.Instance.getLanguage(lblWarning.Tag + "", true);
		}

		/// <summary>
		/// 로그인 예외처리
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmLogin_Shown(object sender, EventArgs e)
		{

			// With no stored company code, the user is asked to type one. Otherwise the stored
			// code is filled in, which raises EditValueChanged and adjusts the language list.
			if (string.Empty == Config.Instance.configData.companyCD)
			{
				//회사코드를 먼저 입력하시기 바랍니다
                Utils.Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgNoCompanyCD"), "Information", MessageBoxExButton.OK);

				this.txtCOMPANY_CD.Focus();
			}
			else
			{
				this.txtCOMPANY_CD.Text = Config.Instance.configData.companyCD;
			}

			// Focus goes to the first empty field: the user ID box when no ID is stored, otherwise
			// the password box.
			txtUID.Text = Config.Instance.configData.userID;

			if (String.Empty == this.txtUID.Text)
				txtUID.Focus();
			else
				txtPW.Focus();
            
			//컨트롤들에 Language Setting
			setLanguageforControls();
		}

		/// <summary>
		/// 로그인시 Key 이벤트 처리
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmLogin_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyData)
			{
				case Keys.Enter:
					login();
					break;
				case Keys.Escape:
					this.Close();
					break;
			}
		}

		/// <summary>
		/// 국가 변경
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboLang_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Starts from the configured language, so an index that matches no case below keeps
			// that setting.
			string sCountry = Config.Instance.configData.languages;
            // Company type decides how indexes map to languages. The Vietnamese-English list has
            // two items, so index 0 is Vietnamese and any other index is English. The
            // Vietnamese-only list always means Vietnamese.
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG)
            {
                int i = this.cboLang.SelectedIndex;
                if (i == 0)
                    sCountry = "VIET";
                else
                    sCountry = "ENG";
            }
            else if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
            {
                sCountry = "VIET";
            }
            else
            {
                // For the full three-item list, the index is cast to CountryCode, so it again
                // depends on the enum matching the item order.
                switch ((CountryCode)this.cboLang.SelectedIndex)
                {
                    case CountryCode.KOREA:
                        sCountry = "KOR";
                        break;
                    case CountryCode.ENGLISH:
                        sCountry = "ENG";
                        break;
                    case CountryCode.VIET:
                        sCountry = "VIET";
                        break;
                }
            }

			// The new country is set before the fonts and texts are refreshed, since `SetFont` and
			// `setLanguageforControls` read it.
			Common.SetCountry(sCountry);
			Common.SetFont(this);
			cboLang.Font = new Font("nanumGB", cboLang.Font.Size);
			//컨트롤들에 Language Setting
			setLanguageforControls();
		}

		/// <summary>
		/// 평가판 클릭 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFreeWare_Click(object sender, EventArgs e)
		{
            // Hides the company code and user ID that are filled in next, then logs in with them
            // using the current captcha value, so the captcha check passes.
            txtCOMPANY_CD.Properties.PasswordChar = '*';
            txtUID.Properties.PasswordChar = '*';
            txtCOMPANY_CD.Text = "1483";
			txtUID.Text = "admin";
			txtPW.Text = "123456";
			txtCaptcha.Text = captcha + "";

			login();
		}

		/// <summary>
		/// OK 클릭 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			login();
		}

		/// <summary>
		/// 취소 버튼 클릭 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btncancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 시험 서버 버튼 클릭이벤트
		/// </summary>
		public void button_TestServer_Click(object sender, EventArgs e)
		{
			// Opens the server chooser with the configured setting. Only when the dialog is not
			// cancelled is the button text rewritten to "[comment] address".
			frmTestServerConnect login = new frmTestServerConnect(Config.Instance.configData.testServerConnect);
			DialogResult ret = login.ShowDialog();
            if (DialogResult.Cancel == ret) return;
            button_TestServer.Text = "[" + GlobalData.Instance.getCurrentComment() + "] " + GlobalData.Instance.getCurrentServerAdress();
        }

        /// <summary>
        /// 회사코드 입력 완료 시 회사 TYPE에 따라 언어 목록 설정
        /// </summary>
        private void txtCOMPANY_CD_EditValueChanged(object sender, EventArgs e)
		{
			TextEdit txtSender = (TextEdit)sender;

			//COMPANY_CD을 에디터에서 완성했을 때 회사의 TYPE으로부터 언어가 결정된다.
			if (txtSender.Text.Length == 4)
			{
				String companyCD = txtSender.Text.Trim();
				String sIsVietCountry = "SELECT COMPANY_TYPE FROM company_info WHERE COMPANY_CD = '{0}'";
				sIsVietCountry = string.Format(sIsVietCountry, EscapeSql(companyCD));
				DataTable dtVietInfo = Net_Procedur.Instance.executeTable(sIsVietCountry, Net_DB.Net_DB_Manager);

				if (null != dtVietInfo && dtVietInfo.Rows.Count > 0)
				{
					// The previous type and index are saved before `VarCOMPANY_TYPE` changes,
					// because the new index is mapped from the old list's layout.
					int prevCompanyType = Common.VarCOMPANY_TYPE;
					int i = this.cboLang.SelectedIndex;
					DataRow dr = dtVietInfo.Rows[0];
					int nCOMPANY_TYPE = StringEx.ToInt32(dr["COMPANY_TYPE"].ToString());
					// Must be stored before `SelectedIndex` is set below, because a changed index
					// raises `cboLang_SelectedIndexChanged`, which reads this type.
					Common.VarCOMPANY_TYPE = nCOMPANY_TYPE;
					if (nCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG)
					{
						this.cboLang.Items.Clear();
						this.cboLang.Items.AddRange(new object[] {
                    "Việt Nam (Việt)",
                    "United States (English)"});
						// Mapping into the two-item list (Vietnamese, English): a Vietnamese-only
						// list maps to 0, the same list keeps its index, and the three-item list
						// shifts down. For example, English at index 2 becomes 2 − 1 = 1, and
						// Korean at 1 becomes 0, which is Vietnamese.
						if (prevCompanyType == (int)COMPANY_TYPE.VIET)
						{
							this.cboLang.SelectedIndex = 0; //베트남 무조건 0
						}
						else if (prevCompanyType == (int)COMPANY_TYPE.VIET_ENG)
						{
							this.cboLang.SelectedIndex = i;
						}
						else
						{
							if (0 == i)
								this.cboLang.SelectedIndex = 0; //베트남 무조건 0
							else
								this.cboLang.SelectedIndex = i - 1;
						}
					}
					else if (nCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
					{
						this.cboLang.Items.Clear();
						this.cboLang.Items.AddRange(new object[] {
                    "Việt Nam (Việt)"});
						this.cboLang.SelectedIndex = 0;
					}
					else
					{
						this.cboLang.Items.Clear();
						this.cboLang.Items.AddRange(new object[] {
                    "Việt Nam (Việt)",
                    "대한민국 (한국어)",
                    "United States (English)"});
						// Mapping back into the three-item list: English at index 1 of the
						// two-item list becomes 1 + 1 = 2, index 0 stays Vietnamese, and a list of
						// the same type keeps its index.
						if (prevCompanyType == (int)COMPANY_TYPE.VIET)
						{
							this.cboLang.SelectedIndex = 0; //베트남 무조건 0
						}
						else if (prevCompanyType == (int)COMPANY_TYPE.VIET_ENG)
						{
							if (0 == i)
								this.cboLang.SelectedIndex = 0; //베트남 무조건 0
							else
								this.cboLang.SelectedIndex = i + 1;
						}
						else
						{
							this.cboLang.SelectedIndex = i;
						}
					}
				}
			}
		}

		/// <summary>
		/// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal.
		/// For example, a'b becomes a''b, and a\b becomes a\\b. Null is returned unchanged.
		/// </summary>
		private static string EscapeSql(string value)
		{
			if (value == null) return value;
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Returns true only when every check passes and `setConfigInfo` succeeds. Each failure
		/// shows its own message and returns false, and any exception is shown and traced. The wait
		/// form opened here is closed in finally on every path.
		/// </summary>
		private bool checkLogin()
		{
			bool isDupUserLogin = true;
			String pwUser = txtUID.Text;
			String companyCD = txtCOMPANY_CD.Text;
			Common.ShowWaitForm(this);
			try
			{
				if (false == isDupUserLogin)
				{
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_LOGIN_DUPLICATE"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
					return false;
				}

				// The login call is expected to return the user and company row in table 0,
				// allowed IPs in table 1 and user IP entries in table 2. No row means an unknown
				// user, so both boxes are cleared.
				DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_Login, Net_DB.Net_DB_Manager, new object[] { companyCD, pwUser });
				if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
				{
					//사용자가 존재하지만 시스템은 존재하지 않습니다. 
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_LOGIN_ID2"), "info", MessageBoxExButton.OK);
					//Id text 초기화
					this.txtUID.Text = string.Empty;
					this.txtPW.Text = string.Empty;
					this.txtUID.Focus();
					return false;
				}

				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count >= 1 && AllowLogin == false && ds.Tables[0].Rows[0]["CANLOGIN"].ToString() == "1")
				{
					//사용자가 존재하지만 시스템은 존재하지 않습니다. 
					Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_LOGIN_ID2"), "info", MessageBoxExButton.OK);
					//Id text 초기화
					this.txtUID.Text = string.Empty;
					this.txtPW.Text = string.Empty;
					this.txtUID.Focus();
					return false;
				}

				// Checked only when the company has IP limits. The part before ':' of IP_MODEM
				// (for example "host:port" gives "host") must appear as an IP_CONFIG entry.
				// Otherwise the login is denied when table 2 has no rows.
				DataTable limitIps = ds.Tables[1];
				if (limitIps.Rows.Count > 0)
				{
					string IpAddress = string.Concat(limitIps.Rows[0]["IP_MODEM"]);
					IpAddress = IpAddress.Split(':')[0];
					//config IpAddress가 허용된 Ip 주소 리스트에 포함되지 않은 경우
					if (limitIps.Select("IP_CONFIG = '" + IpAddress + "'").Length <= 0)
					{
						// 유저의 허용IpAddress 가 확인되지 않은 경우
						DataTable Ips = ds.Tables[2];
						if (Ips.Rows.Count <= 0)
						// Ip 주소가 허용되지 않습니다.
						{
							//유저의 ConfigIpAddress 가 등록되지 않았으니 제한.							
							Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("loginfail"), "Limit IpAddress", MessageBoxExButton.OK);
							//Ip Deny code
							return false;
						}
					}
				}
				limitIps = null;

				{
					// The typed password is encrypted and compared as a string with the stored
					// PASSWD. A mismatch clears the password and draws a new captcha, so each
					// attempt needs a fresh code.
					AriaSecurity.AriaProvider aes = new AriaSecurity.AriaProvider();
					DataRow loginUserInfo = ds.Tables[0].Rows[0];
					//패스워드 체크
					if (aes.EncryptToString(txtPW.Text) != loginUserInfo["PASSWD"].ToString())
					{
						//검증되지 않는 ID입니다. 
						Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_LOGIN_PWD2"), "info", MessageBoxExButton.OK);
						this.txtPW.Text = string.Empty;
						this.txtPW.Focus();
                        PrintCaptcha();
                        txtCaptcha.Text = "";
						return false;
					}
				}

                // The captcha is checked only after the password matches, so a wrong password
                // never reaches it.
                if (!checkChaptchar()) return false; // Captcha 확인

				// Stored before `setConfigInfo`, which overwrites it again with the code from the
				// returned row.
				Config.Instance.configData.companyCD = companyCD;
				if (!setConfigInfo(ds))
				{
					return false;
				}

                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.NORMAL, "CompanyCD =" + companyCD);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.NORMAL, "User Name =" + GlobalData.Instance.data.userName);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.NORMAL, "User SN =" + Common.VarUSERSN);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.NORMAL, "User ID=" + pwUser);
                //현재 작업중인 회사코드와 User ID를 로그파일 별로 저장한다.
                Ne_TraceOutput.Instance.changeLogFileName(companyCD + "_" + pwUser + ".txt");

                // Reset so that later checks, such as leaving the captcha box, no longer ask for a
                // code.
                captcha = 0;
			}
			catch (Exception ex)
			{
				Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
				Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
				return false;
			}
			finally
			{
				//대기 form 닫기
				Common.CloseWaitForm();
			}

			return true;
		}

		/// <summary>
		/// 로그인체크
		/// </summary>
		private void login()
		{
			// Checks run in order: language, then user ID, then password. The first empty one gets
			// a message and the focus, and the database is only contacted when all three are set.
			if (0 > cboLang.SelectedIndex)
			{
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_LOGIN_LANG1"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                cboLang.Focus();
			}
			else if (String.Empty == txtUID.Text)
			{
				Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_LOGIN_ID1"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
				txtUID.Focus();
			}
			else if (String.Empty == txtPW.Text)
			{
				Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("ERR_LOGIN_PWD1"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
				txtPW.Focus();
			}
			else if (checkLogin())
			{	
				Common.currThreadFormatSysbol = String.Empty;
                // Marks success first; a cancelled password-change dialog below can still turn
                // this back into Cancel.
                this.DialogResult = DialogResult.OK;
                
                if (Config.Instance.configData.userID == "AccountManager") return;
                // Password age check: with `isSixMonth` not "1", a change is due once today
                // reaches `lastUpdatePass` plus 3 months; with "1", plus 6 months. Only one of the
                // two conditions can hold, so the dialog opens at most once.
                if (DateTime.Compare(DateTime.Today, GlobalData.Instance.data.lastUpdatePass.AddMonths(3)) >= 0 && GlobalData.Instance.data.isSixMonth != "1") // 비밀번호 변경 3개월마다
                { 
                    CallShowFromChangePass();
                }
                if (DateTime.Compare(DateTime.Today, GlobalData.Instance.data.lastUpdatePass.AddMonths(6)) >= 0 && GlobalData.Instance.data.isSixMonth == "1") // 비밀번호 변경 6개월마다
                { 
                    CallShowFromChangePass();
                }
				ResultOfLogin = DialogResult;
            }
		}
        /// <summary>
        /// Hides the login form while the modal password-change dialog runs, then shows it again.
        /// Cancelling that dialog turns the login result into Cancel.
        /// </summary>
        private void CallShowFromChangePass()
        {
            this.Hide();
            frmCheckChangePW frm = new frmCheckChangePW(GlobalData.Instance.data.isSixMonth);
            frm.ShowDialog();
            this.Show();

            if (frm.DialogResult == DialogResult.Cancel)
                DialogResult = DialogResult.Cancel;
        }
       

		/// <summary>
		/// Config에 사용자 정보 setting
		/// </summary>
		/// <param name="ds"></param>
		/// <returns></returns>
		private bool setConfigInfo(DataSet ds)
		{			
			// Copies the login row into `Config`, `GlobalData` and `Common`, then loads lookup
			// tables and company settings. A missing column or a failed conversion throws to
			// `checkLogin`'s catch, so the login fails.
			if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
				return false;

			DataRow dr = ds.Tables[0].Rows[0];
			String companyCD = dr["COMPANY_CD"].ToString();
			Config.Instance.configData.companyCD = companyCD;
            Config.Instance.configData.PWUser = this.txtPW.Text.Trim();
			Config.Instance.configData.userID = dr["USERID"].ToString();
            Config.Instance.configData.IS_DIRECTOR = (dr["IS_DIRECTOR"] + "") == "1";
			GlobalData.Instance.data.userName = dr["USERNM"].ToString();
			GlobalData.Instance.data.userLV = dr["USERLV"].ToString();
			GlobalData.Instance.data.user_CanLock = dr["CAN_LOCK"].ToString();
			GlobalData.Instance.data.is_Manager = dr["IS_MANAGER"].ToString() == "1";
			// `Convert.ToInt32` on the text throws for an empty or non-numeric TEAM_NUMBER.
			GlobalData.Instance.data.team_number = Convert.ToInt32(dr["TEAM_NUMBER"].ToString());
			GlobalData.Instance.data.is_Leader = (dr["IS_LEADER"] + "") == "1";
			
			//프로그램 언어에 맞춰 파라미터를 유니코드로 표현한다.            
			String qUni = "select Unicode_Cop,Unicode_Stand,id from unicode_char";
			GlobalData.Instance.data.Unicode = Net_Procedur.Instance.execute(qUni, Net_DB.Net_DB_Manager).Tables[0];

			if (dr["ACCOUNT_CNT"] != null && !StringUtil.IsNullOrWhiteSpace(dr["ACCOUNT_CNT"].ToString()))
			{
				// Parsed only when the column has text. Otherwise `VarACCOUNTCNT` keeps its
				// earlier value, which is used below to build the carry-forward date.
				Common.VarACCOUNTCNT = int.Parse(dr["ACCOUNT_CNT"].ToString());
			}
			GlobalData.Instance.data.deCompanyCD = dr["DE_COMPANY_CD"].ToString();
			GlobalData.Instance.data.passWord = dr["PASSWD"] + "";

			//Password check			
			String qUserinfo = String.Format(
					@"SELECT * FROM user_info WHERE COMPANY_CD='{0}' AND USERID='{1}'",
					companyCD, Config.Instance.configData.userID);
			DataTable dtUserinfo = Net_Procedur.Instance.executeTable(qUserinfo, Net_DB.Net_DB_Manager);
			if (dtUserinfo != null && dtUserinfo.Rows.Count > 0)
			{
                // A DBNull value becomes "" through string concatenation. An empty last-change
                // date counts as today, so a user with no recorded change is not asked to change
                // the password at once.
                GlobalData.Instance.data.isSixMonth = dtUserinfo.Rows[0]["IS_NEXT_6MONTH"] + "";
				if (String.Empty != dtUserinfo.Rows[0]["LASTEST_UPDATE_PW"] + "")
					GlobalData.Instance.data.lastUpdatePass = (DateTime)dtUserinfo.Rows[0]["LASTEST_UPDATE_PW"];
				else
					GlobalData.Instance.data.lastUpdatePass = DateTime.Today;
			}
			else
			{
				GlobalData.Instance.data.isSixMonth = "";
				GlobalData.Instance.data.lastUpdatePass = DateTime.Today;
			}

			GlobalData.Instance.data.companyLV = dr["COMPANY_LV"].ToString();
			GlobalData.Instance.data.decision = dr["DECISION"].ToString();
			Common.VarSTOCKCALCNO = StringEx.ToInt32(dr["STOCKCALC_TYPE"].ToString());
			Common.VarCOMPANY_ADDRESS_NM = dr["ADDRESS_NM"].ToString();
			Common.VarCOMPANY_ADDRESS_DO = dr["ADDRESS_DO"].ToString();
			Common.VarCOMPANY_ADDRESS = dr["ADDRESS"].ToString();
			Common.VarTAX_CD = dr["TAX_CD"].ToString();
			Common.VarFAX = dr["FAX"].ToString();
			Common.VarCOMPANY_NAME = dr["COMPANY_NM"].ToString();
            // Set only when the row has the column, so otherwise the type found from the company
            // code box stays.
            if (dr.Table.Columns.Contains("COMPANY_TYPE")) Common.VarCOMPANY_TYPE = Int32.Parse(dr["COMPANY_TYPE"].ToString());
            Common.eInvoice_Type = dr["IS_VAT_TYPE"].ToString();
			Common.VarBANK_NM = dr["BANK_NM"].ToString();
			Common.VarACCOUNT_NUM = dr["ACCOUNT_NUM"].ToString();
			Common.VarCOMPANY_TEL = dr["TEL"].ToString();
			Common.VarCOMPANY_EMAIL = dr["EMAIL"].ToString();
			Common.VarCOMPANY_WEBSITE = dr["WEBSITE"].ToString();
			Common.VarDEPARTMENT_CD = dr["DEPARTMENT_CD"].ToString();
			Common.VarToday = DateTime.Parse(dr["Today"].ToString());
			Common.VarCARRYFORWARD_YMD = dr["CARRYFORWARD_YMD"].ToString();
			Common.VarOwnerName = dr["OWNER_NM"].ToString();
			Common.VarChiefAccName = dr["CHIEF_ACC"].ToString();
			Common.VarCashierName = dr["CASHIER"].ToString();
			Common.VarStorekeeperName = dr["STOREKEEPER"].ToString();
			Common.VarReparedName = dr["PREPARED"].ToString();
			Common.VarisDisplaySignatureAllReport = dr["ISDISPLAY"].ToString() == "1";
			Common.VarisUserSignatureUserLogin = dr["ISDISPLAYUSER"].ToString() == "1";
			Common.sVATMethodType = dr["VAT_METHOD"].ToString();
			Common.sClosingDay = dr["CLOSING_DAY"].ToString();
			// Unboxing with (int) needs the column to hold exactly an Int32; another numeric type
			// throws InvalidCastException.
			Common.NUMBER_DIGIT = (int)dr["NUMBER_DIGIT"];
			Common.NUMBER_DIGIT_QTY = (int)dr["NUMBER_DIGIT_QTY"];
			Common.VarCloseInfoType = dr["IS_CLOSE_INFO_PROCESS"].ToString();
			Common.INVENTORY_TYPE = Convert.ToInt16(dr["INVENTORY_TYPE"]);
			Common.RepeatEveryPage = (dr["IS_TITLE"] + "") == "1";
			Common.ISUSED_ANTIVIRUS = dr["ISUSED_ANTIVIRUS"] + "";
            //지출결의서 결재 구분
            Common.isBiller = (dr["IS_BILLER"] + "") == "1";



			//firm_bankig_code,is_child_account
			String sCompanyFirmCode = "SELECT c.CODE_FIRM_BANKING, c.IS_CHILD_ACCOUNT, k.SEND_PP, k.RECEIVE_PP FROM company_info c " +
			"	LEFT JOIN company_fb_key k on c.CODE_FIRM_BANKING = k.CODE_FIRM_BANKING WHERE COMPANY_CD = '{0}'";
			sCompanyFirmCode = string.Format(sCompanyFirmCode, Config.Instance.configData.companyCD);
			DataTable dt = Net_Procedur.Instance.executeTable(sCompanyFirmCode, Net_DB.Net_DB_Manager);
			// Assumes `company_info` returns a row for this code; an empty table throws here.
			Common.FIRM_BANKING_CODE1 = dt.Rows[0]["CODE_FIRM_BANKING"].ToString();

			// With a banking code, the child accounts are loaded and one extra row is appended
			// with an empty ACCOUNT_NUM. That row carries the company-level banking code and the
			// SEND_PP/RECEIVE_PP keys.
			if (dt.Rows[0]["CODE_FIRM_BANKING"].ToString() != "")
			{
				sCompanyFirmCode = string.Format("CALL company_bankaccount_child_select('{0}')", Config.Instance.configData.companyCD);
				Common.dtcompany_bankaccount_child_info = Net_Procedur.Instance.executeTable(sCompanyFirmCode, Net_DB.Net_DB_Manager);

				DataRow _dr = Common.dtcompany_bankaccount_child_info.NewRow();
				_dr["ACCOUNT_NUM"] = "";
				_dr["CODE_FIRM_BANKING"] = dt.Rows[0]["CODE_FIRM_BANKING"].ToString();
				_dr["SEND_PP"] = dt.Rows[0]["SEND_PP"].ToString();
				_dr["RECEIVE_PP"] = dt.Rows[0]["RECEIVE_PP"].ToString();
				Common.dtcompany_bankaccount_child_info.Rows.Add(_dr);
			}
			dt = null;


			AriaSecurity.AriaProvider aes = new AriaSecurity.AriaProvider();
			// "-1" stays when the company has no `einvoice_config_user` row.
			Common.Email_Supplier = "-1";
			sCompanyFirmCode = string.Format(@"SELECT Email_Supplier, Email_Server, Email_Port, Email_SendName, Email_MailFrom, Email_User, Email_Pass, Email_SecurityType, SMS_ID, SMS_PASS, SMS_BRAND_NM, SMS_SHAREKEY, Website_User, Website_Pass, WebRequest_Authorization_PW FROM einvoice_config_user WHERE COMPANY_CD = '{0}' AND IFNULL(ISDEL, '0') <> '1';", Config.Instance.configData.companyCD);
			dt = Net_Procedur.Instance.executeTable(sCompanyFirmCode, Net_DB.Net_DB_Manager);
			if (dt != null && dt.Rows.Count > 0)
			{
				Common.Email_Supplier = (dt.Rows[0]["Email_Supplier"] + "").Trim();
				Common.Email_Server = (dt.Rows[0]["Email_Server"] + "").Trim();
				// A blank port defaults to 587 and a blank security type to 1. Text that is not a
				// number throws from `Int32.Parse`.
				Common.Email_Port = (dt.Rows[0]["Email_Port"] + "").Trim() == "" ? 587 : Int32.Parse((dt.Rows[0]["Email_Port"] + "").Trim());
				Common.Email_SendName = (dt.Rows[0]["Email_SendName"] + "").Trim();
				Common.Email_MailFrom = (dt.Rows[0]["Email_MailFrom"] + "").Trim();
				Common.Email_User = (dt.Rows[0]["Email_User"] + "").Trim();
				Common.Email_Pass = (dt.Rows[0]["Email_Pass"] + "").Trim();
				Common.Email_SecurityType = (dt.Rows[0]["Email_SecurityType"] + "").Trim() == "" ? 1 : Int32.Parse((dt.Rows[0]["Email_SecurityType"] + "").Trim());
				Common.SMS_ID = (dt.Rows[0]["SMS_ID"] + "").Trim();
				Common.SMS_Pass = (dt.Rows[0]["SMS_PASS"] + "").Trim();
				Common.SMS_BrandName = (dt.Rows[0]["SMS_BRAND_NM"] + "").Trim();
				Common.SMS_Sharekey = (dt.Rows[0]["SMS_SHAREKEY"] + "").Trim();
				// The decrypted text has NUL characters removed before trimming, so padding left
				// by decryption does not stay in the stored user and password.
				Common.eInvoice_User = aes.DecryptFromString((dt.Rows[0]["Website_User"] + "")).Replace("\0", "").Trim();
				Common.eInvoice_Pass = aes.DecryptFromString((dt.Rows[0]["Website_Pass"] + "")).Replace("\0", "").Trim();
				Common.eInvoice_Authorization_PW = aes.DecryptFromString((dt.Rows[0]["WebRequest_Authorization_PW"] + "")).Replace("\0", "").Trim();
			}
			dt = null;

			//dataset amnote control           
			String qEnx = "select * from amnote_control";
			DataTable dtAmNoteControl = Net_Procedur.Instance.executeTable(qEnx, Net_DB.Net_DB_Manager);
			// Builds a KEY to VALUE map. A duplicate KEY makes ToDictionary throw, which fails the
			// login through the catch in `checkLogin`.
			Common.dicAmNoteControl = dtAmNoteControl.AsEnumerable().ToDictionary<DataRow, string, string>(row => row.Field<string>("KEY"), row => row.Field<string>("VALUE"));
			dtAmNoteControl = null;

			//dataset antivirus
			String qAnti = "select * from antivirus_info where ifnull(is_del,'') != '1'";
			Common.dtAntiVirus = Net_Procedur.Instance.executeTable(qAnti, Net_DB.Net_DB_Manager);

			//User에 Access Menu      
			if (ds.Tables[0].Columns.Contains("USER_ACCESS_MENU"))
			{
				Common.varUserAccessMenuCode = dr["USER_ACCESS_MENU"].ToString();
			}

			//회계일자 checking
			int accostartYY = Convert.ToInt32(dr["ACCSTART_YMD"].ToString().Substring(0, 4));
			// Only the year of the server's Today is compared with the first four characters of
			// ACCSTART_YMD.
			int todayYY = Convert.ToInt32(Common.VarToday.ToString("yyyy"));
			//전기 말월
			if (string.Empty == Common.VarCARRYFORWARD_YMD)
			{
				// With no carry-forward date, the year is the start year minus ACCOUNT_CNT,
				// followed by "1231". For a start year Y and a count of 1, the value is December
				// 31 of Y − 1.
				Common.VarCARRYFORWARD_YMD = string.Format("{0}1231", accostartYY - Common.VarACCOUNTCNT);
			}

			//accostartYY : 회계시작일 년
			//todayYY : Today(System 오늘의 날짜)
			//회계시작일 년 
			if (accostartYY < todayYY)
			{
				//회계시작일 년이 오늘의 년보다 작을경우, 회계시작일 년을 오늘의 년으로 세팅해준다.
				String sqlNew = @"CALL setCompany_Accdate_Info ('NEW', '" + companyCD + "', '" + Config.Instance.configData.userID + "');";
				// Runs when the accounting start year is earlier than the current year, asking the
				// procedure with 'NEW' to move the company's accounting dates forward.
				Net_Procedur.Instance.execute(sqlNew, Net_DB.Net_DB_Manager);
			}

			//회사의 일련번호가 없는 경우, 작성하고 번호 저장시킴			
			Common.VarUSERSN = CompanySerial.Instance.getCompanySerial(companyCD);
			// When no serial is stored, one is obtained and saved. If none can be obtained, the
			// login fails with an error message and a trace entry.
			if (String.Empty == Common.VarUSERSN)
			{
				Common.VarUSERSN = CompanySerial.Instance.getSN(companyCD);
				if (String.Empty != Common.VarUSERSN)
				{
					CompanySerial.Instance.setCompanySerial(companyCD, Common.VarUSERSN);
				}
				else
				{
					String sErrMsg = "Failed!!! Create Company Serial";
					Ne_MessageBox.Instance.show(sErrMsg, "error", MessageBoxExButton.OK);
					Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, sErrMsg);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// 중복 로그인 체크
		/// </summary>
		/// <param name="sUserID"></param>
		/// <param name="sCompanyCD"></param>
		/// <returns></returns>
		private bool RequestIDUseCheck(string sUserID, string sCompanyCD)
		{
			// Returns true when the user has no session rows, when the newest session is more than
			// 600,000,000 ticks (60 seconds) older than server time, or when that session has this
			// machine's MAC and IP. Returns false otherwise.
			bool duplicate_request = false;
			int count = 0; //연결 갯수
			//서버의 시간 조회
			String qDuplicate = "Select Now()ServerNowTime";
			//연결 갯수를 구함
			String sqlDupUserCount = "SELECT Count(*)ExistCount,MAX(CURRENT_YMD)CURRENT_YMD FROM am_manager.t_session_info where user_id = '{0}' and Company_CD = {1}";
			//로그인할 때 네트워크 테이블에서 MAC주소와 IP 주소를 가져오기
			String sqlDupMAC_IP = "SELECT  MAC_ADDR,IP_ADDR FROM am_manager.t_session_info where user_id = '{0}' and Company_CD = {1} AND CURRENT_YMD = '{2}'";

			String sqlDupUser = String.Format(sqlDupUserCount, EscapeSql(sUserID), sCompanyCD);
			DataSet dsDupUser = Net_Procedur.Instance.execute(sqlDupUser, Net_DB.Net_DB_Manager);
			// Reads the count and the newest session time in one query; the MAC and IP query later
			// looks up that exact time.
			DataRow drDupUser = dsDupUser.Tables[0].Rows[0];
			count = Convert.ToInt32(drDupUser["ExistCount"].ToString());
			//count가 0이 아니면 연결 갯수와 현재 시간을 가져옴
			if (count != 0)
			{
				//현재 로그인한 Mac 주수와 IP 주소
				string[] sNetworkDetail = Common.NetworkInformation().Split(',');
				//연결 갯수에서 나온 시간
				DateTime sDupTime = Convert.ToDateTime(drDupUser["CURRENT_YMD"].ToString());
				string sDupHourMinSec = sDupTime.TimeOfDay.ToString();
				string[] sDupYearMonDay = sDupTime.ToString().Split(' ');
				DataSet ds = Net_Procedur.Instance.execute(qDuplicate, Net_DB.Net_DB_Manager);
				DataRow dr = ds.Tables[0].Rows[0];

				DateTime sTime = Convert.ToDateTime(dr["ServerNowTime"].ToString());
				long sTimeDifferent = sTime.Ticks - sDupTime.Ticks;
				//현재 로긴 시간 랑 서버의 로긴 시간의 값이 00:01 이 지났으면 true
				if (sTimeDifferent > 600000000)
				{
					duplicate_request = true;
				}
				else
				{
					// The time is rebuilt from the date part of the default string form and the
					// time of day, to match the CURRENT_YMD of the newest session.
					String sqlDupMACIP = string.Format(sqlDupMAC_IP, EscapeSql(sUserID), sCompanyCD, string.Format("{0} {1}", sDupYearMonDay[0], sDupHourMinSec));
					DataSet dsDupMACIP = Net_Procedur.Instance.execute(sqlDupMACIP, Net_DB.Net_DB_Manager);
					DataRow drDupMACIP = dsDupMACIP.Tables[0].Rows[0];

					// `NetworkInformation` is split at ','. Item 0 is compared with MAC_ADDR and
					// item 1 with IP_ADDR, and both must match.
					if (drDupMACIP["MAC_ADDR"].ToString() == sNetworkDetail[0] && drDupMACIP["IP_ADDR"].ToString() == sNetworkDetail[1])
						duplicate_request = true;
					else
						duplicate_request = false;
				}
			}
			else
			{
				duplicate_request = true;
			}
			return duplicate_request;
        }

        #region captcha
        private void txtCaptcha_Leave(object sender, EventArgs e)
        {
            // If the check fails but the box was empty, the warning is cleared, so leaving the
            // captcha box blank shows no error.
            bool clear = txtCaptcha.Text.Trim() == "";
            if(!checkChaptchar())
                if (clear)
                {
                    lblWarning.Text = "";
                    lblWarning.Tag = "";
                }
        }
        private bool checkChaptchar()
        {
            // Captcha is enforced only when `Common.isDE_COMPANY` is set; otherwise every check
            // passes.
            if (!Common.isDE_COMPANY) return true;

            lblWarning.Text = "";
            lblWarning.Tag = "";
            // Fails only when a code of at least 1000 is pending and the text differs, so a value
            // of 0 after login always passes. A new code is drawn only when something was typed,
            // so an empty box keeps the same image.
            if (captcha + "" != txtCaptcha.Text && captcha >= 1000)
            {
                lblWarning.Text = LanguageManager.Instance.getLanguage("CaptchaWrong", true);
                lblWarning.Tag = "CaptchaWrong";
                if (txtCaptcha.Text.Trim() != "")
                    PrintCaptcha();

                return false;
            }
            else
            {
                return true;
            }
        }

        private void PrintCaptcha()
        {
            int imgheight = ptbCaptcha.Size.Height;
            int imgwidth = ptbCaptcha.Size.Width;

            Random random = new Random();

            int[] rand0 = new int[] { 150, 150, 150 };
            int[] rand1 = { 11, 15 };

            //Array of fontfamily
            string[] fontFamily = new string[] { "Comic Sans MS", "Arial", "Times New Roman", "Georgia", "Verdana", "Geneva" };
            FontStyle[] fontStyle = new FontStyle[] { FontStyle.Bold, FontStyle.Italic };

            HatchStyle[] hatchStyle = new HatchStyle[40] {HatchStyle.BackwardDiagonal, 
															 HatchStyle.Cross, 
															 HatchStyle.DashedDownwardDiagonal,
															 HatchStyle.DashedHorizontal, 
															 HatchStyle.DashedUpwardDiagonal, 
															 HatchStyle.DashedVertical, 
															 HatchStyle.DiagonalBrick,
															 HatchStyle.DiagonalCross, 
															 HatchStyle.Divot, 
															 HatchStyle.DottedDiamond, 
															 HatchStyle.DottedGrid,
															 HatchStyle.ForwardDiagonal, 
															 HatchStyle.Horizontal, 
															 HatchStyle.HorizontalBrick, 
															 HatchStyle.LargeCheckerBoard,
															 HatchStyle.LargeConfetti, 
															 HatchStyle.LargeGrid, 
															 HatchStyle.LightDownwardDiagonal, 
															 HatchStyle.LightHorizontal,
															 HatchStyle.LightUpwardDiagonal, 
															 HatchStyle.LightVertical, 
															 HatchStyle.Max, 
															 HatchStyle.Min, 
															 HatchStyle.NarrowHorizontal,
															 HatchStyle.NarrowVertical, 
															 HatchStyle.OutlinedDiamond, 
															 HatchStyle.Plaid, 
															 HatchStyle.Shingle,
															 HatchStyle.SmallCheckerBoard, 
															 HatchStyle.SmallConfetti, 
															 HatchStyle.SmallGrid, 
															 HatchStyle.SolidDiamond,
															 HatchStyle.Sphere, 
															 HatchStyle.Trellis, 
															 HatchStyle.Vertical, 
															 HatchStyle.Wave, 
															 HatchStyle.Weave,
															 HatchStyle.WideDownwardDiagonal, 
															 HatchStyle.WideUpwardDiagonal, 
															 HatchStyle.ZigZag};

            // `Random()` also stores the number in `captcha`, so the drawn digits and the value
            // checked always match.
            string chkstr = "" + Random();

            // 32bpp: a 24bpp bitmap is not drawn on the window under Mono (libgdiplus), so the picture stayed blank.
            Bitmap bitmap = new Bitmap(imgwidth, imgheight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics graphics = Graphics.FromImage(bitmap);

            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            RectangleF rect = new RectangleF(0, 0, imgwidth, imgheight);
            Brush brush = null;

            // The background is a green and white diagonal cross hatch covering the whole image.
            brush = new HatchBrush(HatchStyle.DiagonalCross, Color.FromArgb(67, 193, 67), Color.White);
            graphics.FillRectangle(brush, rect);

            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
            int i = 0, j = 0, pen = 0;

            for (i = 0; i <= (chkstr.Length - 1); i++)
            {

                matrix.Reset();
                int chars = chkstr.Length;
                // Digits are spaced by width / (count + 1). With the 76-pixel box and 4 digits, 76
                // / 5 = 15, so x is 10, 25, 40 and 55.
                int x = (imgwidth / (chars + 1)) * i + 10;
                // Each digit gets its own vertical offset of 7 to 14 pixels and a dark colour with
                // each channel below 100.
                double y = random.Next(7, 15);
                graphics.DrawString(chkstr.Substring(i, 1), new Font(fontFamily[random.Next(fontFamily.Length - 1)], rand1[random.Next(rand1.Length - 1)], fontStyle[random.Next(fontStyle.Length - 1)]), new SolidBrush(Color.FromArgb(random.Next(0, 100), random.Next(0, 100), random.Next(0, 100))), x, (int)y);
                graphics.ResetTransform();
            }

            ptbCaptcha.Image = bitmap;
        }
        private int Random()
        {
            int nv_Captcha = 0;
            Random rand = new Random();
            // Next's upper bound is exclusive, so the code is 1000 to 9998 and always four digits,
            // matching the box's MaxLength of 4.
            nv_Captcha = rand.Next(1000, 9999);
            
            captcha = nv_Captcha; 
            return nv_Captcha;
        }
        private void btnReload_Click(object sender, EventArgs e)
        {
            // Draws a new image and number, so the old code no longer passes.
            PrintCaptcha();
        }

        #endregion
    }
}
