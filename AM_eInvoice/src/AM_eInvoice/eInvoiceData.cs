/*
 * Holds one electronic invoice's fields as a value type: buyer and seller identifiers, bill
 * numbering and symbols, date, payment amount and currency, the XML and its signed form, and the
 * contact details used when mailing.
 */
using System;

namespace AM_eInvoice
{
    /// <summary>
    /// Because this is a struct, assigning it copies every field, so a change made to a copy does
    /// not reach the original.
    /// </summary>
    public struct eInvoiceData
    {
        
        public string BUYER_NM;
        public string VAT_COMPANY_ISSUE;
        public string TAX_CD;
        public string BILL_NO;
        public string CERTIFIED_ID;
        public string SIGNATURE;
        public string SELLER_TAX_CD;
        public string CURRENCY_TYPE;
        public double PAYMENT_AMOUNT;
        public string ISEXPORT_INVOICE;
        public string BILL_CD;
        public string KEY_RECEIVE;
        public string FORM_SYMBOL;
        public string BILL_SYMBOL;
        public DateTime BILL_YMD;
        public string BILLKIND_SYMBOL;
        public string XML;
        public string XML_SIGNED;
        public string FORM_PRINT;
        // lưu lại thông tin VAT_COMPANY_ADDRESS -> gửi file qua mail
        public string ADDRESS;
        public string VAT_COMPANY_ADDRESS;
        public string CUSTOMER_NM;
        public string EMAIL;
        public string ADJUSTMENT_TYPE;
    }
}
