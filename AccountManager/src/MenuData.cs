using System.Windows.Forms;
using Utils;
namespace AccountManager
{
    /// <summary>
    ///  Menu Key & MenuName POCO Class
    /// </summary> 
    public class MenuData
    {
        /// <summary>
        /// Defaults to the enum value zero, and the menu name to empty text.
        /// </summary>
        public AccessMenuCode menuCode = 0;
        public string menuName = "";
    }
}
