using System;
using System.Windows.Forms;

namespace AccountManager
{
    #region ExportingAndImporting 구조체
    /// <summary>
    /// 입/출고 정보 구조체 변수
    /// </summary>
    public struct setInventory_Input
    {
        /// <summary>
        /// Shares most fields with setInventory_Output, and hasDatas accepts lists of either. In a
        /// default instance strings are null, numbers are 0 and inventoryYMD is DateTime.MinValue.
        /// </summary>
        public string pcsType;
        public string userID;
        //공통부분
        public string inputCD;     //입력코드
        public string ptCD;        //거래처
        public string ctCD;        //품목
        public string stCD;        //창고
        public string deptCD;      //운송부서

        public double quantity;    //입력된 물건의 양
        public double unitPriceCC; //입력된 단가/통화
        public double unitPriceFC; //입력된 단가
        public double exchangeRates; //입력된 환률
        public double amountCC;    //입력된 금액/통화
        public double amountFC;    //입력된 금액/외화
        public string summary;     //입력 건 설명

        //입력
        public int importDuty;    //입력된 수입 
        public double importAmount;  //입력된 수입 금액
        public double etcAmount;   //기타 금액
        public string state;       // 상태
        public string stateCD;       // 상태CD

        public DateTime inventoryYMD; //등록일
        public string stockcalcType; // 진행형태
        public string isChit; //전표 생성여부
        public double amountshare; // 분담금액
        public double amounttotal; // 총합금액
        public string sharetype; // 분담형태
        /// <summary>
        /// 외화 타입
        /// </summary>
        public string fc_type;
        /// <summary>
        /// 입력 기타 비용
        /// </summary>
        public double vat_etc;
        public string unit_cd;
        public double unit_convert_rate;
        public string unit_convert_type;

        public string spName;
    }
    /// <summary>
    /// 출고 정보 구조체 변수
    /// </summary>
    public struct setInventory_Output
    {
        /// <summary>
        /// Differs from the input struct by aveAmount and finishedCD, and has no import, etc or
        /// vat_etc fields. The output code field is named ouputCD.
        /// </summary>
        public string pcsType;
        public string userID;
        //공통부분
        /// <summary>
        /// 출고코드
        /// </summary>
        public string ouputCD;
        public string ptCD;        //거래처
        public string ctCD;        //품목
        public string stCD;        //창고
        public string deptCD;      //운송부서

        public double quantity;    //입력된 물건의 양
        public double unitPriceCC; //입력된 단가/통화
        public double unitPriceFC; //입력된 단가
        public double exchangeRates;//입력된 환률
        public double aveAmount;
        public double amountCC;   //입력된 금액/통화
        public double amountFC;    //입력된 금액/외화
        public string summary;     //입력 건 설명

        public string state;      // 상태
        public string stateCD;     // 상태CD
        public DateTime inventoryYMD; //등록일

        public string stockcalcType; // 진행형태
        public string isChit; //전표 생성여부
        public double amountshare; // 분담금액
        public double amounttotal; // 총합금액
        public string sharetype; // 분담형태
        /// <summary>
        /// 외화 타입
        /// </summary>
        public string fc_type;

        public string finishedCD;

        public string unit_cd;
        public double unit_convert_rate;
        public string unit_convert_type;
        public string spName;
    }
    #endregion 생산관리, 입/출고 구조체 추가

    #region 가공비 구조체
    /// <summary>
    /// 자재코드
    /// </summary>
    public struct Produce_Material
    {
        /// <summary>
        /// Value type: an item read from a List&lt;Produce_Material&gt; is a copy. Changing it does
        /// not alter the list entry until it is written back.
        /// </summary>
        public string pcsType;
        public string stateCD;
        public string procduce_materialCD;
        public string finishCD;
        public string materialCD;
        public string materialNM;
        public string storeCD;
        public string unitCD;
        public string unitNM;
        public double quantity_formula;
        public double quantity;
    }
    /// <summary>
    /// 소요 공수
    /// </summary>
    public struct Produce_Product
    {
        /// <summary>
        /// Same copy rule as Produce_Material. quantity is a plain value and is not derived here.
        /// </summary>
        public string pcsType;
        public string stateCD;
        public string produce_productCD;
        public string finishCD;
        public string finishNM;
        public double quantity;
        public string unitCD;
        public string unitNM;
    }
    #endregion 가공비 구조체 추가
}
