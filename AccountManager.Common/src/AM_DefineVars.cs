/*
 * Holds shared definitions with no methods. InventoryData carries inventory tables, chit lists,
 * produce lists and amounts between callers as plain members. The remaining classes hold string
 * constants that name data columns, so code refers to one spelling instead of repeating literals.
 * Because these are const, their values are copied into calling code at compile time. Changing one
 * therefore means rebuilding every assembly that uses it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace AccountManager
{
    /// <summary>
    /// Has no constructor or initializers. The tables and lists start out null, the doubles start
    /// at zero, the bools start false and the strings start null until a caller assigns them, so
    /// readers must check or fill each member before use.
    /// </summary>
    public class InventoryData
    {
        public DataTable inputList;
        public DataTable outputList;
        public List<ChitInfo> chits;
        public AM_Enums.AdjustType adjustType;
        /// <summary>
        /// If it is never assigned, this holds DateTime.MinValue, not the current date.
        /// </summary>
        public DateTime inventory_ymd;
        public List<Produce_Product> produce_products;
        public List<Produce_Material> produce_materials;
        /// <summary>
        /// amount, fc_amount and ShareAmount are independent values, and nothing in this class
        /// converts one into another or keeps them in step.
        /// </summary>
        public double amount { get; set; }
        public double fc_amount { get; set; }
        public double ShareAmount { get; set; }
        public string chitcdshare { get; set; }
        /// <summary>
        /// Reads as false unless a caller sets it.
        /// </summary>
        public bool isCancel { get; set; }
        public string sharetype { get; set; }
        public string fc_type { get; set; }
    }

    public class AM_DefineVars
    {
        //번역지원을 위해 각 단일콤보박스의 입력값(Value)에 사용할 컬럼이름을 일정히 통일
        public const int 적요국가언어 = 1;
        public const String 콤보박스표출ID = "NAME";
        public const String 콤보박스값ID = "VALUE";
    }

    /// <summary>
    /// Gives each chit column a constant whose value is the column key, so grids and tables share
    /// one spelling; the identifiers are Korean while the values are upper-case keys.
    /// </summary>
    public class AM_Define_ChitColumnsInfo
    {
        //회계전표 컬럼정보
        public const String 전표코드 = "CHIT_CD";
        public const String 전표번호 = "CHIT_NO";
        public const String 서브전표코드 = "CHITDETAIL_CD";
        public const String 금액 = "AMOUNT";
        public const String 최초입력자 = "USERNM";
        public const String 적요 = "DESCRIPTION";
        public const String 전표일 = "CHIT_YMD";
        public const String 전표종류 = "CHIT_TYPE";
        public const String 적요코드 = "DESCRIPTION_CD";
        public const String 적요국가언어코드 = "LANG_TYPE";
        public const String 차변 = "DEBIT";
        public const String 대변 = "CREDIT";
        public const String 외화 = "FC_AMOUNT";
        public const String 환율 = "FC_RATE";
        public const String 환율국가코드 = "FC_TYPE";
        public const String 은행코드 = "BANK_CD";
        public const String 은행명 = "BANK_NM";
        public const String 거래처코드 = "CUSTOMER_CD";
        public const String 거래처명 = "CUSTOMER_NM";
        public const String 관리코드 = "MG_CD";
        public const String 관리명 = "MG_NM";
        public const String 부가세과세표준액 = "VAT_TAXABLE_AMOUNT";
        public const String 부가세액 = "VAT_AMOUNT";
        public const String 부가세일련번호 = "VAT_SERIAL_NO";
        public const String 부가세전표번호 = "VAT_CHIT_NO";
        public const String 부가세날짜 = "VAT_YMD";
        public const String 원가대상코드 = "DEPARTMENT_CD";
        public const String 부가세면제유무 = "VAT_ISFREE";
        public const String 엑셀입력유무 = "ISEXCEL";
        public const String 유저아이디 = "USERID";
        /// <summary>
        /// This value is mixed case while its neighbours are all upper case; keep the exact
        /// spelling wherever it is matched against a column.
        /// </summary>
        public const String 최근수정자아이디 = "Modify_UserID";
        public const String 최근변경일 = "LATEST_YMD";
        public const String 정렬용코드 = "FORORDER";
        public const String 인벤토리세부전표 = "INVENTORY_CHITDETAIL_CD";

        public const String 재고자산연계전표유무 = "HASINVENTORY";

        /// <summary>
        /// From here down to 영수증양식, every value starts with VAT_, which groups the receipt-related
        /// keys under one prefix.
        /// </summary>
        public const String 부가세정보선택 = "VAT_INFO_TYPE";
        public const String 영수증발급처 = "VAT_COMPANY_ISSUE";
        public const String 발급처세금코드 = "VAT_TAXCD_COMP";
        public const String 물품명 = "VAT_PRODUCT_NM";
        public const String 기타사항 = "VAT_ETC";
        public const String 영수증코드 = "VAT_INVOICE_CD";
        public const String 영수증양식 = "VAT_INVOICE_NM";

        //거래처원장 컬럼정보
        public const String CUSTOMER_OWN_CD = "CUSTOMER_OWN_CD";
        /// <summary>
        /// Sits under the 거래처원장 heading next to CUSTOMER_OWN_CD; for both constants, the name and
        /// the value are the same text.
        /// </summary>
        public const String BANK_OWN_CD = "BANK_OWN_CD";
    }

    /// <summary>
    /// Every constant in this class has a value identical to its own name, so the field name is
    /// also the exact column key.
    /// </summary>
    public class AM_Define_BillColumnInfo
    {
        public const String DAY = "DAY";
        public const String MONTH = "MONTH";
        public const String YEAR = "YEAR";
        public const String BUYER_NM = "BUYER_NM";
        /// <summary>
        /// Spelled CUTOMER_NM in both the name and the value; the key must match the column
        /// exactly, so changing it means changing the data source too.
        /// </summary>
        public const String CUTOMER_NM = "CUTOMER_NM";
        public const String TAX = "TAX";
        public const String ADDRESS = "ADDRESS";
        public const String PAYMENT_FORM = "PAYMENT_FORM";
        public const String ACC_NUMBER = "ACC_NUMBER";
        public const String PRODUCT_NM = "PRODUCT_NM";
        public const String PRODUCT_UNIT = "PRODUCT_UNIT";
        public const String QUANTITY = "QUANTITY";
        public const String UNIT_PRICE = "UNIT_PRICE";
        public const String AMOUNT = "AMOUNT";
        public const String DISCOUNT = "DISCOUNT";
        public const String VAT = "VAT";
        public const String BILL_CD = "BILL_CD";
        public const String VAT_TAX = "VAT_TAX";
        public const String TOTAL = "TOTAL";
        public const String SELLER_NM = "SELLER_NM";
        public const String SELLER_TAX = "SELLER_TAX";
        public const String SELLER_ADDRESS = "SELLER_ADDRESS";
        public const String SELLER_PHONE = "SELLER_PHONE";
        public const String SELLER_FAX = "SELLER_FAX";
        public const String SELLER_ACC_NB = "SELLER_ACC_NB";
        public const String TEXT_DISCOUNT = "TEXT_DISCOUNT";
        public const String TEXT_MONEY = "TEXT_MONEY";
        public const String MONEY_WORD = "MONEY_WORD";
    }
}
