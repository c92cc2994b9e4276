using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace AccountManager
{


    #region 전표 상신 관련 구조체
    //전표 상신 구조체
    public struct chit_Insert
    {
        /// <summary>
        /// CHIT_CD is a string here, but stChitData carries the chit code as an int.
        /// </summary>
        public string CHIT_CD; //회계전표코드
        public string CHIT_NO; //회계전표No.
        public string CHIT_YMD; //회계전표 일자
        public int CHIT_TYPE; //전표 구분
        public string ISDEL; //삭제여부
        public string USERID; //ID
        public string ISEXCEL; //엑셀등록
        public double AMOUNT; // 전표금액
        /// <summary>
        /// The clearance codes 101, 201 and 102 are kept as strings. Comparisons must use the text
        /// "101", not the number.
        /// </summary>
        public string INPUT_TYPE; // 통관구분(내수:101 or 수출:201) 또는 신고구분(수입:102)        
        public string INVENTORY_CHITDETAIL_CD; // 재고전표상세코드
        public string Modify_UserID; // 수정ID
        public string RECENT_IP; //최근입력IP
        public string PAYER_INFO; //예금주정보
        public string NOTE; // 환차손 익 관리
        public string REF_CHIT_NO; //엑셀 업로드 시 CHIT_NO 참조값
    }
    //전표 상신 구조체
    public struct chit_Delete
    {
        public string CHIT_CD; //회계전표코드
        public string RECENT_IP; //최근입력IP
    }
    //전표 Input 구조체
    public struct stChitData
    {
        /// <summary>
        /// chitCD and chitType are ints, unlike the string CHIT_CD in chit_Insert.
        /// </summary>
        public int chitCD; //회계전표코드
        public int chitType; //회계전표구분
        public string fromDT; // 조회 시작 일자
        public string lang; //언어
        public int menuType; // 0->입력, 1->업로드
        public string toDT; // 조회 종료 일자
    }
    //전표 상세 구조체
    public struct chitDetail_Insert
    {
        /// <summary>
        /// An unset FC_DATETIME or INVENTORY_YMD is DateTime.MinValue. Other unset fields are null
        /// or 0.
        /// </summary>
        public string CHITDETAIL_CD; //상세코드 (임의값 있다가 신규입력 시 상세코드 CHIT_CD(yyyyMMdd) + '-'+'0 + 1씩증가)
        public string CHIT_CD; // 전표코드
        public string CHIT_YMD; // 발행일 
        public string DEPARTMENT_CD; // 부서 코드
        public string DEBIT; // 차변코드
        public string CREDIT; // 대변코드
        public double AMOUNT; // 금액
        public string MG_CD; // 관리항목 상세분류
        public string CUSTOMER_CD; // 거래처 코드
        public string CUSTOMER_OWN_CD; // 계좌 (재무CMS)
        public string BANK_CD; // 은행 코드
        public string BANK_OWN_CD; // 계좌 구분
        public double FC_AMOUNT; // 합계외화금액
        public double FC_SUM_AMOUNT; // 원화 현재가치
        public string FC_DETAIL_OF; // 세부내용 외국통화기준
        public double FC_RATE; //외화환률
        public double FC_BANK_RATE; // 외화환률(은행)
        public DateTime FC_DATETIME; // 외화 가격 측정일
        public string FC_TYPE; // 외화타입
        public string VAT_SERIAL_NO; // 부가세 일련번호
        public string VAT_CHIT_NO; // 대표계정코드 ( 거래명세서 연결시) 부가세전표번호
        /// <summary>
        /// 전표->세금계산서 
        /// </summary>
        public double VAT_AMOUNT; // 공급가액
        /// <summary>
        /// 전표->세금계산서
        /// </summary>
        public double VAT_TAXABLE_AMOUNT; // 과세표준액
        /// <summary>
        /// 전표->세금계산서
        /// </summary>
        public string VAT_ISFREE; // 세금계산서 발생 여부 
        public string VAT_ETC; // 적요
        /// <summary>
        /// 전표->세금계산서
        /// </summary>
        public string VAT_INFO_TYPE; // 구분(매출 또는 매입) 
        /// <summary>
        /// 전표->세금계산서
        /// </summary>
        public string VAT_COMPANY_ISSUE; //발급처 사업자번호
        /// <summary>
        /// 전표->세금계산서
        /// </summary>
        public string VAT_TAXCD_COMP; // 세금계산서 상대 업체 코드
        public string VAT_PRODUCT_NM; // 적요 제품명
        public string VAT_YMD; // 계산서 발행일
        /// <summary>
        /// 전표->세금계산서
        /// </summary>
        public string HASINVENTORY; // 재고전표 생성여부
        public DateTime INVENTORY_YMD; //전표일자 
        /// <summary>
        /// 전표->세금계산서 
        /// </summary>
        public string VAT_INVOICE_CD; //전표->세금계산서 상신을 위한 필드
        /// <summary>
        /// 전표->세금계산서
        /// </summary>
        public string VAT_INVOICE_NM; //매출입구분
        public string IS_NEXTVAT;
        /// <summary>
        /// 통관구분 미확인
        /// </summary>
        public string UNDEFINE;

    }
    #region stChitData_Test
    /// <summary>
    /// ChitDescription and ChitDetail are references shared by every copy of this struct. Both are
    /// null in a default instance even though they are marked required.
    /// </summary>
    public struct stChitData_Test
    {
        public string ChitNo;            // [필수] 회계 전표 코드(사용자정의)
        public DateTime ChitDate;         // [필수] 회계 전표 일자(yyyy-MM-dd)
        public List<stChitDescriptionTest> ChitDescription;  // [필수] 전표설명
        public DataTable ChitDetail;      // [필수] 전표 상세정보
        public String UserID;
    }
    public struct stChitDescriptionTest
    {
        public string Id;                       // 행변수 ID입력
        public string Value;
    }
    #endregion stChitData_Test

    #endregion 전표 상신 관련 구조체

    #region 바코드 상신 관련 구조체
    //전표 상신 구조체
    public struct ChangeStore_Insert
    {
        public string CHANGE_STORE_CD; //변경창고코드
        public string CHANGE_STORE_NO; //변경창고 번호
        /// <summary>
        /// CHANGE_TYPE is an int, while the code and number fields are strings.
        /// </summary>
        public int CHANGE_TYPE; // 창고 변경 형태
        public string CHANGE_STORE_YMD; // 변경일자
        public double AMOUNT; // 금액
        public string USERID; //ID
        public string Modify_UserID; // 수정ID
        public string RECENT_IP; //최근입력IP
    }
    //전표 상신 구조체
    public struct ChangeStore_Delete
    {
        public string CHANGE_STORE_CD; //회계전표코드
        public string RECENT_IP; //최근입력IP
    }
    //변견상세 상신구조체
    public struct ChangeStoreDetail_Insert
    {
        /// <summary>
        /// Each row carries before, adjustment and after values side by side. The struct only holds
        /// them; any relation such as QUANTITY_AFTER against QUANTITY plus QUANTITY_ADJUST is set
        /// by whoever fills it.
        /// </summary>
        public string CHANGE_STORE_DETAIL_CD; // 상세코드
        public string CHANGE_STORE_CD;  // 변견코드
        public string CHANGE_STORE_YMD;  // 변경일자
        public string PRODUCT_CD; // 품목 코드
        public string STORE_FROM_CD; // 변경 전 창고 코드
        public string STORE_TO_CD; // 변경 후 창고 코드
        public double QUANTITY; // 수량 
        public double UNIT_PRICE; // 단가
        public double UNIT_PRICE_FC; // 외화단가
        public double AMOUNT; // 금액
        public double AMOUNT_TOTAL; // 총금액
        public double FC_AMOUNT; // 외화 금액
        public string FC_TYPE; // 통화타입
        public double FC_RATE; //외화환률
        public double FC_BANK_RATE; // 외화환률(은행)
        public DateTime FC_DATETIME; // 외화 가격 측정일
        public string USERID; // ID
        public double UNIT_PRICE_ADJUST; //조정단가
        public double AMOUNT_ADJUST; //조정금액
        public double UNIT_PRICE_AFTER; //후단가
        public double AMOUNT_AFTER; //후금액
        public double QUANTITY_AFTER; //후 수량
        public double QUANTITY_ADJUST; // 조정 수량
        public string INPUT_CD; // 입고코드
        public string OUTPUT_CD; // 출고코드
    }
    //변견상세 상신구조체
    public struct ChangeStoreDescription_Insert
    {
        /// <summary>
        /// DESC_CD is an int counter while the linked code is a string. Each row holds the text for
        /// one LANG_TYPE. The same shape repeats for change-store details, chits and chit details.
        /// </summary>
        public int DESC_CD; // 입력건수
        public string CHANGE_STORE_CD; // 변건코드
        public string LANG_TYPE; // 언어구분
        public string DESCRIPTION; // 설명
    }
    //변건 상세 상신구조체
    public struct ChangeStoreDetailDescription_Insert
    {
        public int DESC_CD; // 입력 건 수
        public string CHANGE_STORE_DETAIL_CD; // 변견 상세 코드
        public string LANG_TYPE; // 언어 타입
        public string DESCRIPTION; // 설명
    }
    //전표 상세 구조체
    public struct chitDetailDescription_Insert
    {
        public int DESC_CD; // 입력건수
        public string CHITDETAIL_CD; // 전표 상세 코드
        public string LANG_TYPE; // 언어구분
        public string DESCRIPTION; // 설명
    }
    //전표 상세 구조체
    public struct chitDescription_Insert
    {
        public int DESC_CD; // 입력건수
        public string CHIT_CD; // 전표 코드
        public string LANG_TYPE; // 언어구분
        public string DESCRIPTION; // 설명
    }

    #endregion 바코드 상신 관련 구조체
}
