/*
 * Plain record for one user, all public mutable fields with no logic.
 */
namespace AccountManager
{
    /// <summary>
    /// 사용자정보
    /// </summary>
    public class User_info
    {
        /// <summary>
        /// Integer fields start at 0 and strings at null until assigned.
        /// </summary>
        public int sn;
        public string companyCD;
        public string curUuserID;
        public int curUserSN;
        public string userID;
        public string userNM;
        public string userTel;
        public string userLV;
        public string userAccessMenu;
        public string pw;
        /// <summary>
        /// departmentSN is held as a string, unlike the integer sn and curUserSN.
        /// </summary>
        public string departmentSN;
        public string can_lock;
        public string Not_Delete;                            
    }
}
