namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    /// <summary>
    /// The columns of the voucher Excel sheet, 0-based, in the order VoucherExportClass writes its
    /// template (initExcelBaseFileColumnNames) and VoucherImportClass reads them.
    /// </summary>
    public enum chitSheetInfo
    {
        chit_type = 0,
        cbChitTypeValue,
        chit_ymd,
        chit_no,
        vat_chit_no,
        vat_ymd,
        vat_info_type,
        payer_info,
        chitDescription_vie,
        chitDescription_eng,
        chitDescription_kor,
        DEPARTMENT_CD,
        DEBIT,
        CREDIT,
        AMOUNT,
        FC_RATE,
        FC_AMOUNT,
        FC_TYPE,
        BANK_CD,
        CUSTOMER_CD,
        VAT_COMPANY_ISSUE,
        VAT_TAXCD_COMP,
        MG_CD,
        Vietnam_desc2,
        English_desc2,
        Korea_desc2,
        IsNextVAT_desc2,
    }
}
