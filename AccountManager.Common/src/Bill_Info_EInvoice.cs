/*
 * A plain data holder for one bill used in e-invoice handling: its code, number, local and
 * foreign-currency amounts, date, bill type, buyer name and detail lines. Every property simply
 * reads or writes its backing field, with no checks or defaults. Detail lines can be held two
 * ways, as a DataTable and as a typed list next to a header insert record. Nothing here keeps
 * those two forms in step, so callers must fill whichever form they later read.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace AccountManager
{
    /// <summary>
    /// 최상위 전표 정보
    /// - 전표 번호와 보조 전표 정보
    /// </summary>
    public class Bill_Info_EInvoice
    {
        stBillInfo_EInvoice m_stBILL_INFO;
        /// <summary>
        /// 보조전표 정보
        /// - 보조 전표 정보를 위한 데이타
        /// </summary>
        public stBillInfo_EInvoice BILL_INFO
        {
            get { return m_stBILL_INFO; }
            set { m_stBILL_INFO = value; }
        }

        string bill_cd;
        /// <summary>
        /// 전표 코드
        /// </summary>
        public string BILL_CD
        {
            get { return bill_cd; }
            set { bill_cd = value; }
        }

        string m_BILL_NO;
        /// <summary>
        /// 전표 번호
        /// </summary>
        public string BILL_NO
        {
            get { return m_BILL_NO; }
            set { m_BILL_NO = value; }
        }

        /// <summary>
        /// Plain double with no rounding or currency handling applied here; AMOUNT_FC below is kept
        /// separately and is not derived from it.
        /// </summary>
        double m_AMOUNT;
        public double AMOUNT
        {
            get { return m_AMOUNT; }
            set { m_AMOUNT = value; }
        }

        double m_AMOUNT_FC;
        public double AMOUNT_FC
        {
            get { return m_AMOUNT_FC; }
            set { m_AMOUNT_FC = value; }
        }

        /// <summary>
        /// Backing field for BILL_YMD despite its different name.
        /// </summary>
        DateTime m_IN_YMD;
        /// <summary>
        /// 일자
        /// </summary>
        public DateTime BILL_YMD
        {
            get { return m_IN_YMD; }
            set { m_IN_YMD = value; }
        }

        /// <summary>
        /// Backing field for BILL_TYPE.
        /// </summary>
        AM_Enums.전표종류 m_IO_TYPE;
        /// <summary>
        /// 지출/입금
        /// </summary>
        public AM_Enums.전표종류 BILL_TYPE
        {
            get { return m_IO_TYPE; }
            set { m_IO_TYPE = value; }
        }

        DataTable m_BillDetail_DT;
        /// <summary>
        /// 멀티 계정 내역
        /// </summary>
        public DataTable BILL_DETAIL_DT
        {
            get { return m_BillDetail_DT; }
            set { m_BillDetail_DT = value; }
        }

        bill_Insert_EInvoice mBILL_INFO;
        public bill_Insert_EInvoice stBILL_INFO
        {
            get { return mBILL_INFO; }
            set { mBILL_INFO = value; }
        }

        /// <summary>
        /// Starts null; this class never creates the list, so callers must assign one before adding
        /// detail lines.
        /// </summary>
        List<billDetail_Insert_EInvoice> mBILL_DETAIL;
        public List<billDetail_Insert_EInvoice> stBILL_DETAIL
        {
            get { return mBILL_DETAIL; }
            set { mBILL_DETAIL = value; }
        }
        
        string m_BUYER;
        /// <summary>
        /// 거래처명
        /// </summary>
        public string BUYER
        {
            get { return m_BUYER; }
            set { m_BUYER = value; }
        }

    }
}
