namespace AccountManager
{
    /// <summary>
    /// Department record with names per language, sort order and finance report links.
    /// </summary>
    public class Department_Info
    {

        /// <summary>
        /// 부서코드
        /// </summary>
        public string DepartmentCD;
        /// <summary>
        /// 20161111 이동부서
        /// </summary>
        public string DepartmentCD_Move;
        /// <summary>
        /// 부서한글명
        /// </summary>
        public string DepartmentNM_KOR;
        /// <summary>
        /// 부서영문명
        /// </summary>
        public string DepartmentNM_ENG;
        /// <summary>
        /// 부서베트남어명
        /// </summary>
        public string DepartmentNM_VIET;
        /// <summary>
        /// 부서일본어명
        /// </summary>
        public string DepartmentNM_JAPAN;
        /// <summary>
        /// 부서중국어명
        /// </summary>
        public string DepartmentNM_CHINA;
        /// <summary>
        /// 부서현지어명
        /// </summary>
        public string DepartmentNM_CURRENT;
        /// <summary>
        /// 비고
        /// </summary>
        public string Remark;
        /// <summary>
        /// 정렬순서
        /// </summary>
        public int Order;
        /// <summary>
        /// 20160105 담당자코드,손익조회
        /// </summary>
        public string Department_User_CD;

        /// <summary>
        /// 20160126 재무제표에서 사용되는 품목코드
        /// </summary>
        public string Product_CD;

        /// <summary>
        /// String flag, so its meaning rests on the exact stored text.
        /// </summary>
        public string isProduct;
    }
}
