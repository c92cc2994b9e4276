namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    /// <summary>
    /// Raw spreadsheet row for a salary import. Every field is a string, including numeric ones, so
    /// values must be parsed before they are copied into Employee_Salary.
    /// </summary>
    public struct Employee_Salary_Import 
    {
        /// <summary>
        /// Identifies the employee by code rather than by employeeNo.
        /// </summary>
        public string employeeCode;         // (EmployeeCode_VC20) 사원 코드
        public string employeeType;         // (EmployeeType_C8) 구분
        public string probationPeriod;         // (ProbationPeriod_C1) 수습기간
        public string foreigner;         // (Foreigner_C1) 외국인
        public string currency;         // (Currency_C1) 통화
        public string employeeMealAllowance;         // (EmployeeMealAllowance_C1) 식대 근로자 제공여부
        public string grossOrNet;         // (GrossOrNet_C1) 식대 Gross or Net
        public string numberOfDependent;         // (NumberOfDependent_I) 부양가족 수
        public string mealAllowance;         // (MealAllowance_N) 식대
        public string oilAllowance;         // (OilAllowance_N) 유류보조비
        public string telephoneAllowance;         // (TelephoneAllowance_N) 통신보조비
        public string housingAllowance;         // (HousingAllowance_N) 주거보조비
        public string uniformAllowance;         // (UniformAllowance_N) 제복보조비
        public string hardAllowance;         // (HardAllowance_N) 고된근무보조비
        public string industriousAllowance;         // (IndustriousAllowance_N) 근면수당
        public string movingAllowance;         // (MovingAllowance_N) 이전보조비
        public string harmfulAllowance;         // (HarmfulAllowance_N) 공해보조비
        public string seniorityAllowance;         // (SeniorityAllowance_N) 근속수당
        public string otherAllowance;         // (OtherAllowance_N) 기타보조비
        public string totalAllowance;         // (TotalAllowance_N) 소계
        public string monthLeave; // (MonthLeave_N) 월차
        public string grossSalary;         // (GrossSalary_N) 정규급여계
        public string bonus;         // (Bonus_N) 상여
        public string totalBonusAllowances;         // (TotalBonusAllowances_N) 상여금소계
        /// <summary>
        /// Target period for the row. It has no matching field in Employee_Salary.
        /// </summary>
        public string yearMonth;
    } // Employee_Salary_Import
}
