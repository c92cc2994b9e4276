/*
 * Plain record for one account code, with a title per language column, string-typed flags and an
 * integer level, all as public fields and no logic.
 */
namespace AccountManager
{ 
    /// <summary>
    /// 파일명 : DataClass_계정과목      
    /// </summary>
    public class AccountCode_Info
    {
        public string AccountCD;
        public string AccTitleNM_KOR;
        public string AccTitleNM_ENG;
        public string AccTitleNM_VIET;
        public string AccTitleNM_JAPAN;
        public string AccTitleNM_CHINA;
        public string AccTitleNM_CURRENT;

        /// <summary>
        /// These flags are strings, so any text is accepted and unset ones are null.
        /// </summary>
        public string IsAbleInput;
        public string IsAbleType;
        public string IsUserAdd;
        public string Decision;
        public int Level;
    }
}
