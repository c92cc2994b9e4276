namespace AccountManager
{
    /// <summary>
    /// One e-invoice template (einvoice_template) as frmEInvoiceTemplate_Input saves it. Dates are
    /// yyyyMMdd text; LOGO and BACKGROUND hold the images as Base64 text.
    /// </summary>
    public class EInvoice_Template
    {
        public string TEMPLATE_CD;
        public string TEMPLATE_NM_VIET;
        public string TEMPLATE_NM_ENG;
        public string TEMPLATE_NM_KOR;
        public string TEMPLATE_YMD_ADD;
        public string TEMPLATE_YMD_EDIT;
        public string USERID_ADD;
        public string USERID_EDIT;
        public string FORM_NM;
        public string LOGO;
        public string LOGO_NM;
        public string BACKGROUND;
        public string BACKGROUND_NM;
    }
}
