/*
 * Holds a bill's header values, detail rows and insert payloads as a mutable data object. Every
 * property reads or writes its backing field directly with no validation, so callers may set
 * values in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace AccountManager
{
    public class Bill_Info
    {

        #region Fields
        stBillInfo _BILL_INFO;
        string _BILL_CD;
        string _BILL_NO;
        /// <summary>
        /// Both amounts are double, so they are binary floating point and no rounding is applied
        /// here.
        /// </summary>
        double _AMOUNT;
        double _AMOUNT_FC;
        /// <summary>
        /// Until set, the reference-type fields stay null, the doubles stay 0 and this date stays
        /// DateTime.MinValue, so readers must check before use.
        /// </summary>
        DateTime _BILL_YMD;
        AM_Enums.전표종류 _BILL_TYPE;
        DataTable _BILL_DETAIL_DT;
        bill_Insert _stBILL_INFO;
        List<billDetail_Insert> _stBILL_DETAIL;

        string _BUYER;

        #endregion

        #region Properties

        public stBillInfo BILL_INFO
        {
            get { return _BILL_INFO; }
            set { _BILL_INFO = value; }
        }

        public string BILL_CD
        {
            get { return _BILL_CD; }
            set { _BILL_CD = value; }
        }

        public string BILL_NO
        {
            get { return _BILL_NO; }
            set { _BILL_NO = value; }
        }

        public double AMOUNT
        {
            get { return _AMOUNT; }
            set { _AMOUNT = value; }
        }

        public double AMOUNT_FC
        {
            get { return _AMOUNT_FC; }
            set { _AMOUNT_FC = value; }
        }

        public DateTime BILL_YMD
        {
            get { return _BILL_YMD; }
            set { _BILL_YMD = value; }
        }

        public AM_Enums.전표종류 BILL_TYPE
        {
            get { return _BILL_TYPE; }
            set { _BILL_TYPE = value; }
        }

        /// <summary>
        /// The setter stores the caller's DataTable reference, so later row changes made through
        /// either reference are seen by both.
        /// </summary>
        public DataTable BILL_DETAIL_DT
        {
            get { return _BILL_DETAIL_DT; }
            set { _BILL_DETAIL_DT = value; }
        }

        public bill_Insert stBILL_INFO
        {
            get { return _stBILL_INFO; }
            set{ _stBILL_INFO = value;}
        }

        /// <summary>
        /// The list is stored by reference, not copied, and it stays null until assigned.
        /// </summary>
        public List<billDetail_Insert> stBILL_DETAIL
        {
            get { return _stBILL_DETAIL; }
            set { _stBILL_DETAIL = value; }
        }

        public string BUYER
        {
            get { return _BUYER; }
            set { _BUYER = value; }
        }

        #endregion

    }
}
