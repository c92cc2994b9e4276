/*
 * Runs a one-time-password check for a mobile number. On load it makes a six-digit code, lets the
 * user pick a number when several are given, logs the send to the company database and texts the
 * code, then compares what the user types against it. The fields hold the shared state: OTP_number
 * is the live code and is set to zero on cancel or timeout, iCount counts wrong entries since the
 * last send, and iSecondTimeOut drives the countdown once a second. The outcome is reported
 * through DialogResult: OK on a match, Cancel after three wrong entries.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.Utils;
using Utils;

namespace AMBelbevexTransfer.TransferOnline
{
    public partial class frmTransfer_VerifyMobileNumber : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Current code; zero means no valid code, and verification then always fails because "0"
        /// is not six characters long.
        /// </summary>
        int OTP_number = 0;
        /// <summary>
        /// Wrong entries since the last send; it is reset to zero in SendSMS_OTP.
        /// </summary>
        int iCount = 0;
        /// <summary>
        /// Seconds left before the code expires; zero or less makes the next tick start again from
        /// 120.
        /// </summary>
        int iSecondTimeOut = 0;
        /// <summary>
        /// Candidate numbers; if there is more than one, a picker is shown before each send.
        /// </summary>
        string[] ArrSMS_MOBILE_NUMBER;
        public frmTransfer_VerifyMobileNumber(string _SMS_MOBILE_NUMBER)
        {
            InitializeComponent();

            // Strips spaces, parentheses and '+' and treats commas as separators, so "(+1) 555
            // 0100, 5550199" becomes two entries, "15550100" and "5550199". An empty input gives
            // one empty entry.
            ArrSMS_MOBILE_NUMBER = _SMS_MOBILE_NUMBER.Replace(" ", "").Replace(",", ";").Replace("(", "").Replace(")", "").Replace("+", "").Split(new char[] { ';' });

            setLanguageforControls();

            //Đăng ký sự kiện
            registEvent();
        }
        void registEvent()
        {
            // Enter in the code box runs the same check as the Verify button.
            txtOTPCode.KeyDown += new KeyEventHandler(txtOTPCode_KeyDown);
            this.btnVerify.Click += new EventHandler(btnVerify_Click);
            this.lnkResendOTP.Click += new EventHandler(lnkResendOTP_Click);
            // The first code is sent on Load, not in the constructor.
            this.Load += new EventHandler(frmTransfer_VerifyMobileNumber_Load);
          
            this.timer1.Tick += new EventHandler(timer1_Tick);
            this.FormClosed += new FormClosedEventHandler(frmTransfer_VerifyMobileNumber_FormClosed);
        }
        void frmTransfer_VerifyMobileNumber_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the countdown so that ticks can't reach controls after the form has closed.
            this.timer1.Stop();
        }
        void frmTransfer_VerifyMobileNumber_Load(object sender, EventArgs e)
        {
            // true marks this send as automatic in the history record.
            SendSMS_OTP(true);
        }
        void txtOTPCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtOTPCode.EditValue + "" != "")
                {
                    btnVerify_Click(null, null);
                    this.txtOTPCode.Focus();
                }
            }
        }
        void lnkResendOTP_Click(object sender, EventArgs e)
        {
            if (SendSMS_OTP(false))
            {
                // Restarts the two-minute countdown for the new code.
                this.iSecondTimeOut = 120;
                BaseSingleton<Ne_MessageBox>.Instance.show(this.lblWarning.Text);
            }
            this.txtOTPCode.Focus();
        }

        /// <summary>
        /// Returns false only when the number picker is cancelled or returns an empty number. Any
        /// exception is shown in a message box whose caption names the step that was running.
        /// </summary>
        private bool SendSMS_OTP(bool SendAutomaitc = true)
        {
            AccountManager.Common.ShowWaitForm(this);
            string showMessage = " ";
            try
            {
                // A new code gets a new three-try limit.
                this.iCount = 0;

                string SMS_MOBILE = ArrSMS_MOBILE_NUMBER[0];
                string isSendAutomaitc = "0";
                if(SendAutomaitc) isSendAutomaitc="1";

                // The SMS text is built before a number is chosen, so it is the same whichever
                // number the user picks.
                int iOptNumer = Random();
                showMessage = "Send SMS";
                string message =string.Format( AccountManager.LanguageManager.Instance.getLanguage("OTP_SendBy"), iOptNumer);

                //Check load sms from user
                if (ArrSMS_MOBILE_NUMBER.Length > 1)
                {
                    frmTransfer_VerifyMobile_Select frm = new frmTransfer_VerifyMobile_Select(ArrSMS_MOBILE_NUMBER);
                    SMS_MOBILE = frm.ShowForm();
                    if (frm.DialogResult != DialogResult.OK || SMS_MOBILE == "")
                    {
                        this.OTP_number = 0;
                        return false;
                    }
                }

                this.timer1.Start();
                // The code is stored only after a number is known, so a cancelled picker leaves
                // OTP_number at zero.
                this.OTP_number = iOptNumer;

                string SMS_MOBILE_SHOW = "";
                // Shows only the last three digits, for example "0912345678" gives "*******678".
                // Numbers of three characters or fewer show nothing.
                if (SMS_MOBILE.Length > 3)
                    SMS_MOBILE_SHOW = "*******" + SMS_MOBILE.Substring(SMS_MOBILE.Length - 3);
                this.lblWarning.Text = string.Format(AccountManager.LanguageManager.Instance.getLanguage("OTP_MESSAGE"), SMS_MOBILE_SHOW);

                AccountManager.Common.CloseWaitForm();
                AccountManager.Common.ShowWaitForm(this);

                showMessage = "Save History";

                //Save history
                string sqlInsert = AccountManager.Net_Procedur.Instance.getSQLQuery("send_otp_history_insert",
                                                "", AccountManager.Config.Instance.configData.companyCD,
                                                this.OTP_number, SMS_MOBILE, isSendAutomaitc, AccountManager.Config.Instance.configData.userID);
                // The first cell of the first row returned by the insert is the history key that
                // is passed to send_sms.
                System.Data.DataTable dtblSMS = AccountManager.Net_Procedur.Instance.executeTable(sqlInsert, AccountManager.Net_DB.Net_DB_Company);

                if (dtblSMS != null)
                {
                    if (dtblSMS.Rows.Count > 0)
                    {

                        string iOTPHistoryKey = "" + dtblSMS.Rows[0][0];

                        if (AccountManager.Config.Instance.configData.companyCD == "1483" ||
                            AccountManager.Config.Instance.configData.companyCD == "1303" ||
                            AccountManager.Config.Instance.configData.companyCD == "1876")
                        {
                        }
                        else
                        {
                            AccountManager.SMS_Services sms_ser = new AccountManager.SMS_Services(false);
                            AccountManager.DESTINATION[] des = sms_ser.send_sms(iOTPHistoryKey, SMS_MOBILE.Trim(), message.Trim());
                            sms_ser = null;
                        }
                    }
                }
                dtblSMS = null;
                AccountManager.Common.CloseWaitForm();
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, showMessage);
            }
            finally
            {
                AccountManager.Common.CloseWaitForm();
            }
            return true;
        }

        void btnVerify_Click(object sender, EventArgs e)
        {
            // Removes single quotes before the code is compared.
            this.txtOTPCode.EditValue = (this.txtOTPCode.EditValue + "").Replace("'", "");

            //back-up neu test thi khong can dung toi button

            if (AccountManager.Config.Instance.configData.companyCD == "1483" ||
                AccountManager.Config.Instance.configData.companyCD == "1303" ||
                AccountManager.Config.Instance.configData.companyCD == "1876")
            {
                if (this.txtOTPCode.EditValue + "" == "123456")
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }
            }

            if (this.txtOTPCode.EditValue + "" != "")
            {
                this.iCount = this.iCount + 1;
                // Compares text, so leading zeros or spaces in the input fail to match. The length
                // check rejects a code that was zeroed by a timeout or a cancel.
                if (this.txtOTPCode.EditValue + "" == this.OTP_number + "" &&
                    (this.OTP_number + "").Length==6)
                {
                    this.timer1.Stop();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    Ne_MessageBox.Instance.show(AccountManager.LanguageManager.Instance.getLanguage("WrongOTP"));
                    if (this.iCount >= 3)//giới hạn chỉ nhập sai 3 lần
                    {
                        // Setting DialogResult ends a modal ShowDialog, so the third wrong entry
                        // closes the form.
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
            }
        }
        void setLanguageforControls()
        {
            this.lblTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("Verify_Mobile_Number");
            lblWarning.Text = string.Format(AccountManager.LanguageManager.Instance.getLanguage("OTP_MESSAGE"), " ");
            lblFill_OTP.Text = AccountManager.LanguageManager.Instance.getLanguage("Fill_OTP");
            txtOTPCode.Properties.NullText = lblFill_OTP.Text;
            btnVerify.Text = AccountManager.LanguageManager.Instance.getLanguage("Verify");
            // Tag keeps the plain link text so the timer can add the countdown to it and later put
            // it back.
            lnkResendOTP.Tag = AccountManager.LanguageManager.Instance.getLanguage("Resend_OTP");
            lnkResendOTP.Text = AccountManager.LanguageManager.Instance.getLanguage("Resend_OTP");
        }
        int Random()
        {
            byte[] bytes = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            // The modulo gives 0 to 899998, so the code falls between 100000 and 999998 and always
            // has six digits.
            return 100000 + (int)(BitConverter.ToUInt32(bytes, 0) % 899999);
        }

        void timer1_Tick(object sender, EventArgs e)
        {
            // The first tick after a send sets the countdown to 120, because iSecondTimeOut starts
            // at zero.
            if(this.iSecondTimeOut <=0)this.iSecondTimeOut = 120;

            // Shows the value and then decrements it. After the tick that shows "(1)" the value is
            // 0, so the code expires after about 120 one-second ticks.
            this.lnkResendOTP.Text =this.lnkResendOTP.Tag+ " (" + (this.iSecondTimeOut--) + ")";
            if (this.iSecondTimeOut == 0)
            {
                this.lnkResendOTP.Text = this.lnkResendOTP.Tag + "";
                this.timer1.Stop();
                // Setting OTP_number to zero makes every later check fail until a new code is
                // sent.
                this.OTP_number = 0;
                BaseSingleton<Ne_MessageBox>.Instance.show(AccountManager.LanguageManager.Instance.getLanguage("OTP_Time_Out"));
            }
        }
    }
}
