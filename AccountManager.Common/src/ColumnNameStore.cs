/*
 * Holds column-name strings as public static fields, one field per column, so callers read them
 * through the class without an instance. The fields are not readonly, so an assignment anywhere
 * changes the value for every later reader.
 */
namespace AccountManager
{
    public class ColumnNameStore
    {
        /// <summary>
        /// The constructor does nothing, because every member is static.
        /// </summary>
        public ColumnNameStore()
        {
        }
        #region 창고정보
        public static string 창고코드 = "STORE_CD";
        public static string 창고명 = "STORE_NM";
        public static string 창고분류코드 = "STORE_KIND_CD";
        public static string 창고분류명 = "STORE_KIND_NM";
        public static string 주소_도 = "ADDRESS_DO";
        public static string 상세주소 = "ADDRESS";
        public static string 주소 = "ADDRESS_NM";
        public static string 담당자아이디 = "CONTACT_CD";
        public static string 담당자명 = "CONTACT_NM";
        public static string 직원번호 = "CONTACT_NO";
        public static string 창고전화번호 = "STORE_TEL";
        public static string 창고전화번호1 = "STORE_TEL1";
        public static string 창고전화번호2 = "STORE_TEL2";
        public static string 창고전화번호3 = "STORE_TEL3";
        public static string 비고 = "REMARK";
        public static string 사용자아이디 = "USERID";

        /// <summary>
        /// The ISUSE column has one base key and one key per language, which differ only by the
        /// suffix _KOR, _ENG, _VIET, _JAPAN or _CHINA.
        /// </summary>
        public static string 사용여부 = "ISUSE";
        public static string 사용여부_한국어 = "ISUSE_KOR";
        public static string 사용여부_영어 = "ISUSE_ENG";
        public static string 사용여부_베트남어 = "ISUSE_VIET";
        public static string 사용여부_일본어 = "ISUSE_JAPAN";
        public static string 사용여부_중국어 = "ISUSE_CHINA";
        #endregion


    }
}
