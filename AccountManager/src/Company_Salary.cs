using System.Data.OleDb;

namespace AccountManager
{
    /// <summary>   the company salary. </summary>
    public struct Company_Salary 
    {
        /// <summary>   회사 노무비 순번 </summary>
        public int companySalaryNo; // (CompanySalaryNo_SINO) 회사 노무비 순번
        /// <summary>   노무비 조회 년월 </summary>
        public string showYearMonth; // (ShowYearMonth_VC10) 노무비 조회 년월
        /// <summary>   시작 월 </summary>
        public string startMonth; // (StartMonth_VC10) 시작 월
        /// <summary>   마지막 월 </summary>
        public string endMonth; // (EndMonth_VC10) 마지막 월
        /// <summary>   근무일수 </summary>
        public double workingDays; // (WorkingDays_D) 근무일수
        /// <summary>   환율1 </summary>
        public double exchangeRate1; // (ExchangeRate1_D) 환율1
        /// <summary>   4대보험 산정 상한액 </summary>
        public double limitMaxSalarySocialIns; // (LimitMaxSalarySocialIns_D) 4대보험 산정 상한액
        /// <summary>   공제대상소득금액 </summary>
        public double taxDeducable; // (TaxDeducable_D) 공제대상소득금액
        /// <summary>   부양가족 수 </summary>
        public double dependent; // (Dependent_D) 부양가족 수
        /// <summary>   사회보험료 환율 </summary>
        public double socialInsExchangeRate; // (SocialInsExchangeRate_D) 사회보험료 환율
        /// <summary>   국민연금 근로자 </summary>
        public double socialInsEmployee; // (SocialInsEmployee_D) 국민연금 근로자
        /// <summary>   건강보험+요양보험 근로자 </summary>
        public double healthInsEmployee; // (HealthInsEmployee_D) 건강보험+요양보험 근로자
        /// <summary>   고용보험 근로자 </summary>
        public double unemploymentEmployee; // (UnemploymentEmployee_D) 고용보험 근로자
        /// <summary>   국민연금 사업주 </summary>
        public double socialInsCompany; // (SocialInsCompany_D) 국민연금 사업주
        /// <summary>   건강보험+요양보험 사업주  </summary>
        public double healthInsCompany; // (HealthInsCompany_D) 건강보험+요양보험 사업주 
        /// <summary>   고용보험 사업주 </summary>
        public double unemploymentCompany; // (UnemploymentCompany_D) 고용보험 사업주
        /// <summary>   노조 사업주부담 </summary>
        public double tradeUnionCompany; // (TradeUnionCompany_D) 노조 사업주부담
        /// <summary>   출력옵션 </summary>
        public string outPut; // (OutPut_VC10) 출력옵션
        /// <summary>   삭제여부 </summary>
        public string isDel; // (IsDel_VC1) 삭제여부

    } // Company_Salary
}
