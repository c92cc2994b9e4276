using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace AccountManager
{
    /// <summary>
    /// 전표 정보: one voucher as the voucher input hands it on (DelegateChitInfo,
    /// InventoryData.chits): its rows for saving and the values shown on the list.
    /// </summary>
    public class ChitInfo
    {
        public stChitInfo CHIT_INFO;
        public chit_Insert stCHIT_INFO;
        public List<chitDetail_Insert> stCHIT_DETAIL;
        public List<chitDescription_Insert> stCHIT_DESCRIPTION;
        public Hashtable chitDetailDescriptionHashList;
        public DataTable CHIT_DETAIL_DT;

        public string CHIT_CD;
        public string CHIT_NO;
        public AM_Enums.전표종류 CHIT_TYPE;
        public DateTime CHIT_YMD;
        public double AMOUNT;
        public string PAYER;
        public string NOTE;
        public List<string> ltDESC;
        public List<string> ltDESC_Lang;
    }
}
