using System.Data.OleDb;

namespace AccountManager
{
    /// <summary>   the employee salary. </summary>
    public struct Employee_Salary 
    {
        /// <summary>
        /// Row of salary data for one employee in one company payroll period; companySalaryNo and
        /// employeeNo refer to Company_Salary and Employee_info.
        /// </summary>
        public int employeeSalaryNo;         // (EmployeeSalaryNo_I) 급여정보 순번
        public int companySalaryNo;         // (CompanySalaryNo_I) 회사 노무비 순번
        public int employeeNo;         // (EmployeeNo_I) 사원 순번
        public string employeeType;         // (EmployeeType_C8) 구분
        public string probationPeriod;         // (ProbationPeriod_C1) 수습기간
        public string foreigner;         // (Foreigner_C1) 외국인
        public string currency;         // (Currency_C1) 통화
        public string employeeMealAllowance;         // (EmployeeMealAllowance_C1) 식대 근로자 제공여부
        public string grossOrNet;         // (GrossOrNet_C1) 식대 Gross or Net
        /// <summary>
        /// An integer count here, whereas Company_Salary.dependent holds a double.
        /// </summary>
        public int numberOfDependent;         // (NumberOfDependent_I) 부양가족 수
        public double mealAllowance;     // (MealAllowance_N) 식대
        public double oilAllowance;     // (OilAllowance_N) 유류보조비
        public double telephoneAllowance;     // (TelephoneAllowance_N) 통신보조비
        public double housingAllowance;     // (HousingAllowance_N) 주거보조비
        public double uniformAllowance;     // (UniformAllowance_N) 제복보조비
        public double hardAllowance;     // (HardAllowance_N) 고된근무보조비
        public double industriousAllowance;     // (IndustriousAllowance_N) 근면수당
        public double movingAllowance;     // (MovingAllowance_N) 이전보조비
        public double harmfulAllowance;     // (HarmfulAllowance_N) 공해보조비
        public double seniorityAllowance;     // (SeniorityAllowance_N) 근속수당
        public double otherAllowance;     // (OtherAllowance_N) 기타보조비
        /// <summary>
        /// Stored as its own field; nothing in this struct computes it from the allowances above.
        /// </summary>
        public double totalAllowance;     // (TotalAllowance_N) 소계
        public double monthLeave; // (MonthLeave_N) 월차
        public double grossSalary;     // (GrossSalary_N) 정규급여계
        public double bonus;     // (Bonus_N) 상여
        public double totalBonusAllowances;     // (TotalBonusAllowances_N) 상여금소계
        public string isDel;         // (IsDel_C1) 삭제여부

    } // Employee_Salary
}
