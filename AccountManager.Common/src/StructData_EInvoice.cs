using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace AccountManager
{
    #region 계산서 관련 구조체
    //계산서 Input 구조체
    public struct stBillInfo_EInvoice
    {
        /// <summary>
        /// Copying this struct copies BILL_INFO by value but shares the detail list and DataTable.
        /// Edits to those through a copy show in the original.
        /// </summary>
        public AM_Enums.입력상태 INPUT_STATE;
        public bill_Insert_EInvoice BILL_INFO;
        public List<billDetail_Insert_EInvoice> BILL_DETAIL_INFO;
        public DataTable DETAIL_DT;
    }
    //계산서 상신 구조체
    public struct bill_Insert_EInvoice
    {
        public string BILL_CD; //계산서 코드
        public string ORIGINALBILL_CD; //원계산서코드
        public string FORM_SYMBOL; //신청서심볼 
        public string BILL_SYMBOL; //계산서 심볼
        public string BILL_NO; //계산서 번호
        public string BILL_RELEASE_CD; //계산서 발행 코드 
        /// <summary>
        /// The issue date is a string here, while stBillData_Test_EInvoice carries its date as a
        /// DateTime.
        /// </summary>
        public string BILL_YMD; //계산서 발행일
        public string BUYER_NM; //구매자명
        public string TAX_CD; //세금코드
        public string EMAIL; //이메일 주소
        public string CUSTOMER_CD; //거래처 코드
        public string VAT_COMPANY_ISSUE; //발급처 사업자번호
        public string VAT_COMPANY_ADDRESS; //발급처 주소
        public string PAYMENT_CD; //결제방법코드
        public string ISDEL; //삭제여부
        public string USERID; //ID
        public double VAT; //부가세(1(부가세 10%)  or 0.0(외화 or 부가세 미적용))
        public double EX_RATE; //환률
        public double AMOUNT; //결제금액(합계금액+부가세)
        public double AMOUNT_FC; //결제금액(외화)
        public string ISNOTVAT; //부가세없슴여부
        public string ISEXPORT_INVOICE; //영세율여부
        public string INPUT_TYPE; //매출, 매입
        public string Modify_UserID;
        public string RECENT_IP; //최근입력IP
        public string ISNOTUSE;
        public string ADJUSTMENT_TYPE; // 수정사유
        public string ORIGINALCERTIFIED_ID; // 작성일자 
        public string BANK_NM; //은행명 
        public string ACC_NUM; //계좌번호
        public string TEL; //전화번호
        public string CURRENCY_TYPE; //통화타입
        public string DESCRIPTION; //비고
        public string KEY_RECEIVE; //인수자 코드
        public string PO_NO; //주문번호
        public string IS_SHOW_SUM_QTY; // 화면 수량 합계 보여줌여부
        public string IS_SHOW_SUM_AMOUNT; // 화면 금액 합계 보여줌여부
    }
    //계산서 상신 구조체
    public struct bill_Delete_EInvoice
    {
        /// <summary>
        /// A delete carries only the bill code and the client IP.
        /// </summary>
        public string BILL_CD; //회계전표코드
        public string RECENT_IP; //최근입력IP
    }
    //계산서 상세 구조체
    public struct billDetail_Insert_EInvoice
    {
        public string BILLDETAIL_CD; //상세코드 (임의값 있다가 신규입력 시 상세코드 CHIT_CD(yyyyMMdd) + '-'+'0 + 1씩증가)
        public string BILL_CD; // 전표코드
        public string BILL_YMD; // 발행일 
        public string PRODUCT_NM;//품명 
        public string UNIT_NM; //규격 
        public double QUANTITY; //수량(1개)
        public double UNIT_PRICE; //단가
        public double UNIT_PRICE_FC; //단가 (외화U$ 환률0)
        public double BILL_AMOUNT; //공급가액
        public double BILL_AMOUNT_FC; //공급가액(외화)
        public double VAT; //부가세
        public double VAT_AMOUNT; //부가세액
        public double VAT_AMOUNT_FC; //부가세액(외화)
        public double PAYMENT_AMOUNT; //입금원,출금원
        public double PAYMENT_AMOUNT_FC; //입금외화/출금외화
        /// <summary>
        /// TYPE is an int, so the codes in the note lose their leading zeros: 000 is stored as 0,
        /// 01 as 1 and 02 as 2, while 10 and 20 stay unchanged.
        /// </summary>
        public int TYPE; // 000-> 거래처/예금/카드/어음 [ 공급가액/부가세 ] 10-> 거래처 / 공급가액 + 부가세 [ 공급가액 ] 20-> 거래처 / 공급가액 + 부가세 [ 부가세 ] 01-> 예금/카드/어음 [ 공급가액 ] 02-> 공급가액 / 예금/카드/어음 [ 부가세 ]
        public string IS_INCREASE_ITEM; // 수정세금계산서의 판별 TYPE 추가시키는거 
        public string BILLDETAIL_CD_ORIGIN; //수정데이터 입력 시 기존데이터 코드
    }
    #region stBillData_Test
    /// <summary>
    /// BillDetail is a reference, so copies of this struct share the same table. In a default
    /// instance it is null even though it is marked required.
    /// </summary>
    public struct stBillData_Test_EInvoice
    {
        public string BillNo;            // [필수] 계산서 코드(사용자정의)
        public DateTime BillDate;         // [필수] 계산서 일자(yyyy-MM-dd)
        public DataTable BillDetail;      // [필수] 계산서 상세정보
        public string UserID;
    }
    #endregion 계산서 관련 구조체
    #endregion 계산서 관련 구조체
}
