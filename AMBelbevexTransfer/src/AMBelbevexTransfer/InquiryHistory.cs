/*
 * Polls an FTP server for bank response files, decrypts them with PGP keys, parses their
 * fixed-width header, detail and tail records, and writes each transfer's outcome into the
 * Transfer_History table. It also uploads request files, picks unused request file numbers, gates
 * firm-banking sign-in behind antivirus, security-answer, certificate-token and SMS checks, and
 * builds fixed-width request text with a checksum value. Start_Firm_Banking launches a background
 * loop that calls GetData_FirmBanking every five minutes. GetData_FirmBanking calls
 * Download_Secret_Key first, then Download_File_FTP once per firm-banking code. The parser methods
 * depend on the parallel column-name, width and type arrays below staying index-aligned.
 */
using AccountManager;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Utils;
using WinSCP;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

namespace AMBelbevexTransfer
{
    /// <summary>
    /// The class is used as a singleton through BaseSingleton&lt;InquiryHistory&gt;.Instance, which
    /// the SetFullContent_ofFile methods also reach for instead of this. Its fields therefore act
    /// as process-wide state shared by the UI thread and the polling worker.
    /// </summary>
    public class InquiryHistory : BaseSingleton<InquiryHistory>
    {
        /// <summary>
        /// Stored by Start_Firm_Banking; none of the code here reads it after that.
        /// </summary>
        XtraForm frmOwner = null;
        /// <summary>
        /// Holds the thread that starts the polling worker; Start_Firm_Banking overwrites it on
        /// each call without stopping any earlier loop.
        /// </summary>
        private System.Threading.Thread _FirmBankingTimer = null;
        private int iFirmBanking_ThreadTimer = 300000; // 300000 La 5 phut chay 1 lan

        /// <summary>
        /// The working folders all sit under the application's startup folder: files are downloaded
        /// into pre, decrypted into rcv, and the done folder is only created. Every path ends in a
        /// backslash so that file names can be appended directly.
        /// </summary>
        string sPathLocal_Receive = Application.StartupPath + "\\fb\\rcv\\";
        string sPathLocal_Receive_Pre = Application.StartupPath + "\\fb\\rcv\\pre\\";
        string sPathLocal_Receive_Done = Application.StartupPath + "\\fb\\rcv\\done\\";

        /// <summary>
        /// Local key folder that holds &lt;code&gt;_SecretKey.asc and &lt;code&gt;_PubKey.asc after
        /// Download_Secret_Key has run. Download_File_FTP reads the secret key for decryption from
        /// here.
        /// </summary>
        string sPathLocal_Secret_Key = Application.StartupPath + "\\fb\\key\\";

        /// <summary>
        /// Created lazily by getNew_FileNumber or CheckDupplicate_FileName from the request-done
        /// and request-pre server paths, so both methods search the same two remote folders.
        /// </summary>
        string[] ArrPathSvr_Checking = null;

        /// <summary>
        /// Raised with the alert text as the sender and null event args, both when key download
        /// fails and after each code's files are processed. Subscribers must take the message from
        /// the sender argument.
        /// </summary>
        public EventHandler eAlertControl = null;


        /// <summary>
        /// Full record layout, 66 columns in file order. Indices 0–9 are the header, 10–55 are one
        /// detail record and 56–65 are the tail. Save_Dowload reads fixed positions from this
        /// layout: 2 and 3 for the send date and time, 11 for seq_no, 52 for scfm_err_c, and 53–55
        /// for the three error messages.
        /// </summary>
        public string[] ArrColumnName = new string[] {       //Belbevex Receive Data
                    "Phan_loai_Header",
                    "hdr_natcd",
                    "hdr_snddt",
                    "hdr_sndtim",
                    "hdr_btch_g",
                    "hdr_upmu_g",
                    "hdr_trx_g",
                    "hdr_org_no",
                    "hdr_msg",
                    "ft_bk_k",
                    "Phan_loai_Data",
                    "seq_no",
                    "trx_g",
                    "ji_dt",
                    "ji_amt",
                    "ji_nat_c",
                    "ji_acno",
                    "ji_cur_c",
                    "ji_ac_nm",
                    "ji_cusno",
                    "ipbnk_bic_c",
                    "ipbnk_nat_c",
                    "ipbnk_mn",
                    "ipbnk_brc",
                    "scfm_intf_t",
                    "ip_cur_c",
                    "rcvr_nat_c",
                    "rcvr_nm",
                    "rcvr_adr",
                    "rcvr_acno",
                    "rcvr_iin_bin",
                    "rcvr_rsdc_yn",
                    "rcvr_cif_class",
                    "jkyo",
                    "fx_cvt_rt",
                    "kz_obj_c",
                    "fee_ji_acno",
                    "sms_cell_no",
                    "sms_remark",
                    "email_adr",
                    "ji_ac_bk_ctt",
                    "fee_sunp_g",
                    "fee_cur_c",
                    "fee_nml_amt",
                    "fee_gm_amt",
                    "fee_js_amt",
                    "ov_fee_ji_acno",
                    "ov_fee_sunp_g",
                    "ov_fee_js_g",
                    "ov_fee_cur_c",
                    "ov_fee_amt",
                    "obnk_proc_ref",
                    "scfm_err_c",
                    "err_msg1",
                    "err_msg2",
                    "err_msg3",
                    "tail_d",
                    "tail_tot_cnt",
                    "tail_tot_amt",
                    "tail_norm_cnt",
                    "tail_norm_amt",
                    "tail_fee_amt",
                    "tail_pmt_amt",
                    "tail_err_cnt",
                    "tail_err_amt",
                    "tail_mac"
                    };


        /// <summary>
        /// Character widths parallel to ArrColumnName. The header fields add up to 55 characters,
        /// one detail record to 1824, and the tail to 129. Any edit must keep all three arrays the
        /// same length and in the same order.
        /// </summary>
        public int[] Arrlength = new int[] {
                    1,//"Phan_loai_Header",
                    2,//"hdr_natcd",
                    8,//"hdr_snddt",
                    6,//"hdr_sndtim",
                    3,//"hdr_btch_g",
                    3,//"hdr_upmu_g",
                    1,//"hdr_trx_g",
                    10,//"hdr_org_no",
                    20,//"hdr_msg",
                    1,//"ft_bk_k",
                    1,//"Phan_loai_Data",
                    4,//"seq_no",
                    3,//"trx_g",
                    8,//"ji_dt",
                    22,//"ji_amt",
                    2,//"ji_nat_c",
                    35,//"ji_acno",
                    3,//"ji_cur_c",
                    180,//"ji_ac_nm",
                    10,//"ji_cusno",
                    12,//"ipbnk_bic_c",
                    2,//"ipbnk_nat_c",
                    105,//"ipbnk_mn",
                    15,//"ipbnk_brc",
                    10,//"scfm_intf_t",
                    3,//"ip_cur_c",
                    2,//"rcvr_nat_c",
                    180,//"rcvr_nm",
                    140,//"rcvr_adr",
                    35,//"rcvr_acno",
                    12,//"rcvr_iin_bin",
                    1,//"rcvr_rsdc_yn",
                    1,//"rcvr_cif_class",
                    210,//"jkyo",
                    14,//"fx_cvt_rt",
                    5,//"kz_obj_c",
                    35,//"fee_ji_acno",
                    20,//"sms_cell_no",
                    30,//"sms_remark",
                    30,//"email_adr",
                    80,//"ji_ac_bk_ctt",
                    1,//"fee_sunp_g",
                    3,//"fee_cur_c",
                    22,//"fee_nml_amt",
                    22,//"fee_gm_amt",
                    22,//"fee_js_amt",
                    35,//"ov_fee_ji_acno",
                    1,//"ov_fee_sunp_g",
                    3,//"ov_fee_js_g",
                    3,//"ov_fee_cur_c",
                    22,//"ov_fee_amt",
                    20,//"obnk_proc_ref",
                    10,//"scfm_err_c",
                    150,//"err_msg1",
                    150,//"err_msg2",
                    150,//"err_msg3",
                    1,//"tail_d",
                    4,//"tail_tot_cnt",
                    22,//"tail_tot_amt",
                    4,//"tail_norm_cnt",
                    22,//"tail_norm_amt",
                    22,//"tail_fee_amt",
                    22,//"tail_pmt_amt",
                    4,//"tail_err_cnt",
                    22,//"tail_err_amt",
                    6//"tail_mac"
                    };


        /// <summary>
        /// Padding rule per column for getValueWithType: "string" pads to the right with spaces and
        /// "number" pads to the left with zeros. The array must stay parallel to ArrColumnName and
        /// Arrlength.
        /// </summary>
        public string[] ArrDataType = new string[] {
                    "string",//"Phan_loai_Header",
                    "string",//"hdr_natcd",
                    "string",//"hdr_snddt",
                    "string",//"hdr_sndtim",
                    "string",//"hdr_btch_g",
                    "number",//"hdr_upmu_g",
                    "number",//"hdr_trx_g",
                    "string",//"hdr_org_no",
                    "string",//"hdr_msg",
                    "number",//"ft_bk_k",
                    "string",//"Phan_loai_Data",
                    "number",//"seq_no",
                    "number",//"trx_g",
                    "string",//"ji_dt",
                    "number",//"ji_amt",
                    "string",//"ji_nat_c",
                    "string",//"ji_acno",
                    "string",//"ji_cur_c",
                    "string",//"ji_ac_nm",
                    "number",//"ji_cusno",
                    "string",//"ipbnk_bic_c",
                    "string",//"ipbnk_nat_c",
                    "string",//"ipbnk_mn",
                    "string",//"ipbnk_brc",
                    "string",//"scfm_intf_t",
                    "string",//"ip_cur_c",
                    "string",//"rcvr_nat_c",
                    "string",//"rcvr_nm",
                    "string",//"rcvr_adr",
                    "string",//"rcvr_acno",
                    "string",//"rcvr_iin_bin",
                    "number",//"rcvr_rsdc_yn",
                    "string",//"rcvr_cif_class",
                    "string",//"jkyo",
                    "number",//"fx_cvt_rt",
                    "number",//"kz_obj_c",
                    "string",//"fee_ji_acno",
                    "string",//"sms_cell_no",
                    "string",//"sms_remark",
                    "string",//"email_adr",
                    "string",//"ji_ac_bk_ctt",
                    "number",//"fee_sunp_g",
                    "string",//"fee_cur_c",
                    "number",//"fee_nml_amt",
                    "number",//"fee_gm_amt",
                    "number",//"fee_js_amt",
                    "string",//"ov_fee_ji_acno",
                    "number",//"ov_fee_sunp_g",
                    "number",//"ov_fee_js_g",
                    "string",//"ov_fee_cur_c",
                    "number",//"ov_fee_amt",
                    "string",//"obnk_proc_ref",
                    "string",//"scfm_err_c",
                    "string",//"err_msg1",
                    "string",//"err_msg2",
                    "string",//"err_msg3",
                    "string",//"tail_d",
                    "number",//"tail_tot_cnt",
                    "number",//"tail_tot_amt",
                    "number",//"tail_norm_cnt",
                    "number",//"tail_norm_amt",
                    "number",//"tail_fee_amt",
                    "number",//"tail_pmt_amt",
                    "number",//"tail_err_cnt",
                    "number",//"tail_err_amt",
                    "number"//"tail_mac"
                    };


        /// <summary>
        /// Header, detail and tail sections of the same layout, split out so the multi-account
        /// parser can read many detail records between one header and one tail. Concatenating H, D
        /// and T in that order gives back exactly the 66-entry ArrColumnName order.
        /// </summary>
        public string[] ArrColumnNameH = new string[] {
                    "Phan_loai_Header",
                    "hdr_natcd",
                    "hdr_snddt",
                    "hdr_sndtim",
                    "hdr_btch_g",
                    "hdr_upmu_g",
                    "hdr_trx_g",
                    "hdr_org_no",
                    "hdr_msg",
                    "ft_bk_k"
                };

        public string[] ArrColumnNameD = new string[] {
                    "Phan_loai_Data",
                    "seq_no",
                    "trx_g",
                    "ji_dt",
                    "ji_amt",
                    "ji_nat_c",
                    "ji_acno",
                    "ji_cur_c",
                    "ji_ac_nm",
                    "ji_cusno",
                    "ipbnk_bic_c",
                    "ipbnk_nat_c",
                    "ipbnk_mn",
                    "ipbnk_brc",
                    "scfm_intf_t",
                    "ip_cur_c",
                    "rcvr_nat_c",
                    "rcvr_nm",
                    "rcvr_adr",
                    "rcvr_acno",
                    "rcvr_iin_bin",
                    "rcvr_rsdc_yn",
                    "rcvr_cif_class",
                    "jkyo",
                    "fx_cvt_rt",
                    "kz_obj_c",
                    "fee_ji_acno",
                    "sms_cell_no",
                    "sms_remark",
                    "email_adr",
                    "ji_ac_bk_ctt",
                    "fee_sunp_g",
                    "fee_cur_c",
                    "fee_nml_amt",
                    "fee_gm_amt",
                    "fee_js_amt",
                    "ov_fee_ji_acno",
                    "ov_fee_sunp_g",
                    "ov_fee_js_g",
                    "ov_fee_cur_c",
                    "ov_fee_amt",
                    "obnk_proc_ref",
                    "scfm_err_c",
                    "err_msg1",
                    "err_msg2",
                    "err_msg3"
                };

        public string[] ArrColumnNameT = new string[] {
                    "tail_d",
                    "tail_tot_cnt",
                    "tail_tot_amt",
                    "tail_norm_cnt",
                    "tail_norm_amt",
                    "tail_fee_amt",
                    "tail_pmt_amt",
                    "tail_err_cnt",
                    "tail_err_amt",
                    "tail_mac"
                };


        /// <summary>
        /// Header widths: 1+2+8+6+3+3+1+10+20+1 = 55 characters.
        /// </summary>
        public int[] ArrlengthH = new int[] {
                    1,//"Phan_loai_Header",
                    2,//"hdr_natcd",
                    8,//"hdr_snddt",
                    6,//"hdr_sndtim",
                    3,//"hdr_btch_g",
                    3,//"hdr_upmu_g",
                    1,//"hdr_trx_g",
                    10,//"hdr_org_no",
                    20,//"hdr_msg",
                    1//"ft_bk_k",
                    };

        /// <summary>
        /// Detail widths, 46 entries adding up to 1824 characters per detail record.
        /// </summary>
        public int[] ArrlengthD = new int[] {
                    1,//"Phan_loai_Data",
                    4,//"seq_no",
                    3,//"trx_g",
                    8,//"ji_dt",
                    22,//"ji_amt",
                    2,//"ji_nat_c",
                    35,//"ji_acno",
                    3,//"ji_cur_c",
                    180,//"ji_ac_nm",
                    10,//"ji_cusno",
                    12,//"ipbnk_bic_c",
                    2,//"ipbnk_nat_c",
                    105,//"ipbnk_mn",
                    15,//"ipbnk_brc",
                    10,//"scfm_intf_t",
                    3,//"ip_cur_c",
                    2,//"rcvr_nat_c",
                    180,//"rcvr_nm",
                    140,//"rcvr_adr",
                    35,//"rcvr_acno",
                    12,//"rcvr_iin_bin",
                    1,//"rcvr_rsdc_yn",
                    1,//"rcvr_cif_class",
                    210,//"jkyo",
                    14,//"fx_cvt_rt",
                    5,//"kz_obj_c",
                    35,//"fee_ji_acno",
                    20,//"sms_cell_no",
                    30,//"sms_remark",
                    30,//"email_adr",
                    80,//"ji_ac_bk_ctt",
                    1,//"fee_sunp_g",
                    3,//"fee_cur_c",
                    22,//"fee_nml_amt",
                    22,//"fee_gm_amt",
                    22,//"fee_js_amt",
                    35,//"ov_fee_ji_acno",
                    1,//"ov_fee_sunp_g",
                    3,//"ov_fee_js_g",
                    3,//"ov_fee_cur_c",
                    22,//"ov_fee_amt",
                    20,//"obnk_proc_ref",
                    10,//"scfm_err_c",
                    150,//"err_msg1",
                    150,//"err_msg2",
                    150//"err_msg3",
                    };


        /// <summary>
        /// Tail widths: 1+4+22+4+22+22+22+4+22+6 = 129 characters. Together with the 55 header
        /// characters this gives the 184 used as the no-detail length limit.
        /// </summary>
        public int[] ArrlengthT = new int[] {
                    1,//"tail_d",
                    4,//"tail_tot_cnt",
                    22,//"tail_tot_amt",
                    4,//"tail_norm_cnt",
                    22,//"tail_norm_amt",
                    22,//"tail_fee_amt",
                    22,//"tail_pmt_amt",
                    4,//"tail_err_cnt",
                    22,//"tail_err_amt",
                    6//"tail_mac"
                    };



        public string[] ArrDataTypeH = new string[] {
                    "string",//"Phan_loai_Header",
                    "string",//"hdr_natcd",
                    "string",//"hdr_snddt",
                    "string",//"hdr_sndtim",
                    "string",//"hdr_btch_g",
                    "number",//"hdr_upmu_g",
                    "number",//"hdr_trx_g",
                    "string",//"hdr_org_no",
                    "string",//"hdr_msg",
                    "number"//"ft_bk_k",
                    };

        public string[] ArrDataTypeD = new string[] {
                    "string",//"Phan_loai_Data",
                    "number",//"seq_no",
                    "number",//"trx_g",
                    "string",//"ji_dt",
                    "number",//"ji_amt",
                    "string",//"ji_nat_c",
                    "string",//"ji_acno",
                    "string",//"ji_cur_c",
                    "string",//"ji_ac_nm",
                    "number",//"ji_cusno",
                    "string",//"ipbnk_bic_c",
                    "string",//"ipbnk_nat_c",
                    "string",//"ipbnk_mn",
                    "string",//"ipbnk_brc",
                    "string",//"scfm_intf_t",
                    "string",//"ip_cur_c",
                    "string",//"rcvr_nat_c",
                    "string",//"rcvr_nm",
                    "string",//"rcvr_adr",
                    "string",//"rcvr_acno",
                    "string",//"rcvr_iin_bin",
                    "number",//"rcvr_rsdc_yn",
                    "string",//"rcvr_cif_class",
                    "string",//"jkyo",
                    "number",//"fx_cvt_rt",
                    "number",//"kz_obj_c",
                    "string",//"fee_ji_acno",
                    "string",//"sms_cell_no",
                    "string",//"sms_remark",
                    "string",//"email_adr",
                    "string",//"ji_ac_bk_ctt",
                    "number",//"fee_sunp_g",
                    "string",//"fee_cur_c",
                    "number",//"fee_nml_amt",
                    "number",//"fee_gm_amt",
                    "number",//"fee_js_amt",
                    "string",//"ov_fee_ji_acno",
                    "number",//"ov_fee_sunp_g",
                    "number",//"ov_fee_js_g",
                    "string",//"ov_fee_cur_c",
                    "number",//"ov_fee_amt",
                    "string",//"obnk_proc_ref",
                    "string",//"scfm_err_c",
                    "string",//"err_msg1",
                    "string",//"err_msg2",
                    "string"//"err_msg3",
                    };


        public string[] ArrDataTypeT = new string[] {
                    "string",//"tail_d",
                    "number",//"tail_tot_cnt",
                    "number",//"tail_tot_amt",
                    "number",//"tail_norm_cnt",
                    "number",//"tail_norm_amt",
                    "number",//"tail_fee_amt",
                    "number",//"tail_pmt_amt",
                    "number",//"tail_err_cnt",
                    "number",//"tail_err_amt",
                    "number"//"tail_mac"
                    };

       
        public InquiryHistory()
        {

        }



        public override void remove()
        {
        }


        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal.
        /// Concatenating with "" turns null into an empty string, so a null value never throws
        /// here.
        /// </summary>
        private string EscapeSql(string sValue)
        {
            return (sValue + "").Replace("\\", "\\\\").Replace("'", "''");
        }


        /// <summary>
        /// Returns true when firm banking is not enabled for the user or company, or when
        /// confirmation is not required. With confirmation required, it signs in through the
        /// security-answer dialog, or signs out after a yes/no prompt, and returns false when the
        /// user cancels. The finally block always relabels the sign-in menu item to match the
        /// resulting login flag.
        /// </summary>
        public bool Login_LogOut(bool iCheckLogInOnly, Form _frmMain = null)
        {
            try
            {
                string sSQL = @"SELECT c.IS_QUESTION_CONFIRM FROM USER_INFO U
                                    INNER JOIN company_info c on C.COMPANY_CD = U.COMPANY_CD
                                WHERE U.USERID = '{0}'
                                    AND U.COMPANY_CD = '{1}'
                                    AND IFNULL(U.IS_FIRM_BANKING, '0') = '1'
                                    AND IFNULL(c.IS_FIRM_BANKING, '0') = '1'
                                    AND IFNULL(U.isdel,'') != '1' ; ";
                // Both values come from the current configuration and are escaped before being
                // placed into the quoted literals.
                sSQL = string.Format(sSQL, EscapeSql(Config.Instance.configData.userID), EscapeSql(Config.Instance.configData.companyCD));
                DataTable dt = Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);

                // When no row matches, the user or company is not set up for firm banking. Control
                // then drops to the final return true, with no antivirus check and no change to
                // the login flag.
                if (dt.Rows.Count > 0)
                {
                    // The antivirus gate runs before any sign-in or sign-out prompt, and a failure
                    // returns false while leaving the login flag unchanged.
                    if (checkVirusSoftware() == false) return false;

                    bool isQuestion_Confirm = dt.Rows[0]["IS_QUESTION_CONFIRM"] + "" == "1" ? true : false;
                    if (isQuestion_Confirm)
                    {
                        // When iCheckLogInOnly is true and the user is already signed in, the
                        // method returns without any prompt. When the user is not yet signed in,
                        // it goes on to the security-answer dialog just as a normal sign-in would.
                        if (iCheckLogInOnly)
                        {
                            if (Common.BelbevexLogin) return true;
                        }

                        if (Common.BelbevexLogin)
                        {
                            // Sign-out happens only when the user answers Yes. A No answer falls
                            // through to return false.
                            if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_EXIT", true), "BELBEVEX FIRM BANKING", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                            {
                                Common.BelbevexLogin = false;
                                return true;
                            }
                        }
                        else
                        {
                            // Sign-in requires the security-answer dialog to close with OK; only
                            // then is the shared login flag set to true.
                            frmTransferOnline_Security_Answer frm = new frmTransferOnline_Security_Answer();
                            DialogResult res = frm.ShowDialog();
                            if (res == DialogResult.OK)
                            {
                                Common.BelbevexLogin = true;
                                frm = null;
                                return true;
                            }
                            frm = null;
                        }
                        dt = null;
                        return false;
                    }
                }
                dt = null;
            }
            catch { return false; }
            finally
            {
                BarItem _item = getMenuItem_FromfrmMain(_frmMain, "TSTransferOnline_SignIn");
                if (_item != null)
                {
                    // The finally block reads the flag after it has been updated above, so the
                    // menu offers sign-in when the user is signed out and sign-out when signed in.
                    // The "[&A] " prefix gives the item an Alt+A keyboard mnemonic.
                    if (Common.BelbevexLogin == false) _item.Caption = "[&A] " + LanguageManager.Instance.getLanguage("TSTransferOnline_SignIn", true);
                    else _item.Caption = "[&A] " + LanguageManager.Instance.getLanguage("TSTransferOnline_SignOut", true);
                }
            }

            // Reached only when the query found no row, or when the row does not require question
            // confirmation.
            return true;
        }

        /// <summary>
        /// Returns false, after showing a message, only when antivirus checking is enabled in both
        /// settings and either no listed product is installed or none that is installed is running.
        /// In every other case, including any exception, it returns true.
        /// </summary>
        private bool checkVirusSoftware()
        {
            if (Common.dicAmNoteControl["IS_CHECK_ANTIVIRUS"] == "1")
            {
                if (Common.ISUSED_ANTIVIRUS == "1")
                {
                    try
                    {
                        System.Diagnostics.Process[] p = System.Diagnostics.Process.GetProcesses();
                        bool bCheck_SetUp = false;
                        bool bCheck_Running = false;

                        string _sPath = "";
                        string _sPath1 = "";
                        int FilesCount = 0;
                        // Each row of the antivirus table gives a folder name under Program Files
                        // (LOCAL_PATH) and an executable base name (PROCESS_NAME).
                        foreach (DataRow rs in Common.dtAntiVirus.Rows)
                        {
                            _sPath1 = @"C:\Program Files (x86)\" + rs["LOCAL_PATH"] + "\\";
                            _sPath = @"C:\Program Files\" + rs["LOCAL_PATH"] + "\\";
                            try
                            {
                                // The 64-bit Program Files folder is tried first, and the x86
                                // folder is used only when the first does not exist. The search
                                // for <PROCESS_NAME>.exe covers all subfolders, and errors such as
                                // access denied are ignored.
                                if (Directory.Exists(_sPath))
                                    FilesCount = Directory.GetFiles(_sPath, rs["PROCESS_NAME"] + ".exe", System.IO.SearchOption.AllDirectories).Length;
                                else if (Directory.Exists(_sPath1))
                                    FilesCount = Directory.GetFiles(_sPath1, rs["PROCESS_NAME"] + ".exe", System.IO.SearchOption.AllDirectories).Length;
                            }
                            catch (Exception ex) { }

                            // A product counts as installed when at least one matching executable
                            // file was found. It counts as running when a live process has exactly
                            // that name, with no ".exe" suffix, compared case-sensitively.
                            if (FilesCount > 0)
                            {
                                bCheck_SetUp = true;
                                foreach (System.Diagnostics.Process clsProcess in p)
                                {
                                    if (clsProcess.ProcessName == rs["PROCESS_NAME"] + "")
                                    {
                                        bCheck_Running = true;
                                        break;
                                    }
                                }
                                // The scan stops at the first product that is both installed and
                                // running. An installed product that is not running leaves
                                // bCheck_SetUp true and the scan moves on to the next row.
                                if (bCheck_Running) break; // Neu chạy thì kết thúc
                            }
                        }
                        // The not-installed message takes priority: the not-running message is
                        // shown only when at least one product was found installed.
                        if (bCheck_SetUp == false)
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NOT_HAVE_KASPERSKY", true), MessageBoxExButton.OK);
                            return false;
                        }
                        else if (bCheck_Running == false)
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NOT_RUN_KASPERSKY", true), MessageBoxExButton.OK);
                            return false;
                        }
                    }
                    catch (Exception ex) { }
                }
            }
            return true;
        }

        /// <summary>
        /// Searches the main form's DevExpress bar manager for the bar named "Main menu" and
        /// returns the first item with the given Name. The search covers each top-level submenu's
        /// direct buttons and one further level of nested submenus. It returns null when the form
        /// is null, when no item matches, or on any exception, including a top-level link that is
        /// not a submenu and so fails the BarSubItemLink cast.
        /// </summary>
        private BarItem getMenuItem_FromfrmMain(Form _frmMain, string MenuName)
        {
            if (_frmMain == null) return null;

            try
            {
                //Duyet va khoi tao menu
                foreach (System.Windows.Forms.Control _ctr_root in _frmMain.Controls)
                {
                    if (_ctr_root is BarDockControl)
                    {                        
                        BarDockControl _ctr_child_root = _ctr_root as BarDockControl;
                        if (_ctr_child_root.Controls.Count > 0)
                        {
                            // A BarDockControl is a DevExpress CustomControl, so its Manager gives
                            // access to every bar the form hosts.
                            DevExpress.XtraBars.Controls.CustomControl _customCtr = _ctr_child_root;
                            if (_customCtr != null)
                            {
                                if (_customCtr.Manager != null)
                                {
                                    if (_customCtr.Manager.Bars.Count > 0)
                                    {
                                        foreach (Bar cbar in _customCtr.Manager.Bars)
                                        {
                                            if (cbar.BarName == "Main menu")
                                            {
                                                if (cbar.ItemLinks.Count > 0)
                                                {
                                                    foreach (BarSubItemLink _clink in cbar.ItemLinks)
                                                    {
                                                        BarSubItem _items = (BarSubItem)_clink.Item;
                                                        if (_items.ItemLinks.Count > 0)
                                                        {
                                                            // Direct buttons in the submenu are compared by
                                                            // Name. Nested submenus are searched only one level
                                                            // deeper, through their Links.
                                                            for (int i = 0; i < _items.ItemLinks.Count; i++)
                                                            {
                                                                if (_items.ItemLinks[i] is BarButtonItemLink)
                                                                {
                                                                    BarButtonItemLink _cLink = _items.ItemLinks[i] as BarButtonItemLink;
                                                                    if (_cLink.Item != null)
                                                                    {
                                                                        BarItem ibtn = _cLink.Item;
                                                                        if (ibtn.Name == MenuName)
                                                                        {
                                                                            return ibtn;
                                                                        }
                                                                    }
                                                                }
                                                                else if (_items.ItemLinks[i] is BarSubItemLink)
                                                                {
                                                                    BarSubItemLink _clinks = _items.ItemLinks[i] as BarSubItemLink;
                                                                    for (int j = 0; j < _clinks.Links.Count; j++)
                                                                    {
                                                                        if (_clinks.Links[j] != null)
                                                                        {
                                                                            BarItemLink _c9 = _clinks.Links[j];
                                                                            BarItem ibtn = _c9.Item; 
                                                                            if (ibtn.Name == MenuName)
                                                                            {
                                                                                return ibtn;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
            }
            return null;
        }


        /// <summary>
        /// Kiem tra có dữ liệu phản hồi Banking hay không
        /// Start timer
        /// Neu có dữ liệu thì chạy hàm download file
        /// </summary>
        public void Start_Firm_Banking(XtraForm _frmOwner)
        {
            // Starts the five-minute polling loop only when the company has a firm-banking code
            // and the feature enabled, and the user's IS_FIRM_BANKING value is '1' or '2'. If
            // these conditions are not met, no thread starts and no response files are ever
            // fetched.
            frmOwner = _frmOwner;
            //Khởi tạo 
            string sSQL = @"SELECT 1 FROM company_info AS C
                                    INNER JOIN USER_INFO U ON C.COMPANY_CD = U.COMPANY_CD
                                WHERE C.COMPANY_CD = '{0}'
                                    AND U.USERID = '{1}'
                                    AND IFNULL(C.CODE_FIRM_BANKING, '') <> ''
                                    AND IFNULL(C.IS_FIRM_BANKING, '0') = '1'
                                    AND (IFNULL(U.IS_FIRM_BANKING, '0') = '1' OR IFNULL(U.IS_FIRM_BANKING, '0') = '2' ) ; ";

            sSQL = string.Format(sSQL, EscapeSql(Config.Instance.configData.companyCD), EscapeSql(Config.Instance.configData.userID));
            DataTable dt = Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);
            if (dt.Rows.Count > 0)
            {
                // The thread itself ends almost at once, because FirmBankingThread only starts a
                // BackgroundWorker and returns. The actual loop then runs on that worker.
                _FirmBankingTimer = new System.Threading.Thread(FirmBankingThread);
                _FirmBankingTimer.Start();
            }
            dt = null;
        }

        //Tạo luồng để chạy loadding
        private void FirmBankingThread()
        {
            // The loop runs for the life of the process with no way to cancel it. The first poll
            // happens only after the first full interval, which is 300000 ms, or five minutes.
            BackgroundWorker bg = new BackgroundWorker();
            bg.WorkerReportsProgress = true;

            bg.DoWork += delegate (object s, DoWorkEventArgs e1) {
                Action action;
                while (true)
                {                    
                    // Sleeping first means a GetData_FirmBanking run that throws ends the worker's
                    // DoWork, and with it all further polling.
                    Thread.Sleep(iFirmBanking_ThreadTimer);                    
                    // InvokeLater runs the action at once on the calling thread, so
                    // GetData_FirmBanking, along with any message boxes it opens, runs on the
                    // background worker rather than the UI thread.
                    action = () => { GetData_FirmBanking(); };
                    InvokeLater(action);                    
                }
            };

            bg.RunWorkerAsync();
        }

        /// <summary>
        /// Calls the action synchronously; no marshalling to another thread takes place.
        /// </summary>
        public void InvokeLater(Action action)
        {
            action();
        }


        /// <summary>
        /// For the three listed company codes, nothing happens. For every other company, it first
        /// makes sure key files exist. It then calls Download_File_FTP once per distinct pair of
        /// firm-banking code and passphrase, and raises eAlertControl with any non-empty result
        /// text.
        /// </summary>
        public void GetData_FirmBanking()
        {
            if (Config.Instance.configData.companyCD != "1483" && Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
            {
                // If the keys are missing and cannot be downloaded, a generic database error alert
                // is raised and no response files are fetched in this cycle.
                if (!Download_Secret_Key())
                {
                    if (eAlertControl != null)
                        eAlertControl(LanguageManager.Instance.getLanguage("ERR_DB_DEFAULT2", true), null);
                }
                else if (Common.dtcompany_bankaccount_child_info != null)
                {
                    // ToTable(true, …) removes duplicate rows, so an account table with many
                    // accounts under one code and passphrase produces a single download pass.
                    // Example: three accounts sharing one code give one call.
                    DataTable dt = Common.dtcompany_bankaccount_child_info.DefaultView.ToTable(true, "CODE_FIRM_BANKING", "RECEIVE_PP");
                    string sAlert = "";
                    foreach (DataRow r in dt.Rows)
                    {
                        sAlert = Download_File_FTP(r["CODE_FIRM_BANKING"] + "", r["RECEIVE_PP"] + "");
                        if (sAlert != "" && eAlertControl != null)
                            eAlertControl(sAlert, null);
                    }
                }
            }
        }


        /// <summary>
        /// Connects to the FTP server and downloads this code's R_100/R_103/R_110 response files
        /// into the pre folder. Each file is decrypted into the receive folder, parsed and saved to
        /// the database, and then both local copies are deleted. Finally it marks history rows as
        /// sent for this code's S_ files found in the request-done folder. It returns a localized
        /// count message for saved files, or "" when none were saved.
        /// </summary>
        private string Download_File_FTP(string sFIRM_BANKING_CODE, string sPassPhrase)
        {
            // Secret key file that Download_Secret_Key stores for this code. Decryption fails if
            // that method has not yet fetched it.
            string selectImageName = Application.StartupPath + "\\fb\\key\\" + sFIRM_BANKING_CODE + "_SecretKey.asc";
            if (!Directory.Exists(sPathLocal_Receive_Pre)) Directory.CreateDirectory(sPathLocal_Receive_Pre);
            if (!Directory.Exists(sPathLocal_Receive_Done)) Directory.CreateDirectory(sPathLocal_Receive_Done);
            string retStatus = "";
            SessionOptions sessionOptions = null;
            Session session = null;
            try
            {
                sessionOptions = InitServer_FTP();
                session = new Session();
                // Opening the session starts winscp.exe. When the process cannot be started, the
                // exception message names it, and the catch below turns that into a dedicated "no
                // e-banking" message.
                session.Open(sessionOptions);

                /// Neu có dữ liệu thì download file belbevex gửi về
                TransferOptions transferOptions = new TransferOptions();
                transferOptions.TransferMode = TransferMode.Binary;

                /// Step: Sử dụng khóa bí mật và mật khẩu để giải mã dữ liệu
                PGPEncryptDecrypt pgpED = new PGPEncryptDecrypt();

                RemoteDirectoryInfo directory = session.ListDirectory(AMServerConfig.PathSvr_Receive);
                List<RemoteFileInfo> filteredRemoteFileInfos;
                // The WinSCP directory listing includes the parent-directory entry, so a count of
                // 1 means the folder holds no files.
                if (directory.Files.Count > 1)
                {
                    //Download 100
                    string Prefix_Filter = "R_100_" + sFIRM_BANKING_CODE;

                    // Contains() matches the prefix anywhere in the name, not only at the start.
                    // GetFiles is called with remove=false, so the server copy stays in the
                    // receive folder until Save_DowloadFile_Receive_MultiAccounts moves it to done
                    // or error.
                    filteredRemoteFileInfos = directory.Files.Where(file => file.Name.Contains(Prefix_Filter)).ToList();
                    foreach (RemoteFileInfo file in filteredRemoteFileInfos)
                        session.GetFiles(AMServerConfig.PathSvr_Receive + file.Name, sPathLocal_Receive_Pre, false, transferOptions);


                    //Download 103
                    Prefix_Filter = "R_103_" + sFIRM_BANKING_CODE;
                    filteredRemoteFileInfos = directory.Files.Where(file => file.Name.Contains(Prefix_Filter)).ToList();
                    foreach (RemoteFileInfo file in filteredRemoteFileInfos)
                        session.GetFiles(AMServerConfig.PathSvr_Receive + file.Name, sPathLocal_Receive_Pre, false, transferOptions);


                    //Download 110
                    Prefix_Filter = "R_110_" + sFIRM_BANKING_CODE;
                    filteredRemoteFileInfos = directory.Files.Where(file => file.Name.Contains(Prefix_Filter)).ToList();
                    foreach (RemoteFileInfo file in filteredRemoteFileInfos)
                        session.GetFiles(AMServerConfig.PathSvr_Receive + file.Name, sPathLocal_Receive_Pre, false, transferOptions);
                }

                //Insert dữ liệu của file Local vào DB
                int IterPos = 0;
                // Every file already in the pre folder is processed here, including files left
                // behind by an earlier failed run, but only those whose names contain one of this
                // code's three prefixes.
                if (Directory.GetFiles(sPathLocal_Receive_Pre).Length > 0)
                {
                    string Prefix_Filter_2 = "R_100_" + sFIRM_BANKING_CODE;
                    string Prefix_Filter_3 = "R_103_" + sFIRM_BANKING_CODE;
                    string Prefix_Filter_4 = "R_110_" + sFIRM_BANKING_CODE;

                    foreach (string filePath in Directory.GetFiles(sPathLocal_Receive_Pre))
                    {
                        FileInfo fi = new FileInfo(filePath);

                        if (fi.Name.IndexOf(Prefix_Filter_2) >= 0
                            || fi.Name.IndexOf(Prefix_Filter_3) >= 0
                            || fi.Name.IndexOf(Prefix_Filter_4) >= 0)
                        {
                            // The decrypted copy goes into the receive folder under the same name
                            // with its extension removed. Example: a file whose Extension is
                            // ".R100" is written to rcv\ without that suffix. Replace removes
                            // every occurrence of the extension text in the name, not just the
                            // last one.
                            string sFileLocal_Decrypt = sPathLocal_Receive + fi.Name;
                            //Chuyen file đuôi R100 => 100
                            if (fi.Extension != "")
                                sFileLocal_Decrypt = sPathLocal_Receive + fi.Name.Replace(fi.Extension, "");

                            //Giải mã
                            pgpED.Decrypt(filePath, selectImageName, sPassPhrase, sFileLocal_Decrypt);

                            //Insert data vao DB
                            if (Save_DowloadFile_Receive_MultiAccounts(sFileLocal_Decrypt, session, fi.Name))
                            {
                                // IterPos counts only the files whose save reported success, and
                                // retStatus keeps the text for the latest count. Example: three
                                // files with two successes return the message formatted with 2.
                                retStatus = string.Format(LanguageManager.Instance.getLanguage("BANK_TRANSFER_REASULT", true), ++IterPos);
                            }


                            // Both copies are deleted whether or not the save succeeded, so a file
                            // that failed to save is not retried from the local copy. Its server
                            // copy stays in the receive folder unless it was moved.
                            File.Delete(filePath);
                            File.Delete(sFileLocal_Decrypt);
                        }
                    }
                };


                /// Check trong file response Device để xử lý
                RemoteDirectoryInfo directory_Request_Done = session.ListDirectory(AMServerConfig.PathSvr_Request_Done);
                List<RemoteFileInfo> filteredRemoteFileInfos_Request_Done;
                // Same parent-entry rule as above: only a listing with more than one entry is
                // searched.
                if (directory_Request_Done.Files.Count > 1)
                {
                    string sFiles = "";
                    string[] ArrPrefix_Filter = new string[] { "S_100_" + sFIRM_BANKING_CODE, "S_103_" + sFIRM_BANKING_CODE, "S_110_" + sFIRM_BANKING_CODE };
                    foreach (string Prefix_Filter in ArrPrefix_Filter)
                    {
                        filteredRemoteFileInfos_Request_Done = directory_Request_Done.Files.Where(file => file.Name.Contains(Prefix_Filter)).ToList();
                        foreach (RemoteFileInfo file in filteredRemoteFileInfos_Request_Done)
                        {
                            // Request file names on the server carry the configured extension. It
                            // is removed so the name matches FileNM as stored in transfer_history.
                            string sFileNm = file.Name;
                            if (AMServerConfig.ExtensionFile != "")
                                sFileNm = file.Name.Replace(AMServerConfig.ExtensionFile, "");
                            if (sFiles == "")
                                sFiles = "'" + EscapeSql(sFileNm) + "'";
                            else
                                sFiles = sFiles + ", '" + EscapeSql(sFileNm) + "'";
                        }
                    }

                    if (sFiles.Trim() != "")
                    {
                        // Only rows still at status '0' change to '1', so running this again on
                        // later polls does not touch rows that response processing has already set
                        // to '2' or '3'.
                        string Query = "UPDATE transfer_history SET Status = '1' WHERE Status = '0' AND FileNM IN( " + sFiles + "); ";
                        Net_Procedur.Instance.execute(Query, Net_DB.Net_DB_Company);
                    }
                }

                pgpED = null;
            }
            catch (Exception ex)
            {
                // All failures, including a decrypt or parse error in the middle of the loop, end
                // with a message box and return whatever retStatus held at that point. Files not
                // yet processed stay in the pre folder for the next poll.
                if (ex.Message.Contains("winscp.exe"))
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NO_EBANKING", true), MessageBoxExButton.OK);
                else
                    Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
            }
            finally
            {
                // The session is closed only when it was actually opened, so a failure inside Open
                // does not cause a second exception here.
                if (session != null)
                    if (session.Opened) session.Close();
            }

            return retStatus;
        }


        /// <summary>
        /// Every server call in this class connects through this method, using plain FTP with the
        /// host, port and credentials from AMServerConfig.
        /// </summary>
        public SessionOptions InitServer_FTP()
        {
            return new SessionOptions
            {
                Protocol = Protocol.Ftp,
                HostName = AMServerConfig.AMServer_HostName,
                UserName = AMServerConfig.AMServer_UserName,
                Password = AMServerConfig.AMServer_Password,
                PortNumber = AMServerConfig.AMServer_PortNumber
            };
        }

        /// <summary>
        /// Download Winscp file from ftp server
        /// </summary>
        public void Download_WinSCPFile()
        {
            // Runs only when at least one of WinSCP.exe, WinSCPnet.dll or BouncyCastle.Crypto.dll
            // is missing from the startup folder. Each missing file is fetched from the same index
            // in ArrPath_SVR, so the local and server arrays must stay in the same order.
            string[] ArrPath = new string[] { Application.StartupPath + "/WinSCP.exe"
                                            , Application.StartupPath + "/WinSCPnet.dll"
                                            , Application.StartupPath + "/BouncyCastle.Crypto.dll"
                                            };

            if (File.Exists(ArrPath[0]) == false || File.Exists(ArrPath[1]) == false || File.Exists(ArrPath[2]) == false)
            {
                const int bufferSize = 2048;
                string[] ArrPath_SVR = new string[] {
                                                    "ftp://" + AMServerConfig.AMServer_HostName + "/Calvolix Firm Banking/Common/WinSCP.exe",
                                                    "ftp://" + AMServerConfig.AMServer_HostName + "/Calvolix Firm Banking/Common/WinSCPnet.dll",
                                                    "ftp://" + AMServerConfig.AMServer_HostName + "/Calvolix Firm Banking/Common/BouncyCastle.Crypto.dll"
                                                    };


                for (int i = 0; i < ArrPath.Length; i++)
                {
                    if (File.Exists(ArrPath[i]) == false)
                    {
                        bool success = false;
                        int iCount = 10;
                        // iCount-- > 0 allows ten attempts per file: the values 10 down to 1 pass
                        // the test. Any exception outside the copy loop, such as a connection
                        // failure, is swallowed, and the next attempt starts.
                        while (success == false && iCount-- > 0)
                        {
                            try
                            {
                                System.Net.FtpWebRequest request = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(ArrPath_SVR[i]);

                                request.Credentials = new System.Net.NetworkCredential(AMServerConfig.AMServer_UserName, AMServerConfig.AMServer_Password);
                                request.UseBinary = true;
                                request.UsePassive = true;
                                request.KeepAlive = true;
                                request.Method = System.Net.WebRequestMethods.Ftp.DownloadFile;

                                System.Net.FtpWebResponse response = (System.Net.FtpWebResponse)request.GetResponse();

                                Stream strResponse = response.GetResponseStream();
                                // FileMode.Create overwrites any partial file from an earlier
                                // failed attempt, so each retry starts from an empty file.
                                FileStream fs = new FileStream(ArrPath[i], FileMode.Create);
                                byte[] buffer = new byte[bufferSize];
                                // Copies in 2048-byte blocks until Read returns 0, which marks the
                                // end of the FTP data stream.
                                int iSize = strResponse.Read(buffer, 0, bufferSize);
                                try
                                {
                                    while (iSize > 0)
                                    {
                                        fs.Write(buffer, 0, iSize);
                                        iSize = strResponse.Read(buffer, 0, bufferSize);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An error while writing or reading the body shows a message
                                    // and stops the whole download. The remaining files are not
                                    // tried, and no retry is made.
                                    Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
                                    return;
                                }
                                finally
                                {
                                    fs.Close();
                                    strResponse.Close();
                                    response.Close();
                                    request = null;
                                }

                                System.Threading.Thread.Sleep(50);
                                success = true;
                            }
                            catch
                            {
                            }
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Parses a response file that holds at most one detail record into the 66-column ArrValue,
        /// then saves it through Save_Dowload and moves the server file. It returns false when the
        /// local file does not exist.
        /// </summary>
        private bool Save_DowloadFile_Receive(string sFileFullName_Local, Session session, string sFileNM_Svr)
        {
            string[] ArrValue = new string[]
                            {       //Belbevex Receive Data
                                        "H",//"Phan_loai_Header",
                                        "",//"hdr_natcd",
                                        "",//"hdr_snddt",
                                        "",//"hdr_sndtim",
                                        "",//"hdr_btch_g",
                                        "",//"hdr_upmu_g",
                                        "",//"hdr_trx_g",
                                        "",//"hdr_org_no",
                                        "",//"hdr_msg",
                                        "",//"ft_bk_k",
                                        "",//"Phan_loai_Data",
                                        "",//"seq_no",
                                        "",//"trx_g",
                                        "",//"ji_dt",
                                        "",//"ji_amt",
                                        "",//"ji_nat_c",
                                        "",//"ji_acno",
                                        "",//"ji_cur_c",
                                        "",//"ji_ac_nm",
                                        "",//"ji_cusno",
                                        "",//"ipbnk_bic_c",
                                        "",//"ipbnk_nat_c",
                                        "",//"ipbnk_mn",
                                        "",//"ipbnk_brc",
                                        "",//"scfm_intf_t",
                                        "",//"ip_cur_c",
                                        "",//"rcvr_nat_c",
                                        "",//"rcvr_nm",
                                        "",//"rcvr_adr",
                                        "",//"rcvr_acno",
                                        "",//"rcvr_iin_bin",
                                        "",//"rcvr_rsdc_yn",
                                        "",//"rcvr_cif_class",
                                        "",//"jkyo",
                                        "",//"fx_cvt_rt",
                                        "",//"kz_obj_c",
                                        "",//"fee_ji_acno",
                                        "",//"sms_cell_no",
                                        "",//"sms_remark",
                                        "",//"email_adr",
                                        "",//"ji_ac_bk_ctt",
                                        "",//"fee_sunp_g",
                                        "",//"fee_cur_c",
                                        "",//"fee_nml_amt",
                                        "",//"fee_gm_amt",
                                        "",//"fee_js_amt",
                                        "",//"ov_fee_ji_acno",
                                        "",//"ov_fee_sunp_g",
                                        "",//"ov_fee_js_g",
                                        "",//"ov_fee_cur_c",
                                        "",//"ov_fee_amt",
                                        "",//"obnk_proc_ref",
                                        "",//"scfm_err_c",
                                        "",//"err_msg1",
                                        "",//"err_msg2",
                                        "",//"err_msg3",
                                        "",//"tail_d",
                                        "",//"tail_tot_cnt",
                                        "",//"tail_tot_amt",
                                        "",//"tail_norm_cnt",
                                        "",//"tail_norm_amt",
                                        "",//"tail_fee_amt",
                                        "",//"tail_pmt_amt",
                                        "",//"tail_err_cnt",
                                        "",//"tail_err_amt",
                                        ""//"tail_mac"
                            };

            if (File.Exists(sFileFullName_Local))
            {
                string sBufferText = "";
                // Every "\n" is removed, so the "\r\n" replacement that follows finds nothing.
                // Line breaks therefore survive as single "\r" characters, and the parser skips
                // those after the header and after the detail.
                string sBufferTextTemp = File.ReadAllText(sFileFullName_Local).Replace("\n", "").Replace("\r\n", "\r");
                // 184 equals the 55 header characters plus the 129 tail characters. A file of at
                // most this length is treated as a header and tail with no detail record.
                if (sBufferTextTemp.Length <= 184)
                {
                    for (int i = 0; i < ArrColumnName.Length; i++)
                    {
                        // Each field is cut from the front of the remaining text by its width,
                        // with any stray "\r" inside the slice removed. Text shorter than the
                        // width makes Substring throw ArgumentOutOfRangeException, which this
                        // method does not catch.
                        ArrValue[i] = sBufferTextTemp.Substring(0, Arrlength[i]).Replace("\r", "");

                        sBufferText = sBufferText + ArrValue[i] + "\r\n";

                        sBufferTextTemp = sBufferTextTemp.Substring(Arrlength[i]);
                        // After the header's last field (ft_bk_k) and after the detail's last
                        // field (err_msg3), a single leading "\r" is dropped so the next record
                        // starts at its first character.
                        if (ArrColumnName[i] == "ft_bk_k" || ArrColumnName[i] == "err_msg3")
                        {
                            if (sBufferTextTemp.StartsWith("\r"))
                                sBufferTextTemp = sBufferTextTemp.Substring(1);
                        }

                        //Break
                        if (i == 9) i = 55;
                    }
                }
                else
                {
                    // Longer files are read as header, exactly one detail and tail, in the full
                    // 66-column order.
                    for (int i = 0; i < ArrColumnName.Length; i++)
                    {
                        ArrValue[i] = sBufferTextTemp.Substring(0, Arrlength[i]).Replace("\r", "");

                        sBufferText = sBufferText + ArrValue[i] + "\r\n";

                        sBufferTextTemp = sBufferTextTemp.Substring(Arrlength[i]);
                        if (ArrColumnName[i] == "ft_bk_k" || ArrColumnName[i] == "err_msg3")
                        {
                            if (sBufferTextTemp.StartsWith("\r"))
                                sBufferTextTemp = sBufferTextTemp.Substring(1);
                        }
                    }
                }
                string sFileNM = "";
                FileInfo fi = new FileInfo(sFileFullName_Local);
                // The response name becomes the request name by replacing its first character with
                // "S". Example: "R_100_…" becomes "S_100_…", which is how Transfer_History.FileNM
                // is matched.
                sFileNM = "S" + fi.Name.Substring(1);

                //Xoa duoi IBK99
                if (AMServerConfig.ExtensionFile != "")
                    sFileNM = sFileNM.Replace(AMServerConfig.ExtensionFile, "");

                return Save_Dowload(ArrValue, sFileNM, session, sFileNM_Svr, true);
            };
            return false;
        }


        /// <summary>
        /// Updates the Transfer_History row identified by FileNM and seq_no with status, receive
        /// time and error text, and moves the server file. It returns whether the query returned
        /// any rows, and false after showing the message on any exception.
        /// </summary>
        private bool Save_Dowload(string[] ArrValue, string sFileNM, Session session, string sFileNM_Svr, bool bMoveFile_whenDone = true)
        {
            try
            {
                string iStatus = "2";
                string scfm_err_c = ArrValue[52];
                string strErrorMessage = "";
                string err_msg1 = ArrValue[53];
                string err_msg2 = ArrValue[54];
                string err_msg3 = ArrValue[55];
                // A non-empty scfm_err_c other than "0000" or "00000" marks the transfer as failed
                // (status '3'). Example: "59001" gives status '3' with its looked-up text plus any
                // err_msg parts.
                bool bStatus = scfm_err_c.Trim() != "0000" && scfm_err_c.Trim() != "00000" && scfm_err_c.Trim() != "";
                if (bStatus)
                {
                    iStatus = "3";
                    if (scfm_err_c.Trim() != "")
                        strErrorMessage = getError_byCode(scfm_err_c.Trim());

                    if (err_msg1.Trim() != "")
                        strErrorMessage = (strErrorMessage + " -" + err_msg1).Trim();
                    if (err_msg2.Trim() != "")
                        strErrorMessage = (strErrorMessage + " -" + err_msg2).Trim();
                    if (err_msg3.Trim() != "")
                        strErrorMessage = (strErrorMessage + " -" + err_msg3).Trim();

                    // Apostrophes are removed before the code prefix is added. The resulting text
                    // is "code: description -msg1 -msg2 -msg3", with empty parts left out.
                    strErrorMessage = strErrorMessage.Trim().Replace("'", "");
                    strErrorMessage = scfm_err_c.Trim() + ": " + strErrorMessage.Trim();
                }
                else
                { // Kiem tra
                    // With a success code, bStatus becomes true only when every detail column
                    // 10–55 is empty, that is, when the file had no detail record. That flag
                    // decides whether the file is moved to the error folder.
                    bStatus = true;
                    for (int i = 10; i <= 55; i++)
                        if (ArrValue[i] != "") { bStatus = false; break; }
                }

                //hdr_snddt hdr_sndtim
                string sWaiting_RES_YMDHIS = ArrValue[2] + ArrValue[3];
                //Data
                string seq_no = ArrValue[11];

                // Rows already at status '3' are never overwritten, so a failure that has been
                // recorded stays recorded even if a later file reports success for the same FileNM
                // and seq_no.
                string sSQL = string.Format(@"UPDATE Transfer_History SET status = '{0}', Receive_Date = '{1}', ErrorMessage = '{2}'  WHERE FileNM = '{3}'        AND seq_no = '{4}'      AND STATUS <> '3' ; ", iStatus, EscapeSql(sWaiting_RES_YMDHIS), EscapeSql(strErrorMessage), EscapeSql(sFileNM), EscapeSql(seq_no));
                // The trailing SELECT Now() gives the batch a result row, and that result is what
                // the row-count test below reads.
                sSQL = sSQL + "SELECT Now(); ";

                DataTable dt = Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Company);
                bool iAffected = dt.Rows.Count > 0;
                dt = null;

                #region Chuyen file tren server
                //Chuyen file tai Server                
                if (bMoveFile_whenDone)
                    if (iAffected)
                    {
                        // The file is moved only when it is still in the receive folder: to the
                        // error folder when bStatus is set, otherwise to the done folder.
                        if (session.FileExists(AMServerConfig.PathSvr_Receive + sFileNM_Svr))
                        {
                            if (bStatus)
                                session.MoveFile(AMServerConfig.PathSvr_Receive + sFileNM_Svr, AMServerConfig.PathSvr_Error + sFileNM_Svr);
                            else
                                session.MoveFile(AMServerConfig.PathSvr_Receive + sFileNM_Svr, AMServerConfig.PathSvr_Done + sFileNM_Svr);
                        }
                    }
                return iAffected;
                #endregion
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
                return false;
            }
        }


        /// <summary>
        /// Parses a response file made of one header, any number of detail records and an optional
        /// tail. For each detail it builds a Transfer_History update and runs all of them as one
        /// batch. It moves the server file and returns true only when the batch runs and returns
        /// rows; a file with no detail records always returns false.
        /// </summary>
        private bool Save_DowloadFile_Receive_MultiAccounts(string sFileFullName_Local, Session session, string sFileNM_Svr)
        {
            //Belbevex Receive Data
            string[] ArrValueH = new string[]
                                {       //Belbevex Receive Data
                                            "H",//"Phan_loai_Header",
                                            "",//"hdr_natcd",
                                            "",//"hdr_snddt",
                                            "",//"hdr_sndtim",
                                            "",//"hdr_btch_g",
                                            "",//"hdr_upmu_g",
                                            "",//"hdr_trx_g",
                                            "",//"hdr_org_no",
                                            "",//"hdr_msg",
                                            "",//"ft_bk_k",
                                };

            string[] ArrValueT = new string[]
                                {
                                            "",//"tail_d",
                                            "",//"tail_tot_cnt",
                                            "",//"tail_tot_amt",
                                            "",//"tail_norm_cnt",
                                            "",//"tail_norm_amt",
                                            "",//"tail_fee_amt",
                                            "",//"tail_pmt_amt",
                                            "",//"tail_err_cnt",
                                            "",//"tail_err_amt",
                                            ""//"tail_mac"
                                };

            // Each entry is a string[46] holding one detail record's values in ArrColumnNameD
            // order.
            ArrayList ArrListValueD = new ArrayList();

            if (File.Exists(sFileFullName_Local))
            {
                string sBufferText = "";
                string sBufferText_FileTemp = "";
                // Line breaks end up as single "\r" characters, as in Save_DowloadFile_Receive,
                // and are skipped between records.
                string sBufferTextTemp = File.ReadAllText(sFileFullName_Local).Replace("\n", "").Replace("\r\n", "\r");
                // As in the single-record parser, 184 is the header width plus the tail width (55
                // + 129), so shorter files are treated as having no detail.
                if (sBufferTextTemp.Length <= 184)
                {
                    for (int i = 0; i < ArrColumnNameH.Length; i++)
                    {
                        // Text shorter than a field's width makes Substring throw. The exception
                        // reaches Download_File_FTP's catch, which stops processing of the
                        // remaining files in that cycle.
                        ArrValueH[i] = sBufferTextTemp.Substring(0, ArrlengthH[i]).Replace("\r", "");
                        sBufferText = sBufferText + ArrValueH[i] + "\r\n";
                        sBufferText_FileTemp = sBufferText_FileTemp + ArrValueH[i];

                        sBufferTextTemp = sBufferTextTemp.Substring(ArrlengthH[i]);

                        //Breal ra, vi ko co data Detail
                        if (i == 9)
                        {
                            break;
                        }
                    }
                    //phải đủ dài chỗ này
                    if (sBufferTextTemp.StartsWith("\r"))
                        sBufferTextTemp = sBufferTextTemp.Substring(1);

                    sBufferText_FileTemp = sBufferText_FileTemp + "\r\n";

                    //Footer
                    for (int i = 56; i < ArrColumnNameT.Length; i++)
                    {
                        ArrValueT[i] = sBufferTextTemp.Substring(0, ArrlengthT[i]).Replace("\r", "");
                        sBufferText = sBufferText + ArrValueT[i] + "\r\n";
                        sBufferText_FileTemp = sBufferText_FileTemp + ArrValueT[i];

                        sBufferTextTemp = sBufferTextTemp.Substring(ArrlengthT[i]);
                    }
                }
                else
                {
                    for (int i = 0; i < ArrColumnNameH.Length; i++)
                    {
                        ArrValueH[i] = sBufferTextTemp.Substring(0, ArrlengthH[i]).Replace("\r", "");
                        sBufferText = sBufferText + ArrValueH[i] + "\r\n";
                        sBufferText_FileTemp = sBufferText_FileTemp + ArrValueH[i];

                        sBufferTextTemp = sBufferTextTemp.Substring(ArrlengthH[i]);
                    }
                    //phải đủ dài chỗ này
                    if (sBufferTextTemp.StartsWith("\r"))
                        sBufferTextTemp = sBufferTextTemp.Substring(1);

                    sBufferText_FileTemp = sBufferText_FileTemp + "\r\n";

                    // Detail records are read for as long as the remaining text starts with "D".
                    // The records are expected to be exactly 1824 characters each, each followed
                    // by an optional "\r".
                    while (sBufferTextTemp.StartsWith("D"))
                    {
                        // A new array is made for every detail so that each ArrayList entry keeps
                        // its own values.
                        string[] ArrValueD = new string[]
                        {       //Belbevex Receive Data
                                "",//"Phan_loai_Data",
                                "",//"seq_no",
                                "",//"trx_g",
                                "",//"ji_dt",
                                "",//"ji_amt",
                                "",//"ji_nat_c",
                                "",//"ji_acno",
                                "",//"ji_cur_c",
                                "",//"ji_ac_nm",
                                "",//"ji_cusno",
                                "",//"ipbnk_bic_c",
                                "",//"ipbnk_nat_c",
                                "",//"ipbnk_mn",
                                "",//"ipbnk_brc",
                                "",//"scfm_intf_t",
                                "",//"ip_cur_c",
                                "",//"rcvr_nat_c",
                                "",//"rcvr_nm",
                                "",//"rcvr_adr",
                                "",//"rcvr_acno",
                                "",//"rcvr_iin_bin",
                                "",//"rcvr_rsdc_yn",
                                "",//"rcvr_cif_class",
                                "",//"jkyo",
                                "",//"fx_cvt_rt",
                                "",//"kz_obj_c",
                                "",//"fee_ji_acno",
                                "",//"sms_cell_no",
                                "",//"sms_remark",
                                "",//"email_adr",
                                "",//"ji_ac_bk_ctt",
                                "",//"fee_sunp_g",
                                "",//"fee_cur_c",
                                "",//"fee_nml_amt",
                                "",//"fee_gm_amt",
                                "",//"fee_js_amt",
                                "",//"ov_fee_ji_acno",
                                "",//"ov_fee_sunp_g",
                                "",//"ov_fee_js_g",
                                "",//"ov_fee_cur_c",
                                "",//"ov_fee_amt",
                                "",//"obnk_proc_ref",
                                "",//"scfm_err_c",
                                "",//"err_msg1",
                                "",//"err_msg2",
                                ""//"err_msg3",
                        };
                        for (int i = 0; i < ArrColumnNameD.Length; i++)
                        {
                            ArrValueD[i] = sBufferTextTemp.Substring(0, ArrlengthD[i]).Replace("\r", "");
                            sBufferText = sBufferText + ArrValueD[i] + "\r\n";
                            sBufferText_FileTemp = sBufferText_FileTemp + ArrValueD[i];

                            sBufferTextTemp = sBufferTextTemp.Substring(ArrlengthD[i]);
                        }

                        if (sBufferTextTemp.StartsWith("\r"))
                            sBufferTextTemp = sBufferTextTemp.Substring(1);

                        ArrListValueD.Add(ArrValueD);

                        sBufferText_FileTemp = sBufferText_FileTemp + "\r\n";
                    }

                    if (sBufferTextTemp.StartsWith("\r"))
                        sBufferTextTemp = sBufferTextTemp.Substring(1);
                    //phải đủ dài chỗ này
                    if (sBufferTextTemp.StartsWith("T"))
                    {
                        for (int i = 0; i < ArrColumnNameT.Length; i++)
                        {
                            ArrValueT[i] = sBufferTextTemp.Substring(0, ArrlengthT[i]).Replace("\r", "");
                            sBufferText = sBufferText + ArrValueT[i] + "\r\n";

                            sBufferTextTemp = sBufferTextTemp.Substring(ArrlengthT[i]);
                        }
                    }
                }

                //Update Data vao DB
                string sFileNM = "";
                FileInfo fi = new FileInfo(sFileFullName_Local);
                // Same R-to-S renaming as the single-record parser, followed by removal of the
                // configured extension, so the name matches the request's FileNM.
                sFileNM = "S" + fi.Name.Substring(1);

                //Xoa duoi IBK99                
                if (AMServerConfig.ExtensionFile != "")
                    sFileNM = sFileNM.Replace(AMServerConfig.ExtensionFile, "");

                // Set to true when any detail record's computed status flag is true. It then sends
                // the file to the error folder instead of the done folder.
                bool bMoveFile_whenDone = false;
                string sAffErr = "";

                for (int i = 0; i < ArrListValueD.Count; i++)
                {
                    bool iAffected = false;
                    string[] ArrValueD = ArrListValueD[i] as string[];

                    // Concatenating header + detail + tail rebuilds the 66-column layout, so
                    // Save_Dowload_query can use the same fixed indices (11, 52–55) for every
                    // detail.
                    string[] ArrValue = ArrValueH.Concat(ArrValueD).Concat(ArrValueT).ToArray();
                    string sSQLErr = Save_Dowload_query(ArrValue, sFileNM, out iAffected);
                    if (iAffected) bMoveFile_whenDone = true;

                    // The statements are joined with spaces into a single batch, so every detail's
                    // update runs in one database call.
                    if (sSQLErr.Trim() != "")
                        sAffErr = sAffErr + " " + sSQLErr;
                }

                // With no detail records the batch is empty. The method then returns false without
                // touching the database or moving the server file.
                if (sAffErr.Trim() != "")
                {
                    DataTable dt = Net_Procedur.Instance.executeTable(sAffErr, Net_DB.Net_DB_Company);
                    // Each statement ends with SELECT Now(), so a batch that runs returns rows,
                    // and the file is moved and true returned.
                    bool iAffected = dt.Rows.Count > 0;
                    dt = null;
                    if (iAffected)
                    {
                        #region CHUYEN FILE AFTER DONE
                        //Chuyen file tai Server
                        if (session.FileExists(AMServerConfig.PathSvr_Receive + sFileNM_Svr))
                        {
                            if (bMoveFile_whenDone)
                                session.MoveFile(AMServerConfig.PathSvr_Receive + sFileNM_Svr, AMServerConfig.PathSvr_Error + sFileNM_Svr);
                            else
                                session.MoveFile(AMServerConfig.PathSvr_Receive + sFileNM_Svr, AMServerConfig.PathSvr_Done + sFileNM_Svr);
                        }
                        #endregion
                        return true;
                    }
                }
            };
            return false;
        }


        /// <summary>
        /// Builds, but does not run, the same update as Save_Dowload for one 66-column record. It
        /// reports the record's status flag through _bErrorStatus and returns "" after a message
        /// box if building fails.
        /// </summary>
        private string Save_Dowload_query(string[] ArrValue, string sFileNM, out bool _bErrorStatus)
        {
            bool bStatus = false;
            try
            {
                string iStatus = "2";//DONE 
                string scfm_err_c = ArrValue[52];
                string strErrorMessage = "";
                string err_msg1 = ArrValue[53];
                string err_msg2 = ArrValue[54];
                string err_msg3 = ArrValue[55];

                // Failure status '3' and the error text follow the same rules as Save_Dowload: any
                // non-empty code other than "0000" or "00000" counts as a failure.
                bStatus = scfm_err_c.Trim() != "0000" && scfm_err_c.Trim() != "00000" && scfm_err_c.Trim() != "";
                if (bStatus)
                {
                    iStatus = "3";
                    if (scfm_err_c.Trim() != "")
                        strErrorMessage = getError_byCode(scfm_err_c.Trim());

                    if (err_msg1.Trim() != "")
                        strErrorMessage = (strErrorMessage + " -" + err_msg1).Trim();
                    if (err_msg2.Trim() != "")
                        strErrorMessage = (strErrorMessage + " -" + err_msg2).Trim();
                    if (err_msg3.Trim() != "")
                        strErrorMessage = (strErrorMessage + " -" + err_msg3).Trim();

                    strErrorMessage = strErrorMessage.Trim().Replace("'", "");
                    strErrorMessage = scfm_err_c.Trim() + ": " + strErrorMessage.Trim();
                }
                else
                { // Kiem tra
                    // With a success code the flag is true only when all detail columns are empty.
                    // In the multi-account path that never happens for a parsed detail, because
                    // its first field holds the record marker.
                    bStatus = true;
                    for (int i = 10; i <= 55; i++)
                        if (ArrValue[i] != "") { bStatus = false; break; }
                }

                //hdr_snddt hdr_sndtim
                string sWaiting_RES_YMDHIS = ArrValue[2] + ArrValue[3];
                //Data
                string seq_no = ArrValue[11];

                string sSQL = string.Format(@"UPDATE Transfer_History SET status = '{0}', Receive_Date = '{1}', ErrorMessage = '{2}'  WHERE FileNM = '{3}'        AND seq_no = '{4}'      AND STATUS <> '3' ; ", iStatus, EscapeSql(sWaiting_RES_YMDHIS), EscapeSql(strErrorMessage), EscapeSql(sFileNM), EscapeSql(seq_no));
                sSQL = sSQL + "SELECT Now(); ";

                // The out parameter is set on both paths, as C# requires, before returning.
                _bErrorStatus = bStatus;
                return sSQL;
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
            }
            _bErrorStatus = bStatus;
            return "";
        }





        /// <summary>
        /// Returns true at once when the key file for every distinct firm-banking code already
        /// exists locally. Otherwise it downloads secret and public keys for every code, and
        /// returns whether the public-key download for FIRM_BANKING_CODE1 transferred anything and
        /// passed its check.
        /// </summary>
        public bool Download_Secret_Key()
        {
            if (!Directory.Exists(sPathLocal_Secret_Key)) Directory.CreateDirectory(sPathLocal_Secret_Key);
            bool bCheck_Exist = true;
            if (Common.dtcompany_bankaccount_child_info != null)
            {
                DataTable dt = Common.dtcompany_bankaccount_child_info.DefaultView.ToTable(true, "CODE_FIRM_BANKING");
                foreach (DataRow r in dt.Rows)
                {
                    if (r["CODE_FIRM_BANKING"] + "" != "")
                    {
                        string FILE_PATH1 = Application.StartupPath + "\\fb\\key\\" + r["CODE_FIRM_BANKING"] + "_SecretKey.asc";
                        // The scan stops at the first missing key. When the account table is null
                        // or has no codes, bCheck_Exist stays true, and no download happens.
                        bCheck_Exist = File.Exists(FILE_PATH1);
                        if (bCheck_Exist == false) break;//dowload keys
                    }
                }
            }

            if (bCheck_Exist) return true;

            Session session = new Session();
            try
            {
                SessionOptions sessionOptions = InitServer_FTP();
                session.Open(sessionOptions);
                TransferOptions transferOptions = new TransferOptions();
                transferOptions.TransferMode = TransferMode.Binary;

                if (Common.dtcompany_bankaccount_child_info != null)
                {
                    DataTable dt = Common.dtcompany_bankaccount_child_info.DefaultView.ToTable(true, "CODE_FIRM_BANKING");
                    foreach (DataRow r in dt.Rows)
                    {
                        // FIRM_BANKING_CODE1 is skipped here because its two keys are fetched
                        // separately below.
                        if (r["CODE_FIRM_BANKING"] + "" != "" && r["CODE_FIRM_BANKING"] + "" != Common.FIRM_BANKING_CODE1)
                        {
                            // Keys are read from <PathSvr_Secret_Key><code>/<code>_SecretKey.asc
                            // and _PubKey.asc on the server. The result of these transfers is not
                            // checked, so a missing key for another code does not change the
                            // return value.
                            TransferOperationResult transferResult = session.GetFiles(AMServerConfig.PathSvr_Secret_Key + r["CODE_FIRM_BANKING"] + "/" + r["CODE_FIRM_BANKING"] + "_SecretKey.asc", sPathLocal_Secret_Key, false, transferOptions);
                            transferResult = session.GetFiles(AMServerConfig.PathSvr_Secret_Key + r["CODE_FIRM_BANKING"] + "/" + r["CODE_FIRM_BANKING"] + "_PubKey.asc", sPathLocal_Secret_Key, false, transferOptions);
                        }
                    }
                }


                TransferOperationResult transferResult_01 = session.GetFiles(AMServerConfig.PathSvr_Secret_Key + AccountManager.Common.FIRM_BANKING_CODE1 + "/" + AccountManager.Common.FIRM_BANKING_CODE1 + "_SecretKey.asc", sPathLocal_Secret_Key, false, transferOptions);
                // Only this last transfer decides the result. Check() throws when it failed, and
                // the catch then turns that into a message and a false return.
                transferResult_01 = session.GetFiles(AMServerConfig.PathSvr_Secret_Key + AccountManager.Common.FIRM_BANKING_CODE1 + "/" + AccountManager.Common.FIRM_BANKING_CODE1 + "_PubKey.asc", sPathLocal_Secret_Key, false, transferOptions);


                //Check transfer
                int iTransferCount = transferResult_01.Transfers.Count;
                if (iTransferCount > 0)
                {
                    transferResult_01.Check();
                }
                return iTransferCount > 0;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("winscp.exe"))
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NO_EBANKING", true), MessageBoxExButton.OK);
                else
                    Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
            }
            finally
            {
                if (session.Opened) session.Close();
            }
            return false;
        }


        /// <summary>
        /// Looks up the text for an error code in two parallel arrays: the code at ErrorCD[i] maps
        /// to the text at Error[i]. Matching is case-insensitive and ignores surrounding spaces.
        /// Unknown codes and "00000" give "".
        /// </summary>
        private string getError_byCode(string sErrorCode)
        {
            if (sErrorCode.Trim() == "00000") return "";
            //Sequence	CODE	Loi tieng Viet		English

            string[] ErrorCD = new String[]{
            "ATM",
            "ATO",
            "CAN",
            "CAS",
            "CCL",
            "CCP",
            "CCR",
            "CCW",
            "CHQ",
            "CMS",

            "DCP",
            "DCR",
            "FEE",
            "FXC",
            "FXT",
            "INT",
            "IRE",
            "LON",
            "ODI",
            "ORE",
            "POS",                 //Bank ERR
            "RET",
            "SAL",
            "TRS",
            "WWW",

            "00000",
            "51143",
            "51144",
            "51145",
            "51146",
            "51594",
            "59079",
            "59080",
            "59081",
            "59082",
            "59083",
            "59084",
            "59085",
            "59068",
            "59086",
            "59087",
            "59088",
            "59089",
            "59090",
            "59091",
            "59092",
            "59093",
            "59094",
            "59095",
            "59069",
            "59096",
            "59097",
            "59008",
            "59009",
            "59010",
            "59011",
            "19001",
            "19002",
            "19003",
            "19004",
            "59070",
            "19005",
            "19006",
            "19007",
            "19008",
            "19009",
            "19010",
            "19011",
            "39001",
            "49001",
            "59001",
            "59071",
            "59002",
            "59012",
            "59013",
            "59014",
            "59015",
            "59016",
            "59017",
            "59018",
            "59019",
            "59020",
            "59072",
            "59021",
            "59022",
            "59023",
            "59024",
            "59025",
            "59026",
            "59003",
            "59004",
            "59005",
            "59006",
            "59073",
            "59007",
            "59050",
            "59051",
            "59052",
            "59053",
            "59054",
            "59055",
            "59056",
            "59057",
            "59027",
            "59074",
            "59028",
            "59029",
            "59030",
            "59031",
            "59032",
            "59033",
            "59034",
            "59035",
            "59036",
            "59037",
            "59075",
            "59038",
            "59039",
            "59040",
            "59041",
            "59042",
            "59058",
            "59059",
            "59060",
            "59061",
            "59043",

            "100",
            "102",
            "103",
            "104",
            "130",
            "131",
            "132",
            "133",
            "150",
            "500",
            "501",
            "502",
            "503",
            "504",
            "520",
            "521",
            "522",
            "523",
            "524",
            "525",
            "526",
            "527",
            "528",
            "529",
            "530",
            "531",
            "532",
            "550"
        };

            // Descriptions in the same order as ErrorCD. Adding or removing a code without the
            // matching description shifts every later lookup.
            string[] Error = new String[]{            //Desrciption
        "Giao dịch ATM",
        "Chuyển tiền tự động",
        "Giao dịch hủy",
        "Giao dịch tiền mặt",
        "Thanh toán sec",
        "Thanh toán thẻ tín dụng",
        "Hoàn trả thẻ tín dụng",
        "Rút tiền mặt tín dụng/DEBIT /Hủy",
        "Nộp sec",
        "Quản lý quỹ doanh nghiệp",
        "Thanh toán check card",
        "Hoàn trả check card",
        "Giao dịch phí",
        "Giao dịch tiền mặt thông qua tỷ giá chéo",
        "Giao dịch chuyển tiền thông qua tỷ giá chéo",
        "Lãi suất tiền gửi",
        "Gửi tiền ra ",
        "Giao dịch Loan",
        "Lãi suất Overdraft",
        "Chuyển tiền gửi ngân hàng khác",
        "Giao dịch POS",
        "Buộc rút tiền",
        "Nộp lương",
        "Giao dịch chuyển tiền",
        "Internet Banking",
        "Normal, lý do từ chối xác nhận phần còn lại",
        "Sai mật khẩu lần 2.",
        "Sai mật khẩu lần 3.",
        "Sai mật khẩu. Vui lòng kiểm tra mật khẩu. ",
        "Số lần sai mật khẩu đã vượt quá. Vui lòng liên hệ phòng IT. ",
        "Không thể xử lý do lỗi tài khoản thanh toán . ",
        "Thẻ DEBIT vượt quá hạn mức 1 ngày ",
        "Thẻ DEBIT vượt quá hạn mức 1 tháng",
        "Thẻ DEBIT vượt quá hạn mức 1 ngày tại ATM nước ngoài ",
        "Thẻ DEBIT vượt quá hạn mức 1 tháng tại ATM nước ngoài ",
        "Thẻ DEBIT vượt quá hạn mức tín dụng ",
        "Quá hạn mức rút tiền lần 1 ",
        "Quá hạn mức chuyển tiền lần 1 ",
        "Mật khẩu không đồng nhất lần 3 ",
        "Quá hạn mức rút tiền 1 ngày",
        "Quá hạn mức chuyển tiền 1 ngày ",
        "Số dư tài khoản ngân hàng không đủ ",
        "Khách hàng quá hạn mức (Trả ngay) ",
        "Khách hàng quá hạn mức (Dịch vụ tiền mặt) ",
        "Thẻ phụ quá hạn mức (Trả ngay) ",
        "Thẻ phụ quá hạn (Dịch vụ tiền mặt) ",
        "Quá hạn mức từng loại thẻ (Trả ngay) ",
        "Quá hạn mức từng loại thẻ (Dịch vụ tiền mặt) ",
        "Khánh hàng doanh nghiệp quá hạn mức",
        "Lỗi CVV2 ",
        "Corporate Department quá hạn mức",
        "Thẻ doanh nghiệp quá hạn mức sử dụng ",
        "Mua trước, xử lý trước ",
        "Không phải giao dịch cho phép ",
        "Giao dịch hủy không khả dụng ",
        "Dịch vụ tiền mặt không khả dụng ",
        "Lỗi tạo Passbook",
        "Lỗi làm lại Passbook ",
        "Lỗi kiểm tra Passbook ",
        "Lỗi trạng thái Passbook ",
        "Quá số lần lặp lỗi mật khẩu Visa Vbv ",
        "Lỗi Passbook(Thông tin thẻ) ",
        "Lỗi Passbook(Thông tin khách hàng) ",
        "Lỗi Passbook(Hạn mức khách hàng) ",
        "Lỗi Passbook(Hạn mức pháp nhân) ",
        "Lỗi Passbook(Hạn mức Corporate Department) ",
        "Lỗi Passbook(Hạn mức thẻ) ",
        "Lỗi Passbook(Khu vực xác nhận giao dịch) ",
        "Quá thời gian responding (kéo dài responding) ",
        "Lỗi hệ thống",
        "Yêu cầu gọi cho phòng IT ",
        "Lỗi mật khẩu Visa Vbv ",
        "Lỗi phân loại xử lý",
        "Người nợ",
        "Chỉ dùng cho thẻ doanh nghiệp ",
        "Thẻ doanh nghiệp không thể giao dịch ",
        "Giá trị CAVV Vbv không đồng nhất ",
        "Lỗi code tiền tệ ",
        "Lỗi giao dịch đơn vị tiền tệ ",
        "Lỗi giao dịch tiền thấp nhất ",
        "Không phải là giao dịch cho phép tại thiết bị đầu cuối",
        "Tài khoản liên quan không tồn tại ",
        "Quá số lần lặp lỗi CVV2  ",
        "Lỗi số CMND ",
        "Bussiness Number Error",
        "Không có Bussiness Number ",
        "Tài khoản không bình thường",
        "TRACK DATA ERROR ",
        "Xử phạt từng loại sản phẩm(Mua ở nước ngoài) ",
        "Xử lý key ",
        "Hủy key",
        "Lỗi số tiền được duyệt ",
        "Lỗi nhập liệu ",
        "Không nhập mật khẩu",
        "Khu vực xác nhận giao dịch gốc không tồn tại",
        "Thẻ đăng ký RCL(CRB) ",
        "Khách hàng doanh nghiệp BL ",
        "Corporate department BL ",
        "Đại lý không thể thực hiện giao dịch trên ",
        "Không thể thực hiện giao dịch ngành nghề trên (Ngành nghề đánh bạc/ casino) ",
        "Vi phạm FDS RULE 3 (Cấm đại lý nước ngoài) ",
        "Vi phạm FDS RULE 4 (Tiêu chuẩn quốc gia có khả năng xác nhận) ",
        "Thẻ bị treo giao dịch ",
        "Xử phạt từng loại sản phẩm (CA nước ngoài) ",
        "Quá hạn sử dụng tháng",
        "Xác thực ARQC bị lỗi ",
        "Tạo ARPC bị lỗi  ",
        "CHIP DATA MISSING ",
        "REQUESTED SERVICE NOT ALLOWED ",
        "PIN ENTRY REQUIRED AND PIN PAD PRESENT ",
        "Lỗi tạo ISSUER SCRIPT  ",
        "PIN TRY LIMIT EXCEEDED ",
        "OFFLINE PIN VERIFICATION FAIL ",
        "DATA AUTH. NOT PERFORMED ",
        "STATIC DATA AUTH. FAILURE ",
        "Quá hạn sử dụng lần 1 ",
        "Dịch vụ tiền mặt không khả dụng do nợ ",
        "VISA SAVINGS ACCOUNT không khả dụng ",
        "VISA CHECKING ACCOUNT không khả dụng ",
        "Không có thông tin thẻ",
        "Không có thông tin khách hàng ",
        "Bị cướp (làm mất) thẻ ",
        "Sai mật khẩu ",
        "Quá thời hạn hiệu lực ",
        "Ngày hết hạn",
        "Khách hàng ngưng sử dụng",
        " Mất thẻ (Credit/DEBIT) ",
        " Loại bỏ thẻ (Credit/DEBIT)                     ",
        " Thay đổi tạo thẻ (Credit/DEBIT) ",
        " Không thay đổi mật khẩu(Credit/DEBIT)               ",
        " Cá nhân bị ngưng giao dịch tạm thời(Credit/DEBIT) ",
        "Ngừng liên quan đến việc không nhận(Credit/DEBIT)            ",
        " Làm mất/ bị cướp trong nước / nước ngoài(Credit/DEBIT) ",
        " Khóa tùy ý (Credit/DEBIT)                    ",
        " Hủy thẻ (Credit/DEBIT)                  ",
        " Thẻ nợ ngắn hạn                             ",
        " Thẻ nợ dài hạn                            ",
        " Nợ tín dụng ngân hàng                             ",
        " Nợ xấu                                 ",
        " Quá 30 ngày tích lũy nợ trong 1 năm gần đây        ",
        " Thành viên mất                                 ",
        " Thành viên di dân                         ",
        " Thành viên phạm tội/ bị bắt giam ",
        " Thành viên không rõ tung tích                             ",
        " Thành viên mất năng lực hành vi",
        " Thành viên bị tịch thu tài sản                             ",
        " Thành viên phá sản                                 ",
        " Thành viên chuyển nhượng phá sản ",
        " Thành viên vỡ nợ                                 ",
        " Thành viên đang xét xử                             ",
        " Thành viên bị ngưng chi trả                             ",
        " Thành viên liên quan đến sự cố xấu ",
        " Thành viên đăng ký lỗi code ngân hàng                     ",
        " Hủy thành viên                         "
        };
            int i;
            // A linear scan that returns the first match, trimmed. Example: " atm " matches "ATM"
            // at index 0 and returns the first description.
            for (i = 0; i < ErrorCD.Length; i++)
                if (ErrorCD[i].ToLower().Trim().Equals(sErrorCode.ToLower().Trim()))
                    return Error[i].Trim();

            return "";
        }

        /// <summary>
        /// Lấy tên file mà ko bị trùng
        /// </summary>
        public int getNew_FileNumber(string Prefix_Filter, int iMaxFileNumber = 0)
        {
            // Returns one more than the highest three-digit suffix found on files whose names
            // contain Prefix_Filter in the request-done and request-pre folders, starting from
            // iMaxFileNumber. Example: files ending in 007 and 012, with iMaxFileNumber 0, give
            // 13.
            if (ArrPathSvr_Checking == null) ArrPathSvr_Checking = new string[] { AMServerConfig.PathSvr_Request_Done, AMServerConfig.PathSvr_Request_Pre };

            int iRetuenNumber = iMaxFileNumber;

            #region BELBEVEX 
            // For the three listed company codes the server is not contacted, and iMaxFileNumber +
            // 1 is returned.
            if (Config.Instance.configData.companyCD != "1483" && Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
            {
                Session session = new Session();
                try
                {
                    SessionOptions sessionOptions = InitServer_FTP();

                    session.Open(sessionOptions);

                    for (int i = 0; i < ArrPathSvr_Checking.Length; i++)
                    {
                        string remotePath = ArrPathSvr_Checking[i];
                        // A missing remote folder is created, so a first run on an empty server
                        // finds nothing and returns iMaxFileNumber + 1.
                        if (!session.FileExists(remotePath)) session.CreateDirectory(remotePath);

                        TransferOptions transferOptions = new TransferOptions();
                        transferOptions.TransferMode = TransferMode.Binary;
                        //Create Folder here
                        if (!session.FileExists(remotePath)) session.CreateDirectory(remotePath);

                        RemoteDirectoryInfo directory = session.ListDirectory(remotePath);
                        List<RemoteFileInfo> filteredRemoteFileInfos;
                        if (directory.Files.Count > 1)
                        {
                            filteredRemoteFileInfos = directory.Files.Where(file => file.Name.Contains(Prefix_Filter)).ToList();
                            foreach (RemoteFileInfo file in filteredRemoteFileInfos)
                            {
                                string _sFileNm = file.Name;
                                if (AMServerConfig.ExtensionFile != "")
                                    _sFileNm = file.Name.Replace(AMServerConfig.ExtensionFile, "");
                                // The number is read from the last three characters after the
                                // extension is removed. A name whose last three characters are not
                                // digits throws FormatException, which the catch below reports.
                                if (Convert.ToInt16(_sFileNm.Substring(_sFileNm.Length - 3, 3)) > iRetuenNumber)
                                    iRetuenNumber = Convert.ToInt16(_sFileNm.Substring(_sFileNm.Length - 3, 3));
                            }
                        }
                    }

                    if (session.Opened) session.Close();

                    // The exception is caught below, which shows its message. The method still
                    // goes on to return the incremented number.
                    if (iRetuenNumber >= 999)
                        throw new Exception("Invalid file number");
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("winscp.exe"))
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NO_EBANKING", true), MessageBoxExButton.OK);
                    else
                        Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
                }
                finally
                {
                    if (session.Opened) session.Close();
                }
            }
            #endregion
            return iRetuenNumber = iRetuenNumber + 1;
        }

        /// <summary>
        /// Returns true when a file with exactly this name already exists in either the
        /// request-done or the request-pre folder. It returns false when no such file exists, and
        /// also after reporting any connection error.
        /// </summary>
        public bool CheckDupplicate_FileName(string sFileName)
        {
            if (ArrPathSvr_Checking == null) ArrPathSvr_Checking = new string[] { AMServerConfig.PathSvr_Request_Done, AMServerConfig.PathSvr_Request_Pre };
            try
            {
                SessionOptions sessionOptions = InitServer_FTP();
                //Create Instance here and open it
                Session session = new Session();
                session.Open(sessionOptions);
                foreach (string remotePath in ArrPathSvr_Checking)
                {                    
                    if (session.FileExists(remotePath + sFileName))
                    {
                        if (session.Opened) session.Close();
                        return true;
                    }
                }

                if (session.Opened) session.Close();
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("winscp.exe"))
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NO_EBANKING", true), MessageBoxExButton.OK);
                else
                    Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
            }
            return false;
        }



        /// <summary>
        /// For two listed company codes it does nothing and returns true. Otherwise it refuses
        /// names that already exist on the server. It then uploads the file into the request-pre
        /// folder, creating that folder if needed, and returns whether a transfer took place.
        /// </summary>
        public bool Upload_File_FTP(System.IO.FileInfo fi)
        {
            if (Config.Instance.configData.companyCD == "1483" || Config.Instance.configData.companyCD == "1876") return true;

            if (CheckDupplicate_FileName(fi.Name))
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_INPUT_ERR_DBFAIL", true), MessageBoxExButton.OK);
                return false;
            }

            Session session = new Session();
            try
            {
                SessionOptions sessionOptions = InitServer_FTP();

                //Create Instance here
                session.Open(sessionOptions);

                TransferOptions transferOptions = new TransferOptions();
                transferOptions.TransferMode = TransferMode.Binary;

                //Create Folder here
                bool bCheckFolder = session.FileExists(AMServerConfig.PathSvr_Request_Pre);
                if (!bCheckFolder) session.CreateDirectory(AMServerConfig.PathSvr_Request_Pre);

                // PutFiles with remove=true deletes the local file after a successful upload.
                // Check() throws when the transfer failed, and that case goes to the catch.
                TransferOperationResult transferResult = session.PutFiles(fi.FullName, AMServerConfig.PathSvr_Request_Pre, true, transferOptions);
                transferResult.Check();

                if (transferResult.Transfers.Count == 0)
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgSaveFail", true) + "....", MessageBoxExButton.OK);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("winscp.exe"))
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NO_EBANKING", true), MessageBoxExButton.OK);
                else
                    Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
            }
            finally
            {
                if (session.Opened) session.Close();
            }
            return false;
        }

        /// <summary>
        /// An empty or blank name does nothing. Otherwise the history rows for the file are flagged
        /// ISDEL='1'. When iRequest_Approve is set, the matching transfer_request rows also go back
        /// to Is_Approve='0' with Approve_Date set to the current server time.
        /// </summary>
        public void UnSave_Upload(string _FileNM, bool iRequest_Approve = false)
        {
            if (_FileNM.Trim() != "")
            {
                string sSQL = string.Format(@"UPDATE Transfer_History SET ISDEL = '1' WHERE FileNM = '{0}' ; ", EscapeSql(_FileNM));
                if (iRequest_Approve)
                    sSQL = sSQL + string.Format(@"UPDATE transfer_request SET Is_Approve = '0', Approve_Date = NOW() WHERE FileNM = '{0}' ; ", EscapeSql(_FileNM));

                Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Company);
            }
        }

        /// <summary>
        /// True only when the second-level password dialog closes with OK.
        /// </summary>
        public bool ConfirmPassWD_LV2()
        {
            frmConfirmPassWD_LV2 frm = new frmConfirmPassWD_LV2();
            DialogResult eResult = frm.ShowDialog();
            frm = null;

            return eResult == DialogResult.OK;
        }


        /// <summary>
        /// Convert string tiếng việt thường -> tiếng Việt không dấu
        /// </summary>
        public string ConvertToUnsign(string str)
        {
            // Removes Vietnamese diacritics. FormD decomposition splits accented letters into a
            // base letter plus combining marks, and the regex deletes those marks. Example: "Việt"
            // becomes "Viet". The letters đ/Đ (U+0111/U+0110) do not decompose, so they are
            // replaced with d/D explicitly. A null input makes Normalize throw, and the catch then
            // returns null.
            String strFormD;
            try
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"\p{IsCombiningDiacriticalMarks}+");
                strFormD = str.Normalize(System.Text.NormalizationForm.FormD);
                return regex.Replace(strFormD, String.Empty).Replace('\u0111', 'd').Replace('\u0110', 'D');
            }
            catch
            {

            }
            return str;
        }


        /// <summary>
        /// Pads a value to a fixed width: "string" pads with spaces on the right and "number" pads
        /// with zeros on the left. Longer values are not shortened, and any other type name returns
        /// "". Example: ("12", 4, "number") gives "0012", and ("AB", 4, "string") gives "AB  ".
        /// </summary>
        public string getValueWithType(string sValue, int iLength, string sDatatype)
        {
            string _sValue = "";
            if (sDatatype.Equals("string"))
                _sValue = sValue.PadRight(iLength, ' ');
            else if (sDatatype.Equals("number"))
                _sValue = sValue.PadLeft(iLength, '0');

            return _sValue;
        }

        /// <summary>
        /// Builds the six-digit check value from the yyyyMMdd transfer date, the total amount and
        /// the company account number. The account number must be at least 9 characters, and every
        /// part must parse as a decimal, or Parse or Substring throws.
        /// </summary>
        public string getMacValue(string _transfer_dateYMD, string transfer_total_amount, string company_account_number)
        {
            //yyyyMMdd - 20200716
            string s1 = _transfer_dateYMD;
            // iX adds the whole date, the amount and the first nine account digits. iY adds the
            // date's MMdd part and account characters 2–6. Example account "123456789012"
            // contributes 123456789 to iX and 34567 to iY.
            decimal iX = decimal.Parse(s1) + decimal.Parse(transfer_total_amount) + decimal.Parse(company_account_number.Substring(0, 9));
            decimal iY = decimal.Parse(s1.Substring(4)) + decimal.Parse(company_account_number.Substring(2, 5));
            // The quotient is cut to a whole number by the int cast, which throws
            // OverflowException when the quotient is beyond the int range.
            decimal f1 = (int)(iX / iY);
            // Keeping the remainder modulo 1,000,000 leaves at most six digits, and the next lines
            // pad it with leading zeros. Example: 4321 becomes "004321".
            decimal f2 = Math.Round(f1, 0) % 1000000;

            if (f2.ToString().Length >= 6) return f2.ToString().Substring(0, 6).PadLeft(6, '0');
            return f2.ToString().PadLeft(6, '0');
        }


        /// <summary>
        /// Same check value with today's local date as the transfer date.
        /// </summary>
        public string getMacValue(string transfer_total_amount, string company_account_number)
        {
            return getMacValue(DateTime.Now.ToString("yyyyMMdd"), transfer_total_amount, company_account_number);
        }


        /// <summary>
        /// Returns the firm-banking code of the bank account whose number matches, ignoring spaces,
        /// dots and dashes. Example: "123-456.789" is looked up as "123456789". When several rows
        /// match, the last one with a non-empty code wins; with no match the result is
        /// FIRM_BANKING_CODE1.
        /// </summary>
        public string getCODE_FIRM_BANKING(string Company_ACCOUNT_NUM)
        {
            string _CODE_FIRM_BANKING = Common.FIRM_BANKING_CODE1;

            if (AccountManager.Common.dtcompany_bankaccount_child_info != null)
            {
                string _ACCOUNT_NUM = Company_ACCOUNT_NUM.Replace(" ", "").Replace(".", "").Replace("-", "");

                DataRow[] wRSs = AccountManager.Common.dtcompany_bankaccount_child_info.Select("ACCOUNT_NUM = '" + _ACCOUNT_NUM.Replace(" ", "").Replace(".", "").Replace("-", "") + "'");
                if (wRSs.Length > 0)
                {
                    foreach (DataRow wRS in wRSs)
                    {
                        if (wRS["CODE_FIRM_BANKING"] + "" != "")
                            _CODE_FIRM_BANKING = wRS["CODE_FIRM_BANKING"] + "";
                    }
                }
            }
            return _CODE_FIRM_BANKING;
        }

        /// <summary>
        /// Kiem tra ngay chuyen khoan
        /// </summary>
        public bool CheckValidate_TransactionDate(DateTime _dTransaction_DateTime, bool Internal_Belbevex)
        {
            // Returns false on Saturdays and Sundays, outside 06:00:00–20:00:00, and on dates
            // listed as non-deleted holidays for that year; otherwise it returns true.
            DateTime dt = _dTransaction_DateTime;

            //Neu bị ngày nghỉ
            if (dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday) return false;

            // The time is compared as an HHmmss integer, so the bounds are inclusive. Example:
            // 05:59:59 gives 55959 and fails, 06:00:00 gives 60000 and passes, and 20:00:01 gives
            // 200001 and fails.
            int iTime = Convert.ToInt32(dt.ToString("HHmmss"));
            if (iTime < 60000 || iTime > 200000) return false;

            string sSQL = @"SELECT holiday_YMD FROM holidays WHERE holiday_year = " + dt.Year + " AND ISDEL <> '1'; ";
            DataTable dtTime = Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);

            // The holiday list is loaded for the whole year and then filtered in memory by the
            // date's yyyyMMdd string.
            string iSQL = "holiday_YMD = '" + dt.ToString("yyyyMMdd") + "'";
            if (dtTime.Select(iSQL).Length > 0)
            {
                dtTime = null;
                return false;
            }
            dtTime = null;
            return true;
        }

        /// <summary>
        /// Chuyen đổi sang gio Viet Nam
        /// </summary>
        public DateTime ChangeTo_DateTimeVN(DateTime DateTimePC)
        {
            // Converts to UTC, treating a value of Unspecified kind as local time, and then adds a
            // fixed 7 hours with no daylight-saving adjustment.
            return TimeZoneInfo.ConvertTimeToUtc(DateTimePC).AddHours(7);
        }

        /// <summary>
        /// True when a non-deleted bank_branch_info row has this CITAD_CODE.
        /// </summary>
        public bool CheckExists_VietNamBank_CITAD_CODE(string _VN_CITAD_CODE)
        {
            string sSQL = string.Format("SELECT 1 FROM bank_branch_info WHERE CITAD_CODE = '{0}'   AND ISDEL <> '1'  ; ", EscapeSql(_VN_CITAD_CODE));
            DataTable dt = Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);
            bool result = dt.Rows.Count > 0;

            dt = null;
            return result;
        }

        public string transfer_request_insert_query(string _Transfer_Request_CD, string _Chit_CD, string _Regist_Date, string _Company_ACCOUNT_NUM, string _Company_ACCOUNT_COUNTRY, string _Company_PASSBOOK_NM,
            string _AMOUNT, string _CURRENCY_TYPE, string _Customer_ACCOUNT_NUM, string _Customer_BANK_NM, string _Customer_PASSBOOK_NM, string _Customer_CITAD_CODE, string _Customer_ACCOUNT_COUNTRY,
            string _Customer_ADDRESS, string _Remark, string Is_Approve, string _CUSTOMER_CD, string _Company_BankAccount_CD, string _Company_BANK_NM, string _Customer_BankAccount_CD, string _Customer_VIETNAM_CITAD_BANK_NAME,
            string _STATE, string sLIST_CD, string hdr_upmu_g)
        {
            // Builds the named query "transfer_request_insert" from the arguments in this order.
            // The first slot always receives 0 and the approval slot always receives the character
            // '0', whatever values are passed in _Transfer_Request_CD and Is_Approve.
            return Net_Procedur.Instance.getSQLQuery("transfer_request_insert", 0, _Chit_CD, _Regist_Date, _Company_ACCOUNT_NUM, _Company_ACCOUNT_COUNTRY, _Company_PASSBOOK_NM,
                _AMOUNT, _CURRENCY_TYPE, _Customer_ACCOUNT_NUM, _Customer_BANK_NM, _Customer_PASSBOOK_NM, _Customer_CITAD_CODE, _Customer_ACCOUNT_COUNTRY,
                _Customer_ADDRESS, _Remark, '0', _CUSTOMER_CD, _Company_BankAccount_CD, _Company_BANK_NM, _Customer_BankAccount_CD, _Customer_VIETNAM_CITAD_BANK_NAME,
                _STATE, sLIST_CD, hdr_upmu_g);
        }

        /// <summary>
        /// Xác nhận xem có tốn phần check Token số hay ko
        /// </summary>
        public bool VerifyTokenSMS(string sFIRM_BANKING_CODE, bool iCheckToken, bool iCheckSMS)
        {
            // Runs the token check and then the SMS check, each only when requested and enabled
            // for the company. It returns false after the first check that fails, and also on any
            // exception; when the company row is missing, both checks are skipped and the result
            // is true.
            try
            {
                string sSQL = @"SELECT IS_NOT_TOKEN, IS_SMS_CONFIRM, SMS_MOBILE_NUMBER FROM company_info WHERE COMPANY_CD = '{0}'  ";
                sSQL = string.Format(sSQL, EscapeSql(Config.Instance.configData.companyCD));
                DataTable dt = Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);
                if (dt.Rows.Count > 0)
                {
                    // The token check is skipped when the company's IS_NOT_TOKEN is '1'.
                    if (iCheckToken)
                        if (dt.Rows[0]["IS_NOT_TOKEN"] + "" != "1")
                            if (VerifyToken(dt, sFIRM_BANKING_CODE) == false)
                            {
                                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_TOKEN_INVALID", true), MessageBoxExButton.OK);
                                return false;
                            }

                    if (iCheckSMS)
                    {
                        // When SMS confirmation is enabled, a registered mobile number is
                        // required. The verification dialog must then close with OK, and a missing
                        // number shows a registration message and fails.
                        if (dt.Rows[0]["IS_SMS_CONFIRM"] + "" == "1")
                        {
                            if (dt.Rows[0]["SMS_MOBILE_NUMBER"] + "" != "")
                            {
                                AMBelbevexTransfer.TransferOnline.frmTransfer_VerifyMobileNumber frm = new AMBelbevexTransfer.TransferOnline.frmTransfer_VerifyMobileNumber(dt.Rows[0]["SMS_MOBILE_NUMBER"] + "");
                                if (frm.ShowDialog() != DialogResult.OK)
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("OTP_Regist_MobileNumber", true), "OTP", MessageBoxExButton.OK);
                                return false;
                            }
                        }
                    }
                }
                dt = null;
                return true;
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "VerifyTokenSMS", MessageBoxExButton.OK);
            }
            return false;
        }



        /// <summary>
        /// Fetches the stored base64 certificate for the firm-banking code and signs a fixed text
        /// with the private key of a current-user certificate whose subject contains "MST:" plus
        /// the tax code. It then verifies that signature with the stored certificate's public key,
        /// so the check passes only when the local private key matches the stored certificate.
        /// </summary>
        private bool VerifyToken(DataTable tbcominfo, string sFIRM_BANKING_CODE)
        {
            try
            {
                if (tbcominfo.Rows.Count > 0)
                {
                    string certificate_Customer = string.Empty;
                    string certText = string.Empty;

                    string sSQL = @"SELECT TOKEN FROM company_fb_key WHERE CODE_FIRM_BANKING = '{0}' AND IFNULL(ISDEL, '0') <> 1; ";
                    sSQL = string.Format(sSQL, EscapeSql(sFIRM_BANKING_CODE));
                    DataTable _dt = Net_Procedur.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);
                    if (_dt.Rows.Count > 0) certificate_Customer = _dt.Rows[0][0] + "";
                    _dt = null;

                    // With no stored certificate, the two listed company codes get a "not
                    // registered" message and pass; every other company fails.
                    if (certificate_Customer.Equals(""))
                    {
                        if (Config.Instance.configData.companyCD == "1483" || Config.Instance.configData.companyCD == "1876")
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_TOKEN_NOT_REG", true), MessageBoxExButton.OK);
                            return true;
                        }

                        return false;
                    }

                    certText = "MST:" + Common.VarTAX_CD;
                    // The first argument is the text that gets signed and the second is the
                    // subject fragment used to pick the certificate. Verify below hashes the same
                    // fixed text, so both calls must keep using the same string.
                    byte[] signature = Sign("CalvoLix", certText);

                    if (signature != null && Verify("CalvoLix", signature, certificate_Customer))
                        return true;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_TOKEN_INVALID", true) + "\r\n" + ex.Message, "TOKEN INVALID", MessageBoxExButton.OK);
            }
            return false;
        }


        #region Verify token
        /// <summary>
        /// Opens the current user's personal certificate store read-only and takes the RSA private
        /// key of the last certificate whose Subject contains certSubject. It returns null when
        /// none matches, and otherwise signs the SHA-1 hash of the text's UTF-16 bytes.
        /// </summary>
        private byte[] Sign(string text, string certSubject)
        {
            //// Access Personal (MY) certificate store of current user
            System.Security.Cryptography.X509Certificates.X509Store my = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
            my.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);

            // Find the certificate we'll use to sign            
            RSACryptoServiceProvider csp = null;

            System.Security.Cryptography.X509Certificates.X509Certificate2Enumerator enumerator = my.Certificates.GetEnumerator();
            while (enumerator.MoveNext())
            {
                System.Security.Cryptography.X509Certificates.X509Certificate2 cert = enumerator.Current;
                if (cert.Subject.Contains(certSubject))
                {
                    // The loop does not stop at the first match, so with several matching
                    // certificates the last one in store order is used. The cast throws when the
                    // private key is not an RSACryptoServiceProvider.
                    csp = (RSACryptoServiceProvider)cert.PrivateKey;
                }
            }
            if (csp == null)
            {
                return null;
            }

            // Hash the data
            SHA1Managed sha1 = new SHA1Managed();
            UnicodeEncoding encoding = new UnicodeEncoding();
            byte[] data = encoding.GetBytes(text);
            byte[] hash = sha1.ComputeHash(data);

            // Sign the hash
            byte[] signature = csp.SignHash(hash, CryptoConfig.MapNameToOID("SHA1"));
            csp.Clear();

            return signature;
        }


        /// <summary>
        /// Decodes the base64 certificate and checks the signature against the SHA-1 hash of the
        /// text's UTF-16 bytes using its RSA public key. Invalid base64 or certificate data throws,
        /// and VerifyToken reports that as an invalid token.
        /// </summary>
        private bool Verify(string text, byte[] signature, string certText)
        {
            byte[] rawCertData = Convert.FromBase64String(certText);
            System.Security.Cryptography.X509Certificates.X509Certificate2 customerCert = new System.Security.Cryptography.X509Certificates.X509Certificate2(rawCertData);
            RSACryptoServiceProvider csp = (RSACryptoServiceProvider)customerCert.PublicKey.Key;

            // Hash the data
            SHA1Managed sha1 = new SHA1Managed();
            UnicodeEncoding encoding = new UnicodeEncoding();
            byte[] data = encoding.GetBytes(text);
            byte[] hash = sha1.ComputeHash(data);

            // Verify the signature with the hash
            return csp.VerifyHash(hash, CryptoConfig.MapNameToOID("SHA1"), signature);
        }


        #endregion

        /// <summary>
        /// Builds the fixed-width text of a request file: the padded header, then each padded
        /// detail record followed by "\r\n", then the padded tail. Every value is first stripped of
        /// diacritics, and the stripped value is written back into the caller's arrays. On any
        /// exception the text built so far is returned.
        /// </summary>
        public string SetFullContent_ofFile(string[] ArrValueH, ArrayList ArrListValueD, string[] ArrValueT)
        {
            string sSearchFullText = "";
            try
            {
                //Header
                for (int i = 0; i < Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnNameH.Length; i++)
                {
                    ArrValueH[i] = Utils.BaseSingleton<InquiryHistory>.Instance.ConvertToUnsign(ArrValueH[i]);
                    sSearchFullText = sSearchFullText + Utils.BaseSingleton<InquiryHistory>.Instance.getValueWithType(ArrValueH[i], Utils.BaseSingleton<InquiryHistory>.Instance.ArrlengthH[i], Utils.BaseSingleton<InquiryHistory>.Instance.ArrDataTypeH[i]);
                    // Only header field ft_bk_k matches here, so one "\r\n" follows the header.
                    // The detail loop below breaks after err_msg3, and the tail gets no trailing
                    // line break.
                    if (Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnNameH[i] == "ft_bk_k" || Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnNameH[i] == "err_msg3")
                        sSearchFullText = sSearchFullText + "\r\n";
                }

                //Data
                for (int ii = 0; ii < ArrListValueD.Count; ii++)
                {
                    string[] _ArrValueD = ArrListValueD[ii] as string[];

                    //ArrValueD
                    for (int i = 0; i < Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnNameD.Length; i++)
                    {
                        _ArrValueD[i] = Utils.BaseSingleton<InquiryHistory>.Instance.ConvertToUnsign(_ArrValueD[i]);

                        sSearchFullText = sSearchFullText + Utils.BaseSingleton<InquiryHistory>.Instance.getValueWithType(_ArrValueD[i], Utils.BaseSingleton<InquiryHistory>.Instance.ArrlengthD[i], Utils.BaseSingleton<InquiryHistory>.Instance.ArrDataTypeD[i]);
                        if (Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnNameD[i] == "ft_bk_k" || Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnNameD[i] == "err_msg3")
                            sSearchFullText = sSearchFullText + "\r\n";
                    }
                }

                //Footer
                for (int i = 0; i < Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnNameT.Length; i++)
                {
                    ArrValueT[i] = Utils.BaseSingleton<InquiryHistory>.Instance.ConvertToUnsign(ArrValueT[i]);
                    sSearchFullText = sSearchFullText + Utils.BaseSingleton<InquiryHistory>.Instance.getValueWithType(ArrValueT[i], Utils.BaseSingleton<InquiryHistory>.Instance.ArrlengthT[i], Utils.BaseSingleton<InquiryHistory>.Instance.ArrDataTypeT[i]);
                    if (Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnNameT[i] == "ft_bk_k" || Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnNameT[i] == "err_msg3")
                        sSearchFullText = sSearchFullText + "\r\n";
                }
            }
            catch (System.Exception ex)
            {
            }
            return sSearchFullText;
        }

        /// <summary>
        /// Single-record form of the same builder over the full 66-column layout. It breaks the
        /// line after ft_bk_k (index 9) and after err_msg3 (index 55), giving header, one detail
        /// and tail on separate lines, and it too writes the stripped values back into ArrValue.
        /// </summary>
        public string SetFullContent_ofFile(string[] ArrValue)
        {
            string sSearchFullText = "";
            try
            {
                for (int i = 0; i < Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnName.Length; i++)
                {
                    ArrValue[i] = Utils.BaseSingleton<InquiryHistory>.Instance.ConvertToUnsign(ArrValue[i]);
                    sSearchFullText = sSearchFullText + Utils.BaseSingleton<InquiryHistory>.Instance.getValueWithType(ArrValue[i], Utils.BaseSingleton<InquiryHistory>.Instance.Arrlength[i], Utils.BaseSingleton<InquiryHistory>.Instance.ArrDataType[i]);
                    if (Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnName[i] == "ft_bk_k" || Utils.BaseSingleton<InquiryHistory>.Instance.ArrColumnName[i] == "err_msg3")
                        sSearchFullText = sSearchFullText + "\r\n";
                }
            }
            catch (System.Exception ex)
            {
            }
            return sSearchFullText;
        }
    }
}
