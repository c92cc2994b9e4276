using System.Data.OleDb;

namespace AccountManager
{
    /// <summary>   an employee information. </summary>
    public struct Employee_info 
    {
        /// <summary>
        /// Employee master record. Field suffixes such as VC20 mirror the database column types and
        /// widths.
        /// </summary>
        public int employeeNo;         // (EmployeeNO_I) 순  번
        public string employeeCode;         // (EmployeeCode_VC20) 사원 코드
        public string name;         // (Name_VC20) 이   름
        public string joiningDate;         // (JoiningDate_VC10) 입사일
        public string resignDate;         // (ResignDate_VC10) 퇴사일
        public string sex;         // (Sex_VC1) 성   별
        /// <summary>
        /// Stored as a string so that leading zeros and separators are kept.
        /// </summary>
        public string idNumber;         // (IDNumber_VC20) 주민번호
        public string departmentCD;         // (DepartmentCD_VC20) 부서Name
        public string mobilePhone;         // (MobilePhone_VC20) 핸드폰번호
        public string bankName;         // (BankName_VC50) 은행명
        public string bankAccountNumber;         // (BankAccountNumber_VC50) 계좌번호
        public string address;         // (Address_VC100) 거주지주소
        public string permanentAddress;         // (PermanentAddress_VC100) 본적지주소
        public string email;         // (Email_VC20) 이메일
        public string personalTaxCode;         // (PersonalTaxCode_VC20) 개인근로세코드
        public string personalInsuranceCode;         // (PersonalInsuranceCode_VC20) 개인보험코드
        /// <summary>
        /// Deletion flag stored as a one-character string, not a bool.
        /// </summary>
        public string isDel;         // (IsDel_VC1) 삭제여부

    } // Employee_info
}
