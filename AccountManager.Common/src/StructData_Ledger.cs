/*
 * Field-only parameter and row structs for the account, bank-book and bank ledgers and for account
 * and bank master rows. None has behaviour, so unset strings stay null and ints stay 0.
 */
using System.Windows.Forms;

namespace AccountManager
{
    #region ledger관련 구조체
    //게정별 원장 LedgerAccCD
    public struct stAccDetail_PK
    {
        public string AccCD;
        public string fromDT;
        public string toDT;
    }
    //잔고 BankBook
    public struct stBankBook
    {
        public string AccCD;
        public string bankCD;
        public string fromDT;
        /// <summary>
        /// isFC is an int flag here, while the other report structs carry the currency choice as a
        /// string FCType.
        /// </summary>
        public int isFC;
        public string lang;
        public string toDT;
    }

    //은행별 원장 LedgerBank
    public struct stBankledger
    {
        public string BkCD;
        public string fromDT;
        public string lang;
        public string toDT;
    }

    //계정별 원장
    public struct stAccList_Info
    {
        public string accCD;
        public string accCD_Move;
        public string decision;
        public string userID;
        /// <summary>
        /// userSN is an int, unlike userID; stBank_Info pairs the two the same way.
        /// </summary>
        public int userSN;
        public string pcsType;
        public string isAbleInput;
        public int isAbleType;
        public string kor;
        public string eng;
        public string japan;
        public string china;
        public string viet;
        public string isUserAdd;
        public string outQuery;
    }
//은행별 원장 은행
public struct stBank_Info
{
    public string AccCD;
    public string AccountNum;
    public string bankCD;
    public string bankCD_Move;
    public string bankNM;
    public string outQuery;
    public string passbookNM;
    public string pcsType;
    public string remark;
    public string userID;
    public int userSN; //입력 권한
}
    #endregion ledger관련 구조체
}
