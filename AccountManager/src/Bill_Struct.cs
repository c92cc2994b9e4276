/*
 * Plain data records for bills. bill_Insert holds one bill's header and billDetail_Insert holds
 * one line of it, with each amount field paired with an _FC field. bill_Delete names a bill to
 * delete together with an IP string. stBillInfo bundles a header, its detail lines and an input
 * state, and the delegate hands a Bill_Info to a handler.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace AccountManager
{
    public delegate void DelegateBillInfo(Bill_Info _billInfo);

    /// <summary>
    /// One bill line; its BILL_CD matches the BILL_CD of the bill_Insert header it belongs to.
    /// </summary>
    public struct billDetail_Insert
    {
        public string BILLDETAIL_CD;
        public string BILL_CD;
        public string BILL_YMD;
        public string PRODUCT_NM;
        public string UNIT_NM;
        public double QUANTITY;
        public double UNIT_PRICE;
        public double UNIT_PRICE_FC;
        public double BILL_AMOUNT;
        public double BILL_AMOUNT_FC;
        public double VAT;
        public double VAT_AMOUNT;
        public double VAT_AMOUNT_FC;
        public double PAYMENT_AMOUNT;
        public double PAYMENT_AMOUNT_FC;
        public int TYPE;
    } // billDetail_Insert

    public struct bill_Delete
    {
        public string BILL_CD;
        public string RECENT_IP;
    } // bill_Delete

    public struct bill_Insert
    {
        public string BILL_CD;
        public string FORM_SYMBOL;
        public string BILL_SYMBOL;
        public string BILL_NO;
        public string BILL_RELEASE_CD;
        public string BILL_YMD;
        public string BUYER_NM;
        public string TAX_CD;
        public string CUSTOMER_CD;
        public string VAT_COMPANY_ISSUE;
        public string VAT_COMPANY_ADDRESS;
        public string PAYMENT_CD;
        public string ISDEL;
        public string USERID;
        public double VAT;
        public double EX_RATE;
        public double AMOUNT;
        public double AMOUNT_FC;
        public string ISNOTVAT;
        public string ISEXPORT_INVOICE;
        public string INPUT_TYPE;
        public string Modify_UserID;
        public string RECENT_IP;
        public string ISNOTUSE;
        public string NUM_ORDER;
        public string DELIVERY_NOTES;
    } // bill_Insert

    public struct stBillData_Test
    {
        public string BillNo;
        public DateTime BillDate;
        public DataTable BillDetail;
        public string UserID;
    } // stBillData_Test

    /// <summary>
    /// Carries a bill's lines twice, as a typed list and as a DataTable; neither is filled from the
    /// other here, so whoever builds this value has to set both.
    /// </summary>
    public struct stBillInfo
    {
        public AM_Enums.입력상태 INPUT_STATE;
        public bill_Insert BILL_INFO;
        public List<billDetail_Insert> BILL_DETAIL_INFO;
        public DataTable DETAIL_DT;
    } // stBillInfo
}
