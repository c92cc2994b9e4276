namespace AccountManager
{
    /// <summary>
    /// Column names of database tables, as the screens read them from their grids.
    /// </summary>
    public static class AM_DB
    {
        public static class COMPANY_INFO
        {
            public const string COMPANY_CD = "COMPANY_CD";
            public const string COMPANYTYPE = "COMPANY_TYPE";
        }
    }
}
