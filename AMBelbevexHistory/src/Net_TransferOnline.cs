/*
 * Records transfer history rows in the database. Insert_Transfer_History first checks whether the
 * file name is already recorded, except for three company codes. It then fills the
 * "transfer_history_insert" SQL template, runs it together with any extra SQL the caller supplies,
 * and returns the first cell of the result. Insert_Transfer_History_sQuery fills the same template
 * with the same text conversions but neither checks nor runs it, so a caller can collect
 * statements and execute them itself. The class holds no fields, so calls through the shared
 * singleton instance only share the configuration and database helpers they read.
 */
using System;
using System.Data;
using Utils;
using AMBelbevexHistory;
using AMBelbevexTransfer;
using CommonLib;

namespace AccountManager
{
    public class Net_TransferOnline : BaseSingleton<AccountManager.Net_TransferOnline>
    {
        public Net_TransferOnline()
        {

        }

        /// <summary>
        /// Returns an empty string when a matching file name is already recorded or when the query
        /// yields no rows. Otherwise it returns the first column of the first returned row as a
        /// string. seq_no defaults to "0001", and sqlQuery2 defaults to empty, which adds nothing
        /// to the executed SQL.
        /// </summary>
        public string Insert_Transfer_History(string sChit_CD, string sCUSTOMER_CD, string sFileNM, string sRegist_Date, string sRemark,
                                   string sCompany_BankAccount_CD, string sCompany_ACCOUNT_NUM, string sCompany_BANK_NM, string sCompany_PASSBOOK_NM, string sDEBIT,
                                   string sCREDIT, string sAMOUNT, string sCURRENCY_TYPE,
                                   string sCustomer_BankAccount_CD, string sCustomer_ACCOUNT_NUM, string sCustomer_BANK_NM, string sCustomer_PASSBOOK_NM,
                                   string sCustomer_CITAD_CODE, string sCustomer_VIETNAM_CITAD_BANK_NAME, string sCustomer_ACCOUNT_COUNTRY, string sCustomer_ADDRESS,
                                   string sSTATE, string seq_no = "0001", string sqlQuery2 = "")
        {
            // Stays empty on the duplicate path and on an empty result, so a caller cannot tell
            // those two cases apart from the return value alone.
            string sCHIT_JUM_CD = "";

            // For company codes 1483, 1876 and 1303 the duplicate lookup is skipped entirely, so
            // the same FileNM can be inserted any number of times.
            if (Config.Instance.configData.companyCD != "1483" && Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
            {
                // Null becomes an empty string, each backslash is doubled and each single quote is
                // doubled, so the name stays inside the quoted literal. For example, a\b'c becomes
                // a\\b''c.
                string sEscapedFileNM = (sFileNM ?? "").Replace("\\", "\\\\").Replace("'", "''");
                // Only live rows count as duplicates: a row with STATUS '3', or with ISDEL '1', is
                // ignored. A NULL ISDEL is read as '0', so that row still counts. A file whose
                // earlier row was deleted or has status 3 can therefore be inserted again.
                string sDuplicate = "select * from transfer_history where FileNM = '" + sEscapedFileNM + "' AND STATUS <> '3' AND IFNULL(ISDEL, '0') <> '1' ";
                DataTable dt_del = Net_Procedur.Instance.executeTable(sDuplicate, Net_DB.Default);
                // Any single match ends the call here, before the insert statement is even built.
                if (dt_del.Rows.Count > 0)
                {
                    dt_del = null;
                    return "";
                }
                dt_del = null;
            }
            
            // Only the free-text fields (remark, bank names, passbook names, CITAD bank name and
            // address) pass through ConvertToUnsign. Codes, account numbers, amounts, currency,
            // CITAD code, country, state and seq_no go into the template unchanged, and their
            // order must match the template's placeholders.
            string sQuery = Net_Procedur.Instance.getSQLQuery("transfer_history_insert",
                                                   sChit_CD,
                                                   sCUSTOMER_CD,
                                                   sFileNM,
                                                   sRegist_Date,
                                                   InquiryHistory.Instance.ConvertToUnsign(sRemark),
                                                   sCompany_BankAccount_CD,
                                                   sCompany_ACCOUNT_NUM,
                                                   InquiryHistory.Instance.ConvertToUnsign(sCompany_BANK_NM),
                                                   InquiryHistory.Instance.ConvertToUnsign(sCompany_PASSBOOK_NM),
                                                   sDEBIT,
                                                   sCREDIT,
                                                   sAMOUNT,
                                                   sCURRENCY_TYPE,
                                                   sCustomer_BankAccount_CD,
                                                   sCustomer_ACCOUNT_NUM,
                                                   InquiryHistory.Instance.ConvertToUnsign(sCustomer_BANK_NM),
                                                   InquiryHistory.Instance.ConvertToUnsign(sCustomer_PASSBOOK_NM),
                                                   sCustomer_CITAD_CODE,
                                                   InquiryHistory.Instance.ConvertToUnsign(sCustomer_VIETNAM_CITAD_BANK_NAME),
                                                   sCustomer_ACCOUNT_COUNTRY,
                                                   InquiryHistory.Instance.ConvertToUnsign(sCustomer_ADDRESS),
                                                   sSTATE,
                                                   seq_no);

            // sqlQuery2 is joined to the insert SQL with no separator, so any statement it carries
            // must supply its own leading separator. Both parts run in one executeTable call, and
            // the result is read from the table that call returns.
            DataTable dt = Net_Procedur.Instance.executeTable(sQuery + sqlQuery2, Net_DB.Default);

            // Appending "" turns a null cell value into an empty string instead of throwing.
            if (dt.Rows.Count > 0)
                sCHIT_JUM_CD = dt.Rows[0][0] + "";
            dt = null;

            return sCHIT_JUM_CD;
        }

        /// <summary>
        /// 개별조회내역 insert 쿼리 생성
        /// </summary>
        /// <param name="sChit_CD">주문번호</param>
        /// <param name="sCUSTOMER_CD">거래처코드</param>
        /// <param name="sFileNM">jobid</param>
        /// <param name="sRegist_Date">날짜</param>
        /// <param name="sRemark">출금시 비고(내용)</param>
        /// <param name="sCompany_BankAccount_CD">회사 계좌번호 CD</param>
        /// <param name="sCompany_ACCOUNT_NUM">회사 계좌번호</param>
        /// <param name="sCompany_BANK_NM">회사은행명</param>
        /// <param name="sCompany_PASSBOOK_NM">회사통장명</param>
        /// <param name="sDEBIT">출금액</param>
        /// <param name="sCREDIT">입금액</param>
        /// <param name="sAMOUNT">잔액</param>
        /// <param name="sCURRENCY_TYPE">화폐명</param>
        /// <param name="sCustomer_BankAccount_CD">외화 거래처 출금 통장 ID</param>
        /// <param name="sCustomer_ACCOUNT_NUM">외화 거래처 출금 통장 계좌</param>
        /// <param name="sCustomer_BANK_NM">외화 거래처 출금 은행명</param>
        /// <param name="sCustomer_PASSBOOK_NM">외화 거래처 출금 통장명</param>
        /// <param name="sCustomer_CITAD_CODE">외화 거래처 출금 citadcode</param>
        /// <param name="sCustomer_VIETNAM_CITAD_BANK_NAME">외화 거래처 출금 citad은행명</param>
        /// <param name="sCustomer_ACCOUNT_COUNTRY">외화 거래처 출금 국가명</param>
        /// <param name="sCustomer_ADDRESS">외화 거래처 출금 은행주소</param>
        /// <param name="sSTATE">국내0 외화1</param>
        /// <param name="seq_no">순번</param>
        /// <returns></returns>
        public string Insert_Transfer_History_sQuery(string sChit_CD, string sCUSTOMER_CD, string sFileNM, string sRegist_Date, string sRemark,
                                   string sCompany_BankAccount_CD, string sCompany_ACCOUNT_NUM, string sCompany_BANK_NM, string sCompany_PASSBOOK_NM, string sDEBIT,
                                   string sCREDIT, string sAMOUNT, string sCURRENCY_TYPE,
                                   string sCustomer_BankAccount_CD, string sCustomer_ACCOUNT_NUM, string sCustomer_BANK_NM, string sCustomer_PASSBOOK_NM,
                                   string sCustomer_CITAD_CODE, string sCustomer_VIETNAM_CITAD_BANK_NAME, string sCustomer_ACCOUNT_COUNTRY, string sCustomer_ADDRESS,
                                   string sSTATE, string seq_no)
        {
            // Uses the same template, the same argument order and the same ConvertToUnsign calls
            // as Insert_Transfer_History. It performs no duplicate check, and seq_no has no
            // default here, so callers must pass it.
            string sQuery = Net_Procedur.Instance.getSQLQuery("transfer_history_insert",
                                                   sChit_CD,
                                                   sCUSTOMER_CD,
                                                   sFileNM,
                                                   sRegist_Date,
                                                   InquiryHistory.Instance.ConvertToUnsign(sRemark),
                                                   sCompany_BankAccount_CD,
                                                   sCompany_ACCOUNT_NUM,
                                                   InquiryHistory.Instance.ConvertToUnsign(sCompany_BANK_NM),
                                                   InquiryHistory.Instance.ConvertToUnsign(sCompany_PASSBOOK_NM),
                                                   sDEBIT,
                                                   sCREDIT,
                                                   sAMOUNT,
                                                   sCURRENCY_TYPE,
                                                   sCustomer_BankAccount_CD,
                                                   sCustomer_ACCOUNT_NUM,
                                                   InquiryHistory.Instance.ConvertToUnsign(sCustomer_BANK_NM),
                                                   InquiryHistory.Instance.ConvertToUnsign(sCustomer_PASSBOOK_NM),
                                                   sCustomer_CITAD_CODE,
                                                   InquiryHistory.Instance.ConvertToUnsign(sCustomer_VIETNAM_CITAD_BANK_NAME),
                                                   sCustomer_ACCOUNT_COUNTRY,
                                                   InquiryHistory.Instance.ConvertToUnsign(sCustomer_ADDRESS),
                                                   sSTATE,
                                                   seq_no);
            return sQuery;
        }

        /// <summary>
        /// Intentionally empty, because the class keeps no state to release.
        /// </summary>
        public override void remove() { }
    }
}
