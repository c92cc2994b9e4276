/*
 * Declares plain value-type records that bundle related values into one object, each made only of
 * public fields with no constructors, methods or checks. Since they are structs, assigning or
 * passing one copies its fields, but reference-typed fields such as List and DataTable still point
 * at the same instances after the copy. A default instance holds null strings, zero numbers and
 * DateTime.MinValue dates, so any field left unset reaches its reader with those values. Many
 * records repeat the same fields under slightly different names and types, so check each struct's
 * own declaration rather than assuming the sibling layout.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace AccountManager
{                
    /// <summary>
    /// Every field here is a string, including the amounts, date and VAT, so numeric values must
    /// already be formatted text when assigned; nothing in the struct parses or validates them.
    /// </summary>
    public struct vouchersPrint
    {
        public string client_name;
        public string client_addr;
        public string desc;
        public string vat;
        public string amount;
        public string totamount;
        public string inword;
        public string date;       
        public string chitno;
        public string debit;
        public string credit;
    }

    /// <summary>
    /// Only 재고산정방식 and 회계기수 are ints; every date-like field is held as a string, so its format is
    /// whatever the filling code supplies and no ordering or range check happens here.
    /// </summary>
    public struct stCompanyinfo
    {
        public string 군면;
        public string 담당회계법인명;
        public string 담당회계법인코드;
        public string 당회계기수시작일;
        public string 당회계기수종료일;
        public string 대표자명;
        public string 법인번호;
        public string 사업자번호;
        public string 설립일;
        public string 시도;
        public string 업종;
        public string 업태;
        public int 재고산정방식;
        public string 전화번호;
        public string 주소;
        public string 초기이월기준년월;
        public string 팩스번호;
        public int 회계기수;
        public string 회사구분;
        public string 회사구분국가별명;
        public string 회사레벨;
        public string 회사명;
        public string 회사코드;
    }

    // 전표 구조체.
    public struct stChitInfo
    {
        /// <summary>
        /// INPUT_STATE defaults to the enum's zero value when an instance is created without
        /// setting it.
        /// </summary>
        public AM_Enums.입력상태 INPUT_STATE;
        public chit_Insert CHIT_INFO;
        /// <summary>
        /// Both lists and DETAIL_DT start as null in a default instance and must be allocated
        /// before Add is called. Copying the struct shares the same list and table, so adding a row
        /// through the copy also changes the original.
        /// </summary>
        public List<chitDetail_Insert> CHIT_DETAIL_INFO;
        public List<chitDescription_Insert> CHIT_DESCRIPTION_INIFO;
        public DataTable DETAIL_DT;
    }
	
	/// <summary>
	/// The range bounds are strings, so whether fromDT and toDT compare correctly depends entirely
	/// on the format the caller writes into them.
	/// </summary>
	public struct stDiffAmountFromAccCode
    {
        public string acCD;
        public string fromDT;
        public string toDT;
    }

    // 환기업 CHIT_FILTER.
    public struct stIsAccCD
    {
        public string accCD;
        public string outQuery;
    }

    // 미지급금 환기업 급여전표용.
    public struct stOtherChits
    {
        public string Debit;
        public string Credit;
        /// <summary>
        /// Amount is the only numeric field; Debit and Credit are strings.
        /// </summary>
        public double Amount;
    }

    // 강제종결.
    public struct stClosingMonth
    {
        public string spName;
        public string closeYMD;
        public string closeValue;
        /// <summary>
        /// types is an int that stays 0 when not assigned, so 0 is indistinguishable from an
        /// omitted value.
        /// </summary>
        public int types;
        public string usID;
    }

    // 최대 계정코드
    public struct stMaxData
    {
        public string cdType;
    }

    // PCS SP를 위한 구조체.
    public struct stPcsChitData
    {
        /// <summary>
        /// The procedure name travels inside the record next to its arguments, so one struct
        /// instance carries both the name to call and the values to send.
        /// </summary>
        public string spName;
        public string Lang;
        public int menuTypes;
        public int types;
        public int inputType;
        public int chitType;
        public string Pk;
        public string vatSeri;
        public string vatNo;
        public string chitYMD;
        public string cusCD;
        /// <summary>
        /// vatRate is an int and holds whole numbers only, while the amounts beside it are doubles
        /// that can carry fractions.
        /// </summary>
        public int vatRate;
        public double accMY;
        public double fc_accMY;
        public double supmy;
        public double vatmy;
        public string bkCD;
        public string chitCD;
        public string accDESC;
        public string usID;
        public string vatYMD;
        public string isComm;
        public string isExcel;
    }

    /// <summary>
    /// Field names here mix upper and lower case, so match spelling exactly; exRate and both amount
    /// fields are doubles.
    /// </summary>
    public struct stPcsAccData
    {
        public string spName;
        public string PK;
        public string SUBPK;
        public int types;
        public int menuTypes;
        public int ACC_TYPE;
        public string USERID;
        public string ACC_CD;
        public double fc_accMY;
        public double accMY;
        public string mgCD;
        public double exRate;
    }

    public struct stPcsInvenData
    {
        public string spName;
        public string PK;
        public string USERID;
        public int types;
        /// <summary>
        /// ADJUST and IMPORT_DUTY are ints, while every price, quantity and amount field is a
        /// double.
        /// </summary>
        public int ADJUST;
        public string PRODUCT_CD;
        public string STORE_CD;
        public string STOCK_YMD;
        public double UNIT_PRICE;
        public double QUANTITY;
        public double AMOUNT;
        public string CUSTOMER_CD;
        public double ETC_AMOUNT;
        public double IMPORT_AMOUNT;
        public int IMPORT_DUTY;
        public string SUMMARY;
        public string PRODUCT_NM;
        public string STORE_NM;
        public double BASE_UNIT_PRICE;
    }

    // 시산표.
    public struct stTrialBalance
    {
        public string accstYMD;
        public string lang;
        public string fromDT;
        public string toDT;
        /// <summary>
        /// where is a free-form string passed through unchanged; the struct places no limit on its
        /// content.
        /// </summary>
        public string where;
    }

    // 각계정별 고객별 시산표.
    public struct stTrialBalanceEachCustomer
    {
        public string AccCD;
        public string FCType;
        public string BYMD;
        public string fromDT;
        public string toDT;
    }

    // ClosingBalance (기간별 누계잔액 (적요)).
    public struct stClosingBalance
    {
        public string acCD;
        public string lang;
        public string accstYMD;
        public string closeYMD;
        public string paramCD;
        /// <summary>
        /// paramType is an int that defaults to 0, alongside the string paramCD.
        /// </summary>
        public int paramType;
        public string decision;
    }

    // PreviousCurrent (전기, 당기 비교분석표).
    public struct stPreviousCurrent
    {
        public string accstYMD;
        public string fromDT;
        public int menu;
        public string param;
    }

    // ClosingDetail (기간별 누계잔액 (표준식)).
    public struct stClosingDetail
    {
        public string spName;
        public int iType;
        public string AccCD;
        public string clYMD;
        /// <summary>
        /// The four amounts split plain and FC values into separate credit and debit doubles.
        /// </summary>
        public double dCdt;
        public double dDeb;
        public double dFCCdt;
        public double dFCDeb;
    }

    // 계정별 상세 시산표[거래처별 시산표], 증빙 미처리 시산표
    public struct stForwardVat
    {
        public string spName;
        public string fromDT;
        public double Param;
    }

    // BS(5T), PL(5T), 나머지.
    public struct stEtcData
    {
        public int etcType;
        public string lang;
        public string param1;
        public string param2;
        public string paramTxt;
    }

    // Opening Balance.
    public struct stOpeningBalance
    {
        public string acCD;
        public string lang;
        
        public int selType;
        public int pcsType;
        public string usID;
        public string accstYMD;
        public string paramCD;

        /// <summary>
        /// Twelve doubles follow: an overall Dbt/Cdt pair plus one debit/credit pair for each of
        /// five currencies, so supporting another currency means adding another pair of fields.
        /// </summary>
        public double Dbt;
        public double Cdt;
        public double Dbt_USD;
        public double Cdt_USD;
        public double Dbt_KRW;
        public double Cdt_KRW;
        public double Dbt_CNY;
        public double Cdt_CNY;
        public double Dbt_JPY;
        public double Cdt_JPY;
        public double Dbt_EUR;
        public double Cdt_EUR;
    }

    // CHIT_FILTER SP에서 사용.
    public struct stSameAccCDList
    {
        /// <summary>
        /// Same accCD field name as stSameAccCDCount below, but paired with culture instead of
        /// outQuery.
        /// </summary>
        public string culture;
        public string accCD;
    }

    // CHIT_FILTER SP에서 사용.
    public struct stSameAccCDCount
    {
        public string accCD;
        public string outQuery;
    }

    // 관리항목 입력.
    public struct stManagement_Info
    {
        public string mgCD;
        /// <summary>
        /// Five separate language fields hold one name per language; there is no collection, so
        /// adding a language needs a new field.
        /// </summary>
        public string china;
        public string eng;
        public string japan;
        public string kor;
        public string viet;
        public string outQuery;
        public string pcsType;
        public string userID;
        public int userSN;
    }

    // 부서  입력.
    public struct stCompany
    {
        public string cpCD;
        public string nation;
        public string userID;
    }

    // 고객 정보 입력
    public struct stCustomer_Info
    {
        public string customerCD;
        public string taxCD;
        public string customerNM;
        public string ownerNM;
        public string brn;
        public string ssn;
        public string address;
        public string zipCD;
        public string addressDO;
        public string kindBusiness;
        public string businessType;
        public string tel;
        public string fax;
        public string categoryCD;
        public string customerType;
        public string pcsType;
        public string bankCD;
        public string outQuery;
        public string userID;
        public int userSN;
    }

    // 사용자 정보
    public struct stUser_Info
    {
        /// <summary>
        /// sn and userSN are both ints, distinct from the string userID and userIDAdd.
        /// </summary>
        public int sn;
        public string userID;
        public string userIDAdd;
        public string userNM;
        public string pw;
        public string userLV;
        public string cpCD;
        public string departmentSN;
        public string outQuery;
        public string pcsType;
        public int userSN;
    }

    // 고정자산 입력
    public struct stFixedassets
    {
        public string faCD;
        public string chitCD;
        public string faNM;
        /// <summary>
        /// departmentCD is an int here, whereas stDepartment_Info and stProductInfo declare it as a
        /// string, so values need conversion between them.
        /// </summary>
        public int departmentCD;
        public double acqMoney;
        public string acqYMD;
        public string faAccCD;
        /// <summary>
        /// depYear and depMonth are separate ints; both default to 0.
        /// </summary>
        public int depYear;
        public int depMonth;
        public string fadepAccCD;
        public double depMoney;
        public double exRate;
        public double fcAcqMoney;
        public string useYMD;
        public string stCD;
        public string userID;
        public int userSN;
        public string pcsType;
    }

    // 부서 설정
    public struct stDepartment_Info
    {
        public string departmentCD;
        public string departmentCD_Move;
        public string depChina;
        public string depEng;
        public string depJapan;
        public string depKor;
        public string depViet;
        public string remark;
        /// <summary>
        /// order is the only int besides userSN.
        /// </summary>
        public int order;
        public string pcsType;
        public string userID;
        public int userSN;
    }

    // 재고조정 상태 
    public struct stInventoryAdjustState_Info
    {
        public string adjustStateCD;
        public string adjustStateNM;
        public string outQuery;
        public string pcsType;
        public string userID;
        public int userSN;
    }
    
    // 재고조정
    public struct stInventoryAdjust_Info
    {
        public string adjustCD;
        public string adjustType;
        /// <summary>
        /// adjustYMD is a DateTime rather than a string, so an unset value is DateTime.MinValue
        /// instead of null.
        /// </summary>
        public DateTime adjustYMD;
        public string adjustState;
        public string storeCD;
        public string customerCD;
        public string departmentCD;
        public string pcsType;
        public string userID;
        public int userSN;
        public string outQuery;
    }

    // 창고 입력,수정에서 이용
    public struct stStoreInfo
    {
        public string storeCD;
        public string storeCD_Move;
        public string storeNM;
        public string storeKindCD;
        public string contactCD;
        /// <summary>
        /// Three separate telephone fields; nothing here requires any of them to be set.
        /// </summary>
        public string storeTel1;
        public string storeTel2;
        public string storeTel3;
        public string address;
        public string addressDO;
        public string remark;
        public string isUse;
        public string userID;
        public int userSN;
        public string pcsType;
        public string outQuery;
    }
    // 창고 유형 설정
    public struct stStoreKind_Info
    {
        public string storeKindCD;
        public string storeKindNM;
        public string userID;
        public int userSN;
        public string pcsType;
        public string outQuery;
    }
    // 상품BOM 설정 , 삭제
    public struct stProductBOM
    {
        public string ptbCD;
        public string ptCDParent;
        public string ptCDChild;
        /// <summary>
        /// Quantity and Loss are doubles, so fractional amounts are allowed.
        /// </summary>
        public double Quantity;
        public double Loss;
        public string Summary;
        public string userID;
        public int userSN;
        public string pcsType;
    }
    // 상품 등록
    public struct stProductInfo
    {
        public string productCD;
        public string productKindCD;
        public string storeCD;
        public string departmentCD;
        public string stock_unit;
        public string inbound_unit;
        public string outbound_unit;
        public string materialinput_unit;
        public string productNM;
        public string standard;
        /// <summary>
        /// division and isUse are ints here, whereas stStoreInfo holds isUse as a string.
        /// </summary>
        public int division;
        public double unitPrice;
        public double exRate;
        public double fcUnitPrice;
        public string ccType;
        public string fcType;
        public double fitnessStock;
        public double inboundQuantity;
        public double outboundQuantity;
        public double materialQuantity;
        public string summary;
        public int isUse;
        public string haveChildBOM;
        public string userID;
        public int userSN;
        public string pcsType;
        public string outQuery;
    }

    // 계정 
    public struct stIsMgCD
    {
        public string mgCD;
        public string outQuery;
    }

    // 상품
    // 상품 종류
    public struct stProductKindInfo
    {
        public string ptkCD;
        public string ptkNM;
        public string remark;
        public string userID;
        public int userSN;
        public string pcsType;
        public string outQuery;
    }
    // 상품 규격
    public struct stProductStandardInfo
    {
        public string standardCD;
        public string standardNM;
        /// <summary>
        /// userID is declared as an int in this struct, while the neighbouring structs use string,
        /// so assignment across them needs conversion.
        /// </summary>
        public int userID;
        public int userSN;
        public string pcsType;
        public string outQuery;
    }
    // 상품 단위
    public struct stProductUnitInfo
    {
        public string unitCD;
        public string unitNM;
        public string userID;
        public int userSN;
        public string pcsType;
        public string outQuery;
    }

    // 재고
    // 입고
    public struct stInventoryInput
    {
        public string spName;
        public string inputCD;
        public string ctCD;
        public string ptCD;
        public string stCD;
        /// <summary>
        /// inventoryYMD is a DateTime, defaulting to DateTime.MinValue when unset.
        /// </summary>
        public DateTime inventoryYMD;
        public double quantity;
        public double unitPriceFC;
        public double unitPriceCC;
        public double amountFC;
        public double amountCC;
        public string stateCD;
        public string state;
        public double exchangeRates;
        /// <summary>
        /// importAmount, importDuty and etcAmount exist only on the input record; stInventoryOutput
        /// has no matching fields.
        /// </summary>
        public double importAmount;
        public int importDuty;
        public double etcAmount;
        public string stockcalcType;
        public string summary;
        public string deptCD;
        public string userID;
        public string pcsType;
        public string isChit;
    }

    // 출고
    public struct stInventoryOutput
    {
        public string spName;
        /// <summary>
        /// The field is spelled ouputCD; code that reads or writes it must use that exact name.
        /// </summary>
        public string ouputCD;
        public string ctCD;
        public string ptCD;
        public string stCD;
        public DateTime inventoryYMD;
        public double quantity;
        public double unitPriceFC;
        public double unitPriceCC;
        public double amountFC;
        public double amountCC;
        public string stateCD;
        public string state;
        public double exchangeRates;
        public string stockcalcType;
        public string summary;
        public string userID;
        public string pcsType;
        public string isChit;
    }
       
    // maxData에서 선언할 구조체
    public struct stInventoryStock
    {
        public string ptCD;
        public string stCD;
        public string pcsType;
        /// <summary>
        /// culture is a string alongside the product and store codes.
        /// </summary>
        public string culture; 
    }

    // 통화별 표시옵션
    public struct stDisplayCurrency
    {
        /// <summary>
        /// DCWayCode holds the default value of DisplayCurrencyWay when left unassigned.
        /// </summary>
        public DisplayCurrencyWay DCWayCode;
        public string FC_TYPE;
    }


}
