/*
 * Holds one bill release record as a plain set of public string fields, with no methods,
 * validation or conversion of its own.
 */
namespace AccountManager
{
    public class BillRelease_Info
    {
        public string billReleaseCD;
        public string billKindCD;
        public string billFormSymbol;
        public string billSymbol;
        /// <summary>
        /// Even the count, date and number range fields are kept as strings, and nothing here
        /// parses or checks them.
        /// </summary>
        public string billReleaseCount;
        public string releaseDate;
        public string useDate;        
        public string fromNumber;
        public string toNumber;
        public string formatYear;
        public string isDel;
        public string isDigit;
        public string is_merge_ymd;
        public string auto_save;
        public string has_endline;
        public string more_space_tax;
    }
}
