/*
 * Records bank-transfer rows in the company database's transfer_history table.
 * Insert_Transfer_History first calls Checking_UploadFileNM to skip a file name that is already
 * recorded. It then builds the insert text through Net_Procedur's "transfer_history_insert" query
 * and runs it. Insert_Transfer_History_sQuery builds the same text but runs nothing and does no
 * duplicate check. The class holds no state, so every call reads the configuration and the
 * database afresh.
 */
using System;

using System.Data;

using System.Windows.Forms;

namespace AccountManager
{
    /// <summary>
    /// Other code reaches the single instance through BaseSingleton, the same way this file reaches
    /// Net_Procedur, Config and InquiryHistory.
    /// </summary>
    public class Net_TransferOnline : Utils.BaseSingleton<Net_TransferOnline>
    {
        public Net_TransferOnline()
        {
        }

        #region Transfer_History [테이블]
        /// <summary>
        /// Transfer_History 테이블 쿼리
        /// </summary>
        /// <param name="sChit_CD">sChit_CD</param>
        /// <param name="sCUSTOMER_CD">sCUSTOMER_CD</param>
        /// <param name="sFileNM">sFileNM</param>
        /// <param name="sRegist_Date">sRegist_Date</param>
        /// <param name="sRemark">sRemark</param>
        /// <param name="sCompany_BankAccount_CD">sCompany_BankAccount_CD</param>
        /// <param name="sCompany_ACCOUNT_NUM">sCompany_ACCOUNT_NUM</param>
        /// <param name="sCompany_BANK_NM">sCompany_BANK_NM</param>
        /// <param name="sCompany_PASSBOOK_NM">sCompany_PASSBOOK_NM</param>
        /// <param name="sDEBIT">sDEBIT</param>
        /// <param name="sCREDIT">sCREDIT</param>
        /// <param name="sAMOUNT">sAMOUNT</param>
        /// <param name="sCURRENCY_TYPE">sCURRENCY_TYPE</param>
        /// <param name="sCustomer_BankAccount_CD">sCustomer_BankAccount_CD</param>
        /// <param name="sCustomer_ACCOUNT_NUM">sCustomer_ACCOUNT_NUM</param>
        /// <param name="sCustomer_BANK_NM">sCustomer_BANK_NM</param>
        /// <param name="sCustomer_PASSBOOK_NM">sCustomer_PASSBOOK_NM</param>
        /// <param name="sCustomer_CITAD_CODE">sCustomer_CITAD_CODE</param>
        /// <param name="sCustomer_VIETNAM_CITAD_BANK_NAME">sCustomer_VIETNAM_CITAD_BANK_NAME</param>
        /// <param name="sCustomer_ACCOUNT_COUNTRY">sCustomer_ACCOUNT_COUNTRY</param>
        /// <param name="sCustomer_ADDRESS">sCustomer_ADDRESS</param>
        /// <param name="sSTATE">sSTATE</param>
        /// <param name="seq_no">seq_no</param>
        public string Insert_Transfer_History(string sChit_CD, string sCUSTOMER_CD, string sFileNM, string sRegist_Date, string sRemark, string sCompany_BankAccount_CD, string sCompany_ACCOUNT_NUM, string sCompany_BANK_NM, string sCompany_PASSBOOK_NM,
            string sDEBIT, string sCREDIT, string sAMOUNT, string sCURRENCY_TYPE, string sCustomer_BankAccount_CD, string sCustomer_ACCOUNT_NUM, string sCustomer_BANK_NM, string sCustomer_PASSBOOK_NM, string sCustomer_CITAD_CODE,
                string sCustomer_VIETNAM_CITAD_BANK_NAME, string sCustomer_ACCOUNT_COUNTRY, string sCustomer_ADDRESS, string sSTATE, string seq_no = "0001", string sqlQuery2 = "")
        {
            // Stays empty when the file name is already recorded or when the insert returns no
            // row, so callers cannot tell those two cases apart from the result alone.
            string result = "";
            ///동일 파일명이 존재하는지 확인
            if (Checking_UploadFileNM(sFileNM)) return "";


            DataTable dt;

            // Only the free-text fields (remark, bank names, passbook names, the CITAD bank name
            // and the address) go through ConvertToUnsign; codes, account numbers, debit, credit,
            // amount, currency and state are passed as given.
            string sQuery = Utils.BaseSingleton<Net_Procedur>.Instance.getSQLQuery("transfer_history_insert", sChit_CD, sCUSTOMER_CD, sFileNM, sRegist_Date, Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sRemark), sCompany_BankAccount_CD, sCompany_ACCOUNT_NUM, Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCompany_BANK_NM), Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCompany_PASSBOOK_NM), sDEBIT, sCREDIT, sAMOUNT, sCURRENCY_TYPE, sCustomer_BankAccount_CD, sCustomer_ACCOUNT_NUM, Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCustomer_BANK_NM), Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCustomer_PASSBOOK_NM), sCustomer_CITAD_CODE, Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCustomer_VIETNAM_CITAD_BANK_NAME), sCustomer_ACCOUNT_COUNTRY, Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCustomer_ADDRESS), sSTATE, seq_no);

            // sqlQuery2 is appended with no separator, so the caller's extra statement runs in the
            // same call only when the duplicate check passed.
            dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sQuery + sqlQuery2, Net_DB.Net_DB_Company);
            // Returns the first column of the first row, whatever the insert query yields.
            if (dt.Rows.Count > 0) result = dt.Rows[0][0].ToString();

            dt = null;

            return result;
        }

        #endregion

        /// <summary>
        /// Returns true only when an active row with this exact file name exists; for the three
        /// excluded company codes it always returns false, so their duplicates are never blocked.
        /// </summary>
        public bool Checking_UploadFileNM(string sFileNM)
        {
            bool bChekingUploadFileNM = false;
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1483" && Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1876" && Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1303")
            {
                // Backslashes are doubled before quotes, so the quote escaping is not doubled
                // again; for example, O'Neil.csv becomes O''Neil.csv inside the literal. A null
                // name becomes an empty string.
                string sSafeFileNM = (sFileNM ?? "").Replace("\\", "\\\\").Replace("'", "''");

                // Rows with STATUS '3' or ISDEL '1' are ignored, so the same file name can be
                // recorded again once its earlier row has that status or is deleted. A NULL ISDEL
                // counts as '0', so such rows still block.
                string sqlQuery = "SELECT * FROM transfer_history "
                          + " where FileNM = '" + sSafeFileNM + "' AND STATUS <> '3'  AND IFNULL(ISDEL, '0') <> '1' ";

                DataTable tableLog = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sqlQuery, Net_DB.Net_DB_Company);
                bChekingUploadFileNM = tableLog.Rows.Count > 0;
                tableLog = null;
            }
            
            return bChekingUploadFileNM;
        }

        /// <summary>
        /// Returns the same insert text as Insert_Transfer_History, with the same ConvertToUnsign
        /// handling, but without the file-name check or any execution. seq_no has no default here,
        /// so callers must pass it.
        /// </summary>
        public string Insert_Transfer_History_sQuery(string sChit_CD, string sCUSTOMER_CD, string sFileNM, string sRegist_Date, string sRemark, string sCompany_BankAccount_CD, string sCompany_ACCOUNT_NUM, string sCompany_BANK_NM, string sCompany_PASSBOOK_NM,
            string sDEBIT, string sCREDIT, string sAMOUNT, string sCURRENCY_TYPE, string sCustomer_BankAccount_CD, string sCustomer_ACCOUNT_NUM, string sCustomer_BANK_NM, string sCustomer_PASSBOOK_NM, string sCustomer_CITAD_CODE,
                string sCustomer_VIETNAM_CITAD_BANK_NAME, string sCustomer_ACCOUNT_COUNTRY, string sCustomer_ADDRESS, string sSTATE, string seq_no)
        {
            return Utils.BaseSingleton<Net_Procedur>.Instance.getSQLQuery("transfer_history_insert", sChit_CD, sCUSTOMER_CD, sFileNM, sRegist_Date, Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sRemark), sCompany_BankAccount_CD, sCompany_ACCOUNT_NUM, Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCompany_BANK_NM), Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCompany_PASSBOOK_NM), sDEBIT, sCREDIT, sAMOUNT, sCURRENCY_TYPE, sCustomer_BankAccount_CD, sCustomer_ACCOUNT_NUM, Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCustomer_BANK_NM), Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCustomer_PASSBOOK_NM), sCustomer_CITAD_CODE, Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCustomer_VIETNAM_CITAD_BANK_NAME), sCustomer_ACCOUNT_COUNTRY, Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.ConvertToUnsign(sCustomer_ADDRESS), sSTATE, seq_no);
        }

        /// <summary>
        /// Empty because the class has no fields or resources to release.
        /// </summary>
        public override void remove()
        {
        }
    }
}
