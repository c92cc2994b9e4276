namespace AccountManager
{
    /// <summary>
    /// Index of a language in the login window's language list (frmLogin.cboLang): Vietnamese,
    /// Korean, English, in the designer's order.
    /// </summary>
    public enum CountryCode
    {
        VIET = 0,
        KOREA = 1,
        ENGLISH = 2,
        JAPAN = 3,
    }
}
