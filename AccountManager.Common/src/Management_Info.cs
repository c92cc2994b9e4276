/*
 * Holds a management code with one description per language column, all public string fields that
 * start null.
 */
namespace AccountManager
{
    public class Management_Info
    {
        public string ManagementCD;
        public string Description_KOREA;
        public string Description_ENGLISH;
        public string Description_VIETNAM;
        public string Description_JAPAN;
        public string Description_CHINA;
        public string Description_CURRENT;
    }
}
