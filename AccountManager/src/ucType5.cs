using System.Data;

namespace AccountManager
{
    /// <summary>
    /// ucType1 for the inventory ledgers (store / product list); the menu tells which screen the
    /// list belongs to.
    /// </summary>
    public partial class ucType5 : ucType1
    {
        public AccessMenuCode MenuCode { get; private set; }

        public void init(DataTable dt, code showCode, string[] text, AccessMenuCode menu)
        {
            MenuCode = menu;
            init(dt, showCode, text);
        }

        public void init(DataTable dt, code showCode, string text, AccessMenuCode menu)
        {
            init(dt, showCode, new string[] { text }, menu);
        }

        public void changeLanguage(DataTable dt, code showCode, AccessMenuCode menu)
        {
            MenuCode = menu;
            changeLanguage(dt, showCode);
        }
    }
}
