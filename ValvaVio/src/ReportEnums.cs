namespace ValvaVio
{
    /// <summary>
    /// Language column of LanguageManager.getLanguage(key, index) for the bilingual reports:
    /// 0 Korean, 1 English, 2 Vietnamese (the national language).
    /// </summary>
    public enum LanguageType
    {
        ENGLISH = 1,
        NATIONAL = 2
    }

    /// <summary>
    /// What a stock-change report lists: the inventory movement, the voucher, or both.
    /// </summary>
    public enum ChangeType
    {
        INVENTORY,
        CHITINFO,
        MIX
    }
}
