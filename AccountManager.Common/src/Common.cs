/*
 * Shared static helpers and process-wide state for the accounting client. The public static fields
 * hold session values that other code fills and reads, such as company, fiscal period, license,
 * formats, closing flags and font. Most methods build SQL text, run it through the
 * BaseSingleton<Net_Procedur> instance and turn the first row or table into a value. The data
 * helpers cover month-closing checks, code numbering, customer, bank and linked-voucher lookups,
 * opening balances, depreciation schedules, customer balances and the closing-month search, where
 * GetLastClosingMonthInfo sets _bCheckClosing, _bCheckBegin and _dtRecentCloseInfo for
 * ClosingUseMonthFinder to read. Text and UI helpers spell amounts in Korean, English or
 * Vietnamese, format dates per language, bind combos, translate and line up controls, and apply
 * the font chosen by SetCountry. Some calls must be paired because they share a counter or flags:
 * ShowWaitForm with CloseWaitForm, and UseOneConnection with EndUseOneConnection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;

using HideableGroupRowFooters;

using Utils;

namespace AccountManager
{
    #region 공통함수 클래스

    /// <summary>
    /// 공통함수 클래스
    /// </summary>
    public class Common
    {
        #region 공통 변수 및 객체

        /// <summary>
        /// Nesting counter shared by ShowWaitForm and CloseWaitForm. Each show adds one, and only
        /// the step from 0 to 1 opens the splash form. Each close subtracts one, and the form
        /// closes when the count returns to 0, so nested callers must pair their calls.
        /// </summary>
        public static int showWaitFormCount = 0;

        public static bool Twice = false;   // 2개 국어 동시 설정 체크
        public static String TwiceLanguage = "ENG"; // 1개는 기본은 영어
        public static bool isPrintDate = false;   // 출력일시 체크

        public static bool New_Transferslip_Form = false;  // 신규 대체 전표 화면
        public static bool Twince_Viet_Korean = false;  // 베트남어1 / 한국어2 인쇄
        public static bool bPrintVoucher_USD = false;   // USD환율 전표 인쇄 (베트남용)

        public static string languages_print = string.Empty;    // 전표인쇄 시 언어(상단)

        public static bool _bBalanceShetType = false; // 대차대조표 출력양식

        public static bool bSheetAll = false;   //전체 계정 일때 잔액 0인 계정 숨김 여부

        public static bool isIndirect = false; // 현금 흐름표 출력 선택 (true: 간접법, false: 직접법)

        /// <summary>
        /// mygrid_CustomColumnDisplayText compares a grid view's Tag, through ToString, with this
        /// text. Any other Tag, or none, lets zero values display as blank in the BandedGridView
        /// and MyGridView grids that SetFont hooks.
        /// </summary>
        public static string NotHiddenZero = "Nothing"; // 그리드 Tag가 이 값이면 0 값을 숨기지 않음

        private static AriaSecurity.AriaProvider aria = new AriaSecurity.AriaProvider();

        /// <summary>
        /// Font family and point size used by SetFont and by the grid and vertical-grid draw
        /// handlers. SetCountry overwrites both per language, so it has to run before SetFont for a
        /// new language to show.
        /// </summary>
        public static string currentFont = "Verdana";
        public static float fontSize = 9f;

        /// <summary>
        /// Session values kept as static fields and filled outside these methods. Within this
        /// class, VarACCSTART_YMD feeds GetPreviousCurrent and gates BinddingPeriodYear; VarUSERSN,
        /// VarCARRYFORWARD_YMD and sClosingDay are read by the methods noted on them.
        /// </summary>
        public static int VarACCOUNTCNT = 0;
        public static string VarACCDATE_CD = string.Empty;
        public static string VarACCSTART_YMD = string.Empty;
        public static string VarACCEND_YMD = string.Empty;
        public static string VarSTOPMSG = string.Empty;
        public static string VarCOMPANY_NAME = string.Empty;
        public static string VarCOMPANY_ADDRESS_NM = string.Empty;
        public static string VarCOMPANY_ADDRESS_DO = string.Empty;
        public static string VarCOMPANY_ADDRESS = string.Empty;
        public static string VarDEPARTMENT_CD = string.Empty;
        public static string VarTAX_CD = string.Empty;
        public static string VarFAX = string.Empty;
        public static string VarCOMPANY_TEL = string.Empty;
        public static string VarCOMPANY_EMAIL = string.Empty;
        public static string VarCOMPANY_WEBSITE = string.Empty;
        public static string VarCOMPANY_FAX = string.Empty;
        public static string VarACCOUNT_NUM = "";
        public static string VarBANK_NM = "";
        /// <summary>
        /// Prefix of every code GetMAXCode returns, in the form VarUSERSN-ChitCode-number.
        /// </summary>
        public static string VarUSERSN = string.Empty;
        /// <summary>
        /// GetSumMoneyfromACCCD and the closing-month logic read this with Substring(0, 6), (0, 4)
        /// and (4, 2), so it must hold at least a yyyyMM prefix before they run. Its first six
        /// characters are also compared as an integer with close_ymd values.
        /// </summary>
        public static string VarCARRYFORWARD_YMD = string.Empty;
        public static string VarCURRENCY_YMD = "20150101";
        public static string VarINVENTORY_YMD = "20150820";
        public static string varUserAccessMenuCode = string.Empty;
        public static string VarOwnerName = string.Empty;
        public static string VarChiefAccName = string.Empty;
        public static string VarCashierName = string.Empty;
        public static string VarStorekeeperName = string.Empty;
        public static string VarReparedName = string.Empty;
        public static bool VarisDisplaySignatureAllReport = false;
        public static bool VarisUserSignatureUserLogin = false;
        public static int VarSTOCKCALCNO;
        public static string sVATMethodType = string.Empty;
        public static int VarCOMPANY_TYPE;
        /// <summary>
        /// Closing day of the month. GetLastClosingMonthInfo parses it with Convert.ToInt32 and
        /// ClosingUseMonthFinder with StringEx.ToInt32, so it must hold digits before either runs.
        /// A request day after it moves the request into the next month, and ClosingUseMonthFinder
        /// clamps it to the month's length.
        /// </summary>
        public static string sClosingDay = string.Empty;
        public static string VarCloseInfoType = "0";
        /// <summary>
        /// Standard .NET numeric format strings. With en-US separators, 1234.567 gives "1,235"
        /// under N0, "1,234.57" under N2 and "1,234.57" under "#,##0.##". 1234.5 under the last one
        /// gives "1,234.5", because # drops trailing zeros.
        /// </summary>
        public static string VarNumberFormat0 = "N0";
        public static string VarNumberFormat2 = "N2";
        public static string VarNumberFormatSharp = "#,##0.##";
        public static string VarDEFAULT_VALUE_999 = "999";  // 예약된 기본 관리코드 (입력/삭제 불가)
        /// <summary>
        /// Decimal places for amounts with fractions. ToCurrency(value, true) formats with "C" plus
        /// this count, and ConvertToCurrencyRate and ConvertToCurrencyRate_VN round to it.
        /// GetCustomerBalanceSummary rounds each foreign-currency amount to it before summing.
        /// </summary>
        public static int NUMBER_DIGIT = 2;
        public static int NUMBER_DIGIT_QTY = 2;
        public static int INVENTORY_TYPE = 0;
        public static string FIRM_BANKING_CODE1 = "";
        public static DataTable dtcompany_bankaccount_child_info = null;
        public static bool RepeatEveryPage = false;
        public static bool BelbevexLogin = false;
        public static string ISUSED_ANTIVIRUS = "0";
        public static string eInvoice_Type = "0";
        public static int eInvoice_Count = 0;

        public static string Email_Supplier = string.Empty;
        public static string Email_Server = string.Empty;
        /// <summary>
        /// Defaults to 587, the port commonly used for mail submission.
        /// </summary>
        public static int Email_Port = 587;
        public static string Email_SendName = string.Empty;
        public static string Email_MailFrom = string.Empty;
        public static string Email_User = string.Empty;
        public static string Email_Pass = string.Empty;
        public static int Email_SecurityType = 0;

        public static string SMS_ID = string.Empty;
        public static string SMS_Pass = string.Empty;
        public static string SMS_BrandName = string.Empty;
        public static string SMS_Sharekey = string.Empty;

        public static string eInvoice_User = string.Empty;
        public static string eInvoice_Pass = string.Empty;
        public static string eInvoice_Authorization_PW = string.Empty;

        public static Dictionary<string, string> dicAmNoteControl = null;
        public static DataTable dtAntiVirus = null;
        public static bool isBiller = false;

        /// <summary>
        /// Set by CheckLic. VarLicenseType becomes LIC_PAID, LIC_FREE, LIC_STOP, LIC_EXPIRED or
        /// LIC_NOT. VarLicBegin and VarLicEnd take BEGIN_YMD and END_YMD when those are not empty;
        /// otherwise they keep their previous values.
        /// </summary>
        public static string VarLicenseType = string.Empty;
        public static bool VarisValid = false;
        public static DateTime VarLicBegin;
        public static DateTime VarLicEnd;
        public static DateTime VarNotiDate;
        public static DateTime VarToday;
        /// <summary>
        /// Initialized once, to the clock time when the class is first used.
        /// </summary>
        public static DateTime CloseFixDate = DateTime.Now;

        public static string exportLanguage = string.Empty;

        /// <summary>
        /// Vietnamese words for the digits 0 to 9, indexed by digit; they match the cases in Chu.
        /// </summary>
        public static string[] mangso = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };
        public static string[] USER_LV = { "1", "11", "21", "31", "41" };
        public static string[] COMPANY_LV = { "1", "11" };

        /// <summary>
        /// State handed from GetLastClosingMonthInfo to ClosingUseMonthFinder. _bCheckBegin says
        /// the last result came from the first voucher date instead of a closed month.
        /// _bCheckClosing is set when no usable closing or opening balance exists.
        /// _dtRecentCloseInfo holds the closing or opening-balance rows found. None of them is
        /// reset on entry, so a path that does not assign one keeps the previous call's value.
        /// </summary>
        public static bool _bCheckClosing = false;
        public static bool _bCheckBegin = false;
        public static DataTable _dtRecentCloseInfo = new DataTable();

        #region DB관련 변수

        // Migration 전의 C200, C133
        public static bool is200 = false;
        public static bool isHaveOldDB = false;

        /// <summary>
        /// GetMAXCode reads these flags. isHave200 or isHave133 together with isHaveOldDB makes it
        /// also read cdgen_info through the matching type_DB prefix; is200 or is133 decides which
        /// prefix is read first.
        /// </summary>
        public static bool isHave200 = false;
        public static bool is133 = false;
        public static bool isHave133 = false;

        // 계정과목 / 사업체 관리
        public static bool isDE_COMPANY = true;

        #endregion

        /// <summary>
        /// True between UseOneConnection and EndUseOneConnection.
        /// </summary>
        public static bool UseOneConnectionStatus = false;

        #endregion

        #region 윈도우 API

        /// <summary>
        /// ReleaseCapture followed by SendMessage(handle, WM_NCLBUTTONDOWN, HTCAPTION, 0) is the
        /// usual Win32 way to let the user drag a form from any area. The window then treats the
        /// press as one on its caption bar.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// The Win32 message for a left-button press in the non-client area, and the hit-test code
        /// that marks the caption, both for use with SendMessage above.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HTCAPTION = 0x2;

        /// <summary>
        /// Index of the print language, getCountry() - 1: 0 reads the Korean name columns, 1 the
        /// English ones.
        /// </summary>
        public enum EnCountryType
        {
            KR,
            VN,
        }

        #endregion

        #region 초기화 및 법인관련 로직

        #region THREAD + 한번만 돌리기 위한 설정 (한국법인 = 원, 베트남법인 = dong, 띄어쓰기 = " ")

        /// <summary>
        /// Thread Current Format
        /// </summary>
        public static System.Globalization.NumberFormatInfo currThreadFormat
        {
            // Each read writes into the current thread's UI culture: it sets currency decimals to
            // 0, clears the currency symbol, then returns that same NumberFormatInfo. "C0" output
            // from ToCurrency therefore has no symbol and no fraction. Because it writes in place,
            // the culture must not be read-only; SetCountry installs a writable culture and clears
            // the symbol through currThreadFormatSysbol.
            get
            {
                Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyDecimalDigits = 0;
                Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol = string.Empty;

                return Thread.CurrentThread.CurrentUICulture.NumberFormat;
            }
            // Replacing NumberFormat on a read-only culture throws InvalidOperationException.
            set { Thread.CurrentThread.CurrentUICulture.NumberFormat = value; }
        }

        /// <summary>
        /// Thread Current Format Symbol (국가별 세팅을 위해 사용)
        /// </summary>
        public static string currThreadFormatSysbol
        {
            get { return Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol; }
            set
            {
                // 읽기 전용 문화권이면 복제 후 설정
                if (Thread.CurrentThread.CurrentUICulture.IsReadOnly)
                    Thread.CurrentThread.CurrentUICulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentUICulture.Clone();
                // SetCountry passes an empty string here, so amounts formatted with this culture
                // carry no currency sign.
                Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol = value;
            }
        }
        #endregion

        #region 마감 확인

        /// <summary>
        /// 해당 수치월로 마감이여부
        /// </summary>
        /// <param name="CloseYMD"></param>
        /// <returns></returns>
        public static bool ISClosingFromMonth(object CloseYMD)
        {
            // CloseYMD goes into the call as-is, without quotes, so it must be a numeric literal;
            // the second argument 0 is this overload's mode. The result is true only when the
            // first cell of the first row prints as "1". A null result, no table or no rows give
            // false.
            string sSQL = string.Format("call getIsCloseMonth({0},{1})", CloseYMD, 0);

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sSQL);
            if (ds == null || ds.Tables.Count < 1)
            {
                return false;
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0].ItemArray[0].ToString().Equals("1"))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// 해당 수치월로 마감이여부
        /// </summary>
        /// <param name="CloseYMD"></param>
        /// <returns></returns>
        public static bool ISClosingFromMonth(object CloseYMD, string sType)
        {
            // This overload passes 1 as the procedure's second argument. Unlike the overload
            // above, it reads the first cell before checking for rows, so the result must have at
            // least one row. A value below 1, or a non-numeric one, gives false through AsDouble.
            // Of the rest, only exactly "1" gives true, so "2" returns false.
            string sSQL = string.Format("call getIsCloseMonth({0},{1})", CloseYMD, 1);

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sSQL);
            if (ds == null || Common.AsDouble(ds.Tables[0].Rows[0][0]) < 1)
            {
                return false;
            }

            if (ds.Tables[0].Rows[0].ItemArray[0].ToString().Equals("1"))
                return true;

            return false;
        }

        /// <summary>
        /// 해당 수치월로 월고정 여부
        /// </summary>
        /// <param name="CloseYMD"></param>
        /// <param name="sType"></param>
        /// <returns></returns>
        public static bool ISClosingFixedFromMonth(object CloseYMD, string sType)
        {
            // Same checks as ISClosingFromMonth with mode 1, against getIsCloseMonth_Fixed: one
            // row is required, values below 1 give false and only "1" gives true.
            string sSQL = string.Format("call getIsCloseMonth_Fixed({0},{1})", CloseYMD, 1);

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sSQL);
            if (ds == null || Common.AsDouble(ds.Tables[0].Rows[0][0]) < 1)
            {
                return false;
            }

            if (ds.Tables[0].Rows[0].ItemArray[0].ToString().Equals("1"))
                return true;

            return false;
        }

        /// <summary>
        /// 해당 수치월로 원가계산 마감 여부
        /// </summary>
        /// <param name="CloseYMD"></param>
        /// <param name="sType"></param>
        /// <returns></returns>
        public static bool ISClosingCostFromMonth(object CloseYMD, string sType)
        {
            // Same checks against getIsCloseMonth_Cost.
            string sSQL = string.Format("call getIsCloseMonth_Cost({0},{1})", CloseYMD, 1);

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sSQL);
            if (ds == null || Common.AsDouble(ds.Tables[0].Rows[0][0]) < 1)
            {
                return false;
            }

            if (ds.Tables[0].Rows[0].ItemArray[0].ToString().Equals("1"))
                return true;

            return false;
        }

        /// <summary>
        /// 월고정 여부
        /// </summary>
        /// <param name="CloseYMD"></param>
        /// <returns></returns>
        public static bool ISClosedMomthFixed(object CloseYMD)
        {
            // Queries closingmonth_info_fixed directly instead of through a procedure. Any row
            // with the given close_ymd and ISCLOSE '1' means true; a null DataSet gives false.
            string sSQL = string.Format("select CLOSE_YMD from closingmonth_info_fixed where close_ymd = '{0}'  and ISCLOSE ='1' ;", EscapeSql(CloseYMD));

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sSQL);
            if (ds == null || ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 원가계산 마감 여부
        /// </summary>
        /// <param name="CloseYMD"></param>
        /// <returns></returns>
        public static bool ISClosedMomthCost(object CloseYMD)
        {
            // Same lookup in closingmonth_info_cost.
            string sSQL = string.Format("select CLOSE_YMD from closingmonth_info_cost where close_ymd = '{0}'  and ISCLOSE ='1' ;", EscapeSql(CloseYMD));

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sSQL);
            if (ds == null || ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion
        #endregion

        #region 공통 함수

        #region SQL 값 처리

        /// <summary>
        /// SQL 문자열 값 이스케이프
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(object value)
        {
            // Null becomes an empty string, so a query built with it compares against ''.
            if (value == null)
                return string.Empty;

            // Backslashes are doubled first, because doubling after escaping quotes would also
            // double the backslashes added for them. For example, it's\x becomes it\'s\\x, so
            // quotes arrive in the SQL text as \' and \".
            return value.ToString().Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }

        #endregion

        #region 마감 여부 체크

        /// <summary>
        /// 마감 여부 체크 (YYYYMM)
        /// </summary>
        /// <param name="YearMonth"></param>
        /// <returns></returns>
        public static bool IsClosed(string YearMonth)
        {
            // Blank input returns false silently. Input of any other length than six shows a
            // message and returns false. Only a six-character value reaches the IsClosed
            // procedure, and only xISCLOSE equal to "1" in its first row returns true.
            if (StringUtil.IsNullOrWhiteSpace(YearMonth))
            {
                return false;
            }
            else
            {
                if (!StringUtil.IsNullOrWhiteSpace(YearMonth) && YearMonth.Length != 6)
                {
                    // The example in the message is the current year followed by the month padded
                    // with the "0#" format, so month 3 shows as 03.
                    BaseSingleton<Ne_MessageBox>.Instance.show("6자리로 입력하세요!\r\n예) " + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("0#"), "info");
                    return false;
                }


                // The yyyyMM text is escaped and quoted before it reaches the procedure.
                string isSQL = string.Format("call IsClosed('{0}')", EscapeSql(YearMonth));

                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(isSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    if ("1" == dt.Rows[0]["xISCLOSE"].ToString())
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 월고정 여부 체크 (YYYYMM)
        /// </summary>
        /// <param name="YearMonth"></param>
        /// <returns></returns>
        public static bool IsClosed_Fixed(string YearMonth)
        {
            // Same flow as IsClosed, with the IsClosed_Fixed procedure.
            if (StringUtil.IsNullOrWhiteSpace(YearMonth))
            {
                return false;
            }
            else
            {
                if (!StringUtil.IsNullOrWhiteSpace(YearMonth) && YearMonth.Length != 6)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show("6자리로 입력하세요!\r\n예) " + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("0#"), "info");
                    return false;
                }

                string isSQL = string.Format("call IsClosed_Fixed('{0}')", EscapeSql(YearMonth));

                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(isSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    if ("1" == dt.Rows[0]["xISCLOSE"].ToString())
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 원가계산 마감 여부 체크 (YYYYMM)
        /// </summary>
        /// <param name="YearMonth"></param>
        /// <returns></returns>
        public static bool IsClosed_Cost(string YearMonth)
        {
            // Same flow as IsClosed, with the IsClosed_Cost procedure.
            if (StringUtil.IsNullOrWhiteSpace(YearMonth))
            {
                return false;
            }
            else
            {
                if (!StringUtil.IsNullOrWhiteSpace(YearMonth) && YearMonth.Length != 6)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show("6자리로 입력하세요!\r\n예) " + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("0#"), "info");
                    return false;
                }

                string isSQL = string.Format("call IsClosed_Cost('{0}')", EscapeSql(YearMonth));

                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(isSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    if ("1" == dt.Rows[0]["xISCLOSE"].ToString())
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion

        #region 신규 거래처, 제품코드, 원가코드 등록 순번
        /// <summary>
        /// 거래처, 제품코드, 원가코드 시 순번확인
        /// </summary>
        /// <param name="ChitCode"></param>
        /// <returns></returns>
        public static string GetMAXCode(string ChitCode)
        {
            // Returns an empty string when getCD_info gives no row. Otherwise the first cell is
            // the next number, and the result is VarUSERSN-ChitCode-number. When an old database
            // is paired, that number is compared with cdgen_info.MAX_CD read through the other
            // type_DB prefix. If the current number is not greater, old MAX_CD plus one is used
            // and written back: current 15 and old 20 give 21 and MAX_CD '21', while current 25
            // and old 20 keep 25 with no update.
            string rtn = string.Empty;

            string isSQL = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getCD_info", ChitCode);

            DataTable dtMax = null;

            dtMax = BaseSingleton<Net_Procedur>.Instance.executeTable(isSQL);

            if (dtMax != null && dtMax.Rows.Count > 0)
            {
                rtn = string.Format("{0}-{1}-{2}", VarUSERSN, ChitCode, dtMax.Rows[0][0].ToString());

                if (isHave200 && isHaveOldDB)
                {
                    // type_DB is a shared prefix on the DBConnectManager singleton that every
                    // following query uses. The original value is saved here and restored in both
                    // catch and finally, so later queries do not stay on the other database.
                    string orgDB = BaseSingleton<DBConnectManager>.Instance.type_DB;
                    try
                    {
                        String strSQL = string.Format("SELECT MAX_CD FROM cdgen_info WHERE TYPE_CD = '{0}';", EscapeSql(ChitCode));
                        DataTable dtMax_Old = null;

                        // Each branch sets one prefix for the read, then sets the opposite one.
                        // The UPDATE below therefore runs under the prefix chosen after the read,
                        // before finally puts orgDB back.
                        if (is200)
                        {
                            BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;
                            dtMax_Old = BaseSingleton<Net_Procedur>.Instance.executeTable(strSQL);

                            BaseSingleton<DBConnectManager>.Instance.type_DB = "c200_";
                        }
                        else
                        {
                            BaseSingleton<DBConnectManager>.Instance.type_DB = "c200_";
                            dtMax_Old = BaseSingleton<Net_Procedur>.Instance.executeTable(strSQL);

                            BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;
                        }

                        if (dtMax_Old != null && dtMax_Old.Rows.Count > 0)
                        {
                            int newMax = StringEx.ToInt32(dtMax.Rows[0][0].ToString());

                            // The comparison is inclusive, so equal numbers also move to old
                            // MAX_CD plus one. Both cells are parsed as text through
                            // StringEx.ToInt32.
                            if (StringEx.ToInt32(dtMax.Rows[0][0].ToString()) <= StringEx.ToInt32(dtMax_Old.Rows[0][0].ToString()))
                            {
                                newMax = StringEx.ToInt32(dtMax_Old.Rows[0][0].ToString()) + 1;

                                string UPDATE_SQL = string.Format("UPDATE cdgen_info SET MAX_CD = '{0}' WHERE TYPE_CD = '{1}';", newMax.ToString(), EscapeSql(ChitCode));
                                BaseSingleton<Net_Procedur>.Instance.executeTable(UPDATE_SQL);
                            }

                            rtn = string.Format("{0}-{1}-{2}", VarUSERSN, ChitCode, newMax.ToString());
                        }
                    }
                    catch (Exception err)
                    {
                        // On an exception, rtn keeps the code built from the first number, and the
                        // message is shown and traced; finally restores type_DB again.
                        BaseSingleton<DBConnectManager>.Instance.type_DB = orgDB;

                        BaseSingleton<Ne_MessageBox>.Instance.show(err.Message, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"));
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, err.Message);
                    }
                    finally
                    {
                        BaseSingleton<DBConnectManager>.Instance.type_DB = orgDB;
                    }
                }
                else if (isHave133 && isHaveOldDB)
                {
                    // Same pairing logic as above for the other database family, using the c133_
                    // prefix and the is133 flag.
                    string orgDB = BaseSingleton<DBConnectManager>.Instance.type_DB;
                    try
                    {
                        String strSQL = string.Format("SELECT MAX_CD FROM cdgen_info WHERE TYPE_CD = '{0}';", EscapeSql(ChitCode));
                        DataTable dtMax_Old = null;

                        if (is133)
                        {
                            BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;
                            dtMax_Old = BaseSingleton<Net_Procedur>.Instance.executeTable(strSQL);

                            BaseSingleton<DBConnectManager>.Instance.type_DB = "c133_";
                        }
                        else
                        {
                            BaseSingleton<DBConnectManager>.Instance.type_DB = "c133_";
                            dtMax_Old = BaseSingleton<Net_Procedur>.Instance.executeTable(strSQL);

                            BaseSingleton<DBConnectManager>.Instance.type_DB = string.Empty;
                        }

                        if (dtMax_Old != null && dtMax_Old.Rows.Count > 0)
                        {
                            int newMax = StringEx.ToInt32(dtMax.Rows[0][0].ToString());

                            if (StringEx.ToInt32(dtMax.Rows[0][0].ToString()) <= StringEx.ToInt32(dtMax_Old.Rows[0][0].ToString()))
                            {
                                newMax = StringEx.ToInt32(dtMax_Old.Rows[0][0].ToString()) + 1;

                                string UPDATE_SQL = string.Format("UPDATE cdgen_info SET MAX_CD = '{0}' WHERE TYPE_CD = '{1}';", newMax.ToString(), EscapeSql(ChitCode));
                                BaseSingleton<Net_Procedur>.Instance.executeTable(UPDATE_SQL);
                            }

                            rtn = string.Format("{0}-{1}-{2}", VarUSERSN, ChitCode, newMax.ToString());
                        }
                    }
                    catch (Exception err)
                    {
                        BaseSingleton<DBConnectManager>.Instance.type_DB = orgDB;

                        BaseSingleton<Ne_MessageBox>.Instance.show(err.Message, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"));
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, err.Message);
                    }
                    finally
                    {
                        BaseSingleton<DBConnectManager>.Instance.type_DB = orgDB;
                    }
                }
            }

            // Only the rows of the local table are cleared; rtn was already built from them.
            if (dtMax != null)
                dtMax.Clear();

            return rtn;
        }

        #endregion

        #region 거래처

        /// <summary>
        /// 거래처명
        /// </summary>
        /// <param name="customer_cd"></param>
        /// <returns></returns>
        public static string GetCustomerNM(string customer_cd)
        {
            // Only the empty string is skipped; null still goes into the query. The name comes
            // from getEtcData_info with code Q3_COMPANY_NM in the configured language: the first
            // cell of the first row, or empty when nothing is found.
            string rtn = string.Empty;

            if (string.Empty != customer_cd)
            {
                string isSQL = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info",  (int)EtcDataCode.Q3_COMPANY_NM, BaseSingleton<Config>.Instance.configData.languages, customer_cd, string.Empty, string.Empty);

                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(isSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    rtn = dt.Rows[0][0].ToString();
                }
            }

            return rtn;
        }

        /// <summary>
        /// 제품명
        /// </summary>
        /// <param name="product_cd"></param>
        /// <returns></returns>
        public static string GetProductNM(string product_cd)
        {
            // Same lookup with code Q3_PRODUCT_NM.
            string rtn = string.Empty;

            if (string.Empty != product_cd)
            {
                string isSQL = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info",  (int)EtcDataCode.Q3_PRODUCT_NM, BaseSingleton<Config>.Instance.configData.languages, product_cd, string.Empty, string.Empty);

                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(isSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    rtn = dt.Rows[0][0].ToString();
                }
            }

            return rtn;
        }

        /// <summary>
        /// 거래처 주소
        /// </summary>
        /// <param name="customer_cd"></param>
        /// <returns></returns>
        public static string GetCustomerAddress(string customer_cd)
        {
            // Same lookup with code Q3_COMPANY_ADD_NM.
            string rtn = string.Empty;

            if (string.Empty != customer_cd)
            {
                string isSQL = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info",  (int)EtcDataCode.Q3_COMPANY_ADD_NM, BaseSingleton<Config>.Instance.configData.languages, customer_cd, string.Empty, string.Empty);

                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(isSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    rtn = dt.Rows[0][0].ToString();
                }
            }

            return rtn;
        }

        /// <summary>
        /// 거래처 사업자번호
        /// </summary>
        /// <param name="customer_cd"></param>
        /// <returns></returns>
        public static string GetCustomerTax(string customer_cd)
        {
            string rtn = string.Empty;

            if (string.Empty != customer_cd)
            {
                // Direct query that skips soft-deleted customers (ISDEL null or anything but '1').
                // The first selected column, TAX, is returned, or empty when no row matches.
                string sSQL = "SELECT TAX_CD as TAX , CUSTOMER_CD as CD FROM customer_info where (ISDEL IS NULL OR ISDEL != '1') AND CUSTOMER_CD = '" + EscapeSql(customer_cd) + "';";

                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(sSQL);

                if (dt != null && dt.Rows.Count > 0)
                {
                    rtn = dt.Rows[0][0].ToString();
                }
            }

            return rtn;
        }

        /// <summary>
        /// 거래처 정보
        /// </summary>
        /// <param name="customer_cd"></param>
        /// <returns></returns>
        public static DataTable GetCustomer_Info(string customer_cd)
        {
            // An empty code returns a new DataTable with no columns. Otherwise the result of
            // executeTable is returned as-is, and it may be null, which the null checks elsewhere
            // in this class allow for.
            DataTable rtn = new DataTable();

            if (string.Empty != customer_cd)
            {
                string sSQL = "SELECT CUSTOMER_CD, CUSTOMER_NM, CUSTOMER_NM_EN, CUSTOMER_NM_KOR, CUSTOMER_USER_CD, TAX_CD FROM customer_info where (ISDEL IS NULL OR ISDEL != '1') AND CUSTOMER_CD = '" + EscapeSql(customer_cd) + "';";
                rtn = BaseSingleton<Net_Procedur>.Instance.executeTable(sSQL);
            }

            return rtn;
        }
        #endregion

        #region 금액표시단위

        /// <summary>
        /// 금액표시단위
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToCurrency(double value)
        {
            // "C0" with currThreadFormat uses the UI culture's group separators, no decimals and
            // no symbol. 1234567.6 gives "1,234,568" with en-US separators and "1.234.568" with
            // vi-VN ones.
            return value.ToString("C0", currThreadFormat);
        }

        /// <summary>
        /// 금액표기단위 (오버로딩)
        /// </summary>
        /// <param name="value"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        public static string ToCurrency(double value, System.Globalization.NumberFormatInfo provider)
        {
            // With no provider, a fresh NumberFormatInfo takes its decimal and group separators
            // from the thread's CurrentCulture, not the UI culture the other overloads use, and an
            // empty symbol.
            if (provider == null)
            {
                provider = new System.Globalization.NumberFormatInfo();
                provider.NumberDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                provider.NumberGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
                provider.CurrencySymbol = "";
            }

            return value.ToString("C0", provider);
        }

        /// <summary>
        /// 금액표기단위 (오버로딩)
        /// </summary>
        /// <param name="value"></param>
        /// <param name="usingPoint"></param>
        /// <returns></returns>
        public static string ToCurrency(double value, bool usingPoint)
        {
            // An explicit precision in "C" overrides the CurrencyDecimalDigits of 0 set by
            // currThreadFormat. With NUMBER_DIGIT 2, 1234.5 gives "1,234.50"; without usingPoint
            // it gives "1,235".
            if(usingPoint)
                return value.ToString("C" + NUMBER_DIGIT, currThreadFormat);
            else
                return value.ToString("C0", currThreadFormat);
        }

        #endregion

        #region 은행명

        /// <summary>
        /// 은행명
        /// </summary>
        /// <param name="bank_cd"></param>
        /// <returns></returns>
        public static string GetBankNM(string bank_cd)
        {
            string rtn = string.Empty;

            if (string.Empty != bank_cd)
            {
                // Same getEtcData_info lookup as the customer name, with code C2_BANK_PAN_NM.
                string isSQL = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info",  (int)EtcDataCode.C2_BANK_PAN_NM, BaseSingleton<Config>.Instance.configData.languages, bank_cd, string.Empty, string.Empty);

                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(isSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    rtn = dt.Rows[0][0].ToString();
                }
            }

            return rtn;
        }

        #endregion

        #region 메뉴스트립 단축키 세팅


        /// <summary>
        /// 메뉴스트립 단축키 문자열설정
        /// </summary>
        /// <param name="mItems"></param>
        /// <param name="startIndex"></param>
        public static void SetMenuStripCaption(ToolStripItemCollection mItems, int startIndex)
        {
            // Gives each enabled menu item an access key, taking letters from menuCode in order.
            // Top-level items (startIndex 0) get "Caption (&A)" and deeper items "[&A]Caption".
            // The & makes WinForms underline the letter and open the item with Alt plus that
            // letter. Each submenu starts its own letters from A again.
            int index = 0;
            int newIndex = 1 + startIndex;

            // N is absent from the list, and F is skipped below because TSFile always takes &F,
            // leaving 24 letters per level. Past the last letter, the index lookup throws and the
            // empty catch swallows it. That item and every later non-TSFile item on the level keep
            // their text, and their submenus are not visited.
            List<string> menuCode = new List<string>() { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

            // OfType plus the exact type check below pass over separators, other item kinds and
            // subclasses of ToolStripMenuItem. Disabled items are skipped before they take a
            // letter, so their submenus keep their captions too.
            foreach (ToolStripMenuItem item in mItems.OfType<ToolStripMenuItem>())
            {
                if (item.GetType() != typeof(ToolStripMenuItem)) continue;

                try
                {
                    if (!item.Enabled)
                    {
                        continue;
                    }

                    if (item.Name == "TSFile") item.Text = BaseSingleton<LanguageManager>.Instance.getLanguage(item.Name) + " (&F)";
                    else
                    {
                        if (menuCode[index].Equals("F")) index += 1;

                        if (startIndex == 0)
                            item.Text = BaseSingleton<LanguageManager>.Instance.getLanguage(item.Name) + " (&" + menuCode[index] + ")";
                        else
                            item.Text = "[&" + menuCode[index] + "]" + BaseSingleton<LanguageManager>.Instance.getLanguage(item.Name);

                        index += 1;
                    }

                    if (item.DropDownItems.Count > 0)
                    {
                        // newIndex starts at startIndex + 1 and grows by one per submenu, so
                        // nested calls always get a non-zero startIndex and use the bracket form.
                        SetMenuStripCaption(item.DropDownItems, newIndex++);
                    }

                }
                catch { }
            }
        }

        #endregion

        #region 라이선스 관련

        /// <summary>
        /// 라이선스 체크
        /// </summary>
        public static bool CheckLic() {

            // Reads the license row for companyCD through isActive on the manager database and
            // maps LIC_TYPE. Paid and free licenses jump to the DONE case, which reads the dates
            // and returns true unless VarLicEnd is before today. In that case setlicense is called
            // with LIC_CD and the company, VarLicenseType becomes LIC_EXPIRED and the result is
            // false. Stopped, unknown or missing licenses give false.
            bool rtn = false;

            try {
                // companyCD is placed without quotes, so it must be numeric.
                string Query = "call isActive(" + BaseSingleton<Config>.Instance.configData.companyCD + ")";
                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Query, Net_DB.Net_DB_Manager);

                if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {

                    DataRow licInfo = ds.Tables[0].Rows[0];

                    switch((license_type)StringEx.ToInt32(licInfo["LIC_TYPE"].ToString())) {
                        case license_type.LIC_PAID:

                            VarLicenseType = "LIC_PAID";
                            // goto case lets paid and free licenses share DONE's date checks. A
                            // row whose LIC_TYPE is DONE itself also lands there and leaves
                            // VarLicenseType unchanged.
                            goto case license_type.DONE;

                        case license_type.LIC_FREE:

                            VarLicenseType = "LIC_FREE";
                            goto case license_type.DONE;

                        case license_type.LIC_STOP:

                            VarLicenseType = "LIC_STOP";
                            // A database null is DBNull, not null, and its ToString is empty, so a
                            // STOP_MSG with no message also yields an empty VarSTOPMSG here.
                            if(licInfo["STOP_MSG"] != null)
                                VarSTOPMSG = licInfo["STOP_MSG"].ToString().Trim();
                            else
                                VarSTOPMSG = string.Empty;

                            break;

                        case license_type.DONE:

                            // Convert.ToDateTime parses with the current culture. An empty END_YMD
                            // leaves VarLicEnd at its previous value; on a first call that is
                            // DateTime's default year 1, which is before today and so counts as
                            // expired.
                            if(string.Empty != licInfo["BEGIN_YMD"].ToString())
                                VarLicBegin = Convert.ToDateTime(licInfo["BEGIN_YMD"].ToString());
                            if(string.Empty != licInfo["END_YMD"].ToString())
                                VarLicEnd = Convert.ToDateTime(licInfo["END_YMD"].ToString());

                            rtn = true;

                            if(VarLicEnd < DateTime.Today) {

                                // 사용기간만료 update
                                int licCD = int.Parse(licInfo["LIC_CD"].ToString());
                                VarLicenseType = "LIC_EXPIRED";

                                BaseSingleton<Net_Procedur>.Instance.execute("call setlicense(" + licCD + ",'" + BaseSingleton<Config>.Instance.configData.companyCD + "')", Net_DB.Net_DB_Manager);

                                rtn = false;
                            }
                            break;

                        default:

                            VarLicenseType = "LIC_NOT";
                            break;
                    }
                }
                else{
                    VarLicenseType = "LIC_NOT";
                }
            } catch(Exception ex) {

                // The exception is shown and traced as a warning, and the method returns whatever
                // rtn held at that moment.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.WARNING, ex.Message);
            }

            return rtn;
        }

        #endregion

        #region 시스템 국가별 세팅 (통합화면만 적용)

        /// <summary>
        /// 국가별 텍스트박스 출력포멧 세팅
        /// </summary>
        /// <param name="isMonth"></param>
        /// <param name="arrDT"></param>
        public static void SetDataTimePickerofCountry(bool isMonth, params DateTimePicker[] arrDT)
        {
            // VIET and ENG both use day-first formats; every other language uses year-first with
            // dashes, and isMonth drops the day part. Format has to be Custom for CustomFormat to
            // take effect.
            if (BaseSingleton<Config>.Instance.configData.languages == "VIET")
            {
                foreach (DateTimePicker dt in arrDT)
                {
                    if (isMonth) dt.CustomFormat = "MM/yyyy";
                    else dt.CustomFormat = "dd/MM/yyyy";

                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
            else if (BaseSingleton<Config>.Instance.configData.languages == "ENG")
            {
                foreach (DateTimePicker dt in arrDT)
                {
                    if (isMonth) dt.CustomFormat = "MM/yyyy";
                    else dt.CustomFormat = "dd/MM/yyyy";

                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
            else
            {
                foreach (DateTimePicker dt in arrDT)
                {
                    if (isMonth) dt.CustomFormat = "yyyy-MM";
                    else dt.CustomFormat = "yyyy-MM-dd";

                    dt.Format = DateTimePickerFormat.Custom;
                }
            }
        }

        /// <summary>
        /// Builds the text from the date parts, so nothing is zero-padded; "{00}" and "{01}" are
        /// just indexes 0 and 1. Day 5 of month 3 gives "5/3/" plus the year for VIET and ENG, and
        /// the year followed by "-3-5" for other languages. With isMonth the results are "3/" plus
        /// the year, or the year plus "-3".
        /// </summary>
        public static string SetDateOfCountry(bool isMonth, DateTime dtValue)
        {
            string strDate = string.Empty;

            if (BaseSingleton<Config>.Instance.configData.languages == "VIET")
            {
                if (isMonth)  // 월만 포멧
                    strDate = string.Format("{00}/{01}", dtValue.Month, dtValue.Year);
                else
                    strDate = string.Format("{00}/{01}/{2}", dtValue.Day, dtValue.Month, dtValue.Year);
            }
            else if (BaseSingleton<Config>.Instance.configData.languages == "ENG")
            {
                if (isMonth)  // 월만 포멧
                    strDate = string.Format("{00}/{01}", dtValue.Month, dtValue.Year);
                else
                    strDate = string.Format("{0}/{1}/{2}", dtValue.Day, dtValue.Month, dtValue.Year);
            }
            else
            {
                if (isMonth)
                    strDate = string.Format("{01}-{00}", dtValue.Month, dtValue.Year);
                else
                    strDate = string.Format("{2}-{01}-{00}", dtValue.Day, dtValue.Month, dtValue.Year);
            }

            return strDate;
        }

        #endregion

        #region 월별 마감/고정 정보

        /// <summary>
        /// 월마감 정보
        /// </summary>
        /// <param name="strYear"></param>
        /// <returns></returns>
        public static DataTable getClosedMonth(string strYear)
        {
            // An empty year returns null without a query. Callers such as GetLastClosingMonthInfo
            // read Rows at once, so they need a non-empty year. The rows carry close_ymd, which
            // that method reads as yyyyMM.
            DataTable closeInfo = null;

            if (string.Empty != strYear)
            {
                string Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", (int)EtcDataCode.Closemonth_Year, BaseSingleton<Config>.Instance.configData.languages, strYear, string.Empty, string.Empty);
                closeInfo = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
            }

            return closeInfo;
        }

        // 월고정
        public static DataTable getClosedMonth_Fixed(string strYear)
        {
            // Same as getClosedMonth, with code Closemonth_Year_Fixed.
            DataTable closeInfo = null;

            if (string.Empty != strYear)
            {
                string Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", (int)EtcDataCode.Closemonth_Year_Fixed, BaseSingleton<Config>.Instance.configData.languages, strYear, string.Empty, string.Empty);
                closeInfo = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
            }

            return closeInfo;
        }

        // 월원가계산 마감
        public static DataTable getClosedMonth_Cost(string strYear)
        {
            // Same as getClosedMonth, with code Closemonth_Cost.
            DataTable closeInfo = null;

            if (string.Empty != strYear)
            {
                string Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", (int)EtcDataCode.Closemonth_Cost, BaseSingleton<Config>.Instance.configData.languages, strYear, string.Empty, string.Empty);
                closeInfo = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
            }

            return closeInfo;
        }

        #endregion

        #region 외화명 (외화관리에서 사용)
        /// <summary>
        /// 외화명
        /// </summary>
        /// <returns></returns>
        public static List<string> GetForeignCurrencyName()
        {
            // The order USD, KRW, EUR, HKD, JPY, SGD matches getStartIndexforFC, which steps by
            // two in the same order.
            return new List<string>() {
                BaseSingleton<LanguageManager>.Instance.getLanguage("FC_USD"),     // 미국달러
                BaseSingleton<LanguageManager>.Instance.getLanguage("FC_KRW"),    // 대한민국원
                BaseSingleton<LanguageManager>.Instance.getLanguage("FC_EUR"),    // 유로
                BaseSingleton<LanguageManager>.Instance.getLanguage("FC_HKD"),    // 홍콩달러
                BaseSingleton<LanguageManager>.Instance.getLanguage("FC_JPY"),    // 일본 엔화
                BaseSingleton<LanguageManager>.Instance.getLanguage("FC_SGD")     // 싱가폴 달러
            };
        }
        #endregion

        #region 계기초 잔액입력

        /// <summary>
        /// 계기초 잔액/보조 잔액 입력
        /// </summary>
        /// <param name="obType">0.계기초잔액입력,1.계정개설,2.계정과목코드변경,3.계정과목명변경,4.결산반영,5. 전표잔액조회,6.전표수정,7.전표삭제,8.계산서등록,9.계산서수정,10.계산서삭제,11.유형자산신규등록,12.유형자산수정,13.무형자산신규등록,14.무형자산수정</param>
        /// <returns></returns>
        public static DataTable getOpeningBalance(OpeningInputType obType)
        {
            // Builds the pcsOpeningBalance call with the company, language, STAY_PREVIOUS, the
            // given type, an empty account, the user and the decision code, followed by zero
            // amounts. GetLastClosingMonthInfo calls it with ACCOUNT_OPEN and tests Rows.Count,
            // which needs a non-null result. Any exception is shown, traced and turned into null.
            DataTable rtn = null;

            try
            {
                String SQL = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("pcsOpeningBalance",
                    BaseSingleton<Config>.Instance.configData.companyCD,
                    BaseSingleton<Config>.Instance.configData.languages,
                    (int)OpeningInputType.STAY_PREVIOUS,
                    (int)obType,
                    string.Empty,
                    0d,
                    0d,
                    BaseSingleton<Config>.Instance.configData.userID,
                    BaseSingleton<GlobalData>.Instance.data.decision,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d,
                    0d);

                rtn = BaseSingleton<Net_Procedur>.Instance.executeTable(SQL);
            }
            catch (Exception err)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(err.Message, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"));
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, err.Message);

                return null;
            }

            return rtn;
        }

        /// <summary>
        /// 계기초 잔액/보조 잔액 입력 //계정별 보조 여부 체크 
        /// </summary>
        /// <param name="obType">0.계기초잔액입력,1.계정개설,2.계정과목코드변경,3.계정과목명변경,4.결산반영,5. 전표잔액조회,6.전표수정,7.전표삭제,8.계산서등록,9.계산서수정,10.계산서삭제,11.유형자산신규등록,12.유형자산수정,13.무형자산신규등록,14.무형자산수정</param>
        /// <param name="AccCD"></param>
        /// <returns></returns>
        public static DataTable getOpeningBalance(OpeningInputType obType, string AccCD)
        {
            // Calls the Net_PcsOpeningBalance define on the company database directly. It passes
            // DBNull where the overload above passes an empty account and the decision code, and
            // errors are handled the same way.
            DataTable rtn = null;

            try
            {
                rtn = BaseSingleton<Net_Procedur>.Instance.executeTable(
                    Net_Define.Net_PcsOpeningBalance,
                    Net_DB.Net_DB_Company,
                    BaseSingleton<Config>.Instance.configData.companyCD,
                    BaseSingleton<Config>.Instance.configData.languages,
                    (int)OpeningInputType.STAY_PREVIOUS,
                    (int)obType,
                    DBNull.Value,
                    0d,
                    0d,
                    BaseSingleton<Config>.Instance.configData.userID,
                    DBNull.Value,
                    0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d);
            }
            catch (Exception err)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(err.Message, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"));
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, err.Message);

                return null;
            }

            return rtn;
        }

        #endregion

        #region 콤보 너비설정

        /// <summary>
        /// 콤보박스 너비설정 (콤보박스데이터가 DataRowView일 경우)
        /// </summary>
        /// <param name="cbo"></param>
        /// <param name="col"></param>
        public static void setComboBoxDropWidth(ComboBox cbo, int col)
        {
            // Measures each item's column-col text with a throw-away 1x1 bitmap Graphics and the
            // combo's font, adding 10 pixels. The drop-down becomes as wide as the widest result.
            // Items must be DataRowView or the loop cast throws, and an empty combo keeps its
            // width.
            if (cbo.Items.Count > 0)
            {
                Bitmap b = new Bitmap(1, 1);
                Graphics g = Graphics.FromImage(b);

                string txt = string.Empty;
                int nWidth = 0;
                int nMaxWidth = 0;

                foreach (DataRowView data in cbo.Items)
                {
                    txt = data.Row.ItemArray[col].ToString();
                    nWidth = Convert.ToInt32(g.MeasureString(txt, cbo.Font).Width) + 10;

                    if (nWidth > nMaxWidth)
                        nMaxWidth = nWidth;
                }

                cbo.DropDownWidth = nMaxWidth;
            }
        }

        /// <summary>
        /// 체크콤보박스 드롭다운 너비 계산 (데이터가 DataView일 경우)
        /// </summary>
        /// <param name="checkedCombobox"></param>
        /// <returns></returns>
        public static int setCheckedComboBoxWidth(CheckedComboBoxEdit checkedCombobox)
        {
            // Returns 0 when the data source is not a DataView. Otherwise it measures column 0,
            // the display column that SetCheckedComboBox sets, and adds 30 pixels to the widest
            // text.
            DataView dv = checkedCombobox.Properties.DataSource as DataView;

            int nWidth = 0;
            int nMaxWidth = 0;

            if (dv != null)
            {
                Graphics g = Graphics.FromImage(new Bitmap(1, 1));

                string txt = string.Empty;

                for (int i = 0; i < dv.Count; i++)
                {
                    DataRowView data = dv[i];
                    txt = data.Row.ItemArray[0].ToString();
                    nWidth = Convert.ToInt32(g.MeasureString(txt, checkedCombobox.Font).Width) + 30;

                    if (nWidth > nMaxWidth)
                        nMaxWidth = nWidth;
                }
            }

            return nMaxWidth;
        }

        /// <summary>
        /// 체크콤보데이터 할당 (첫번째 컬럼 표시, 두번째 컬럼 값)
        /// </summary>
        /// <param name="checkedCombobox"></param>
        /// <param name="dtCombo"></param>
        public static void SetCheckedComboBox(CheckedComboBoxEdit checkedCombobox, DataTable dtCombo)
        {
            // Column 0 becomes the display member and column 1 the value member, whatever their
            // names. The popup is as wide as the measured width but never narrower than
            // PopupFormMinSize: measured 180 with a minimum of 150 gives 180, and an empty list
            // gives 150.
            if (dtCombo != null)
            {
                checkedCombobox.DataBindings.Clear();

                DataColumn dcnm = dtCombo.Columns[0];
                checkedCombobox.Properties.DisplayMember = dcnm.ColumnName;
                DataColumn dccd = dtCombo.Columns[1];
                checkedCombobox.Properties.ValueMember = dccd.ColumnName;

                checkedCombobox.Properties.DataSource = dtCombo.DefaultView;

                Size minSize = checkedCombobox.Properties.PopupFormMinSize;
                int nWidth = setCheckedComboBoxWidth(checkedCombobox);
                nWidth = nWidth > minSize.Width ? nWidth : minSize.Width;

                checkedCombobox.Properties.PopupFormSize = new Size(nWidth, minSize.Height);
            }
        }

        #endregion

        #region String형태 일시 전환 (날짜)

        /// <summary>
        /// String형태 일시 전환 Strign : yyyy,M,D 
        /// </summary>
        /// <param name="DT"></param>
        /// <returns></returns>
        public static string DateTimeToString(DateTime DT)
        {
            // Produces yyyyMMdd with month and day padded to two digits, so month 3, day 5 give
            // the year followed by "0305".
            return string.Format("{0}{1}{2}", DT.Year.ToString(), DT.Month.ToString().PadLeft(2, '0'), DT.Day.ToString().PadLeft(2, '0'));
        }

        /// <summary>
        /// String형태 일시 전환 Strign : yyyy,M,D 
        /// </summary>
        /// <param name="DT"></param>
        /// <returns></returns>
        public static string DateTimeToString(Object DT)
        {
            // Convert.ToDateTime parses strings with the current culture and turns null into
            // DateTime.MinValue. That date's year prints unpadded as "1", giving "10101".
            DateTime dt = Convert.ToDateTime(DT);
            return string.Format("{0}{1}{2}", dt.Year.ToString(), dt.Month.ToString().PadLeft(2, '0'), dt.Day.ToString().PadLeft(2, '0'));
        }
        #endregion

        #region 콤보데이터 할당
        /// <summary>
        /// 콤보데이터 할당 (콤보에 표시할 Data에 "예금종류", "계정분류"는 포함 안됨. Data의 Column을 "NM","CD"로 변환)
        /// </summary>
        /// <param name="cbo">ComboBox</param>
        /// <param name="dtCombo">dataTable</param>
        /// <param name="type">전체 / 선택 항목 추가 구분</param>
        public static void SetCombo(ComboBox cbo, DataTable dtCombo, code type)
        {
            // Inserts a placeholder row at index 0 of the caller's table, so calling it twice on
            // one table adds two. Show_All uses CD "ALL"; Please_Select and Done_select use "-1",
            // which CheckValid(txtobject, combo, 1) rejects through its index check. With NM and
            // CD columns present, the combo binds by those names; otherwise column 0 is the text
            // and column 1 the value.
            if (dtCombo != null)
            {
                int nmCdCount = 0, nmOrdinal = 0;

                DataRow dr;

                foreach (DataColumn dc in dtCombo.Columns)
                {
                    if (dc.ColumnName.Equals("NM"))
                    {
                        nmCdCount++;
                        nmOrdinal = dc.Ordinal;
                    }

                    if (dc.ColumnName.Equals("CD"))
                    {
                        nmCdCount++;
                    }
                }

                // Both names must be present. Otherwise nmOrdinal stays 0, which matches column 0
                // as the text in the else branch, and that ordinal is passed to
                // setComboBoxDropWidth.
                if (nmCdCount == 2)
                {
                    switch (type)
                    {
                        case code.Show_All:
                            dr = dtCombo.NewRow();
                            dr["NM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("ShowAll");   //표시
                            dr["CD"] = "ALL";
                            dtCombo.Rows.InsertAt(dr, 0);
                            break;

                        case code.Please_Select:
                            dr = dtCombo.NewRow();
                            dr["NM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("plzsel");   //표시
                            dr["CD"] = "-1";
                            dtCombo.Rows.InsertAt(dr, 0);
                            break;

                        case code.Done_select:
                            dr = dtCombo.NewRow();
                            dr["NM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("DONSEL");   //표시
                            dr["CD"] = "-1";
                            dtCombo.Rows.InsertAt(dr, 0);
                            break;
                    }

                    DataColumn dcnm = dtCombo.Columns["NM"];
                    cbo.DisplayMember = dcnm.ColumnName;
                    DataColumn dccd = dtCombo.Columns["CD"];
                    cbo.ValueMember = dccd.ColumnName;
                }
                else
                {
                    switch (type)
                    {
                        case code.Show_All:
                            dr = dtCombo.NewRow();
                            dr[0] = BaseSingleton<LanguageManager>.Instance.getLanguage("ShowAll");   //표시
                            dr[1] = "ALL";
                            dtCombo.Rows.InsertAt(dr, 0);
                            break;

                        case code.Please_Select:
                            dr = dtCombo.NewRow();
                            dr[0] = BaseSingleton<LanguageManager>.Instance.getLanguage("plzsel");   //표시
                            dr[1] = "-1";
                            dtCombo.Rows.InsertAt(dr, 0);
                            break;

                        case code.Done_select:
                            dr = dtCombo.NewRow();
                            dr[0] = BaseSingleton<LanguageManager>.Instance.getLanguage("DONSEL");   //표시
                            dr[1] = "-1";
                            dtCombo.Rows.InsertAt(dr, 0);
                            break;
                    }

                    DataColumn dcnm = dtCombo.Columns[0];
                    cbo.DisplayMember = dcnm.ColumnName;
                    DataColumn dccd = dtCombo.Columns[1];
                    cbo.ValueMember = dccd.ColumnName;
                }

                // Binding to the unsorted DefaultView keeps the placeholder first. The width is
                // measured after binding because setComboBoxDropWidth walks cbo.Items.
                cbo.DataSource = dtCombo.DefaultView;
                setComboBoxDropWidth(cbo, nmOrdinal);

            }
        }
        #endregion

        #region 숫자 체크

        /// <summary>
        /// 입력 값에 문자 또는 특수문자를 포함하는지 없는지 체크 (1:인경우만 true)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static bool IsNumberic(Object param)
        {
            // Null and the empty string count as numeric. Commas and dots are skipped wherever
            // they appear, so "1,2.3" and "..." pass, while "-5" fails because '-' is not a number
            // character. Char.IsNumber also accepts Unicode number characters beyond 0-9.
            if (param != null)
            {
                for (int i = 0; i < param.ToString().Length; i++)
                {
                    if ((param.ToString().Substring(i, 1) == ",") || (param.ToString().Substring(i, 1) == "."))
                    {
                        continue;
                    }
                    else
                    {
                        if (!Char.IsNumber(param.ToString(), i))
                            return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region 언어변환

        /// <summary>
        /// 변경된 언어에 맞게 Form의 Control의 텍스트 변경
        /// </summary>
        /// <param name="ctrls"></param>
        public static void UpdateUI(Control.ControlCollection ctrls)
        {
            // Only controls whose exact type is Label, Button or RadioButton are translated, with
            // the control name as the language key. If that lookup throws, the current text is
            // tried as the key. Only the given collection is visited, not nested containers, and
            // SortControl then always runs.
            foreach (Control ctrl in ctrls)
            {
                try
                {
                    if ((typeof(Label) == ctrl.GetType()) || (typeof(Button) == ctrl.GetType()) || (typeof(RadioButton) == ctrl.GetType()))
                    {
                        ctrl.Text = BaseSingleton<LanguageManager>.Instance.getLanguage(ctrl.Name);
                    }
                }
                catch
                {
                    if ((typeof(Label) == ctrl.GetType()) || (typeof(Button) == ctrl.GetType()) || (typeof(RadioButton) == ctrl.GetType()))
                    {
                        ctrl.Text = BaseSingleton<LanguageManager>.Instance.getLanguage(ctrl.Text);
                    }
                }
            }
            SortControl(ctrls);
        }

        /// <summary>
        /// 변경된 언어에 맞게 Form의 Control의 텍스트 변경(오버로딩)
        /// </summary>
        /// <param name="ctrls"></param>
        /// <param name="useSortControls">컨트롤 정렬 사용 여부</param>
        public static void UpdateUI(Control.ControlCollection ctrls, bool useSortControls)
        {
            // Same translation as above. The layout pass runs only when useSortControls is true,
            // and then uses the SortControl overload whose counters never trigger column snapping.
            foreach (Control ctrl in ctrls)
            {
                try
                {
                    if ((typeof(Label) == ctrl.GetType()) || (typeof(Button) == ctrl.GetType()) || (typeof(RadioButton) == ctrl.GetType()))
                    {
                        ctrl.Text = BaseSingleton<LanguageManager>.Instance.getLanguage(ctrl.Name);
                    }
                }
                catch
                {
                    if ((typeof(Label) == ctrl.GetType()) || (typeof(Button) == ctrl.GetType()) || (typeof(RadioButton) == ctrl.GetType()))
                    {
                        ctrl.Text = BaseSingleton<LanguageManager>.Instance.getLanguage(ctrl.Text);
                    }
                }
            }
            if (useSortControls) SortControl(ctrls, useSortControls);
        }

        /// <summary>
        /// 컨트롤 정렬 Call
        /// </summary>
        /// <param name="ctrls"></param>
        public static void SortControl(Control.ControlCollection ctrls)
        {
            // Lays out controls left to right in collection order. Panels and group boxes reset
            // the row and are sent to the back. A control whose name contains "Remove" stays where
            // it is, but the next ordinary control takes its X. Each ordinary control within 10
            // pixels vertically of the row's Y is placed 5 pixels after the previous one. The
            // owner's width becomes the sum of all ordinary widths plus 56.
            int nLoc = 0; // x값 체크
            int maxY = 0;
            int maxX = 0;
            int new_X = 0;
            int x1 = 0;
            int col = 0; // y축 함수 호출 Count
            int lv = 0;
            int removeX = 0; // 이름에 Remove가 포함된 컨트롤의 X 위치

            foreach (Control ctrl in ctrls)
            {
                if (typeof(Panel) == ctrl.GetType() || typeof(GroupBox) == ctrl.GetType())
                {
                    nLoc = 0;
                    ctrl.SendToBack();
                }
                else if (ctrl.Name.IndexOf("Remove") > -1)
                {
                    if (removeX == 0) removeX = ctrl.Location.X;
                }
                else
                {
                    if (removeX > 0)
                    {
                        ctrl.Location = new Point(removeX, ctrl.Location.Y);
                        removeX = 0;
                    }

                    // maxX sums widths instead of tracking the right edge, so the owner width
                    // grows with every control even when they sit on several rows.
                    maxX += ctrl.Width;
                    if (nLoc == 0)
                    {
                        // The first control of a row stays where it is. x1 records the position
                        // just right of it, which is the column later rows snap to.
                        x1 = nLoc = ctrl.Location.X + ctrl.Size.Width + 5;
                        maxY = ctrl.Location.Y;
                    }
                    else
                    {
                        // && binds tighter than ||, so this reads as "same Y, or strictly within
                        // 10 pixels".
                        if (maxY == ctrl.Location.Y || (maxY + 10) > ctrl.Location.Y && (maxY - 10) < ctrl.Location.Y)
                        {
                            // Here lv cycles 0, 1, 2, 3. From the fifth ordinary control on, each
                            // control with lv 0 snaps to x1 and each with lv 2 snaps to new_X, the
                            // X recorded after the second control; buttons never snap. Example: A
                            // at X 10 with width 50, then B (width 60) and C (width 40) on the
                            // same row. This gives x1 65, B at 65, new_X 130, C at 130, and an
                            // owner width of 50+60+40+56 = 206.
                            if (lv == 0 && col > 3 && ctrl.GetType() != typeof(Button)) ctrl.Location = new Point(x1, ctrl.Location.Y);
                            else if (lv == 2 && col > 3 && ctrl.GetType() != typeof(Button)) ctrl.Location = new Point(new_X, ctrl.Location.Y);
                            else ctrl.Location = new Point(nLoc, ctrl.Location.Y);
                            nLoc = ctrl.Location.X + ctrl.Size.Width + 5;
                            if (col == 1) new_X = nLoc;
                        }
                        else
                        {
                            // On a new row the control itself is not moved. Only the next
                            // placement position is reset, to x1 for non-buttons after the fourth
                            // control.
                            if (col > 3 && ctrl.GetType() != typeof(Button)) nLoc = x1;
                            else nLoc = ctrl.Location.X + ctrl.Size.Width + 5;
                            maxY = ctrl.Location.Y;
                        }
                    }
                    if (lv > 2)
                        lv = 0;
                    else
                        lv++;
                    col++;
                }
            }
            ctrls.Owner.Width = maxX + 56;
        }

        /// <summary>
        /// 컨트롤 정렬 Call (오버로딩)
        /// </summary>
        /// <param name="ctrls">control 컬렉션</param>
        /// <param name="useType2">값은 의미 없으며 이전 버전 사용시 사용</param>
        public static void SortControl(Control.ControlCollection ctrls, bool useType2)
        {
            // Same pass as above, except that lv only ever increments and so always equals col.
            // The snapping tests need lv 0 or 2 with col above 3, so they never hold, and same-row
            // controls are always packed after the previous one.
            int nLoc = 0; // x값 체크
            int maxY = 0;
            int maxX = 0;
            int new_X = 0;
            int x1 = 0;
            int col = 0; // y축 함수 호출 Count
            int lv = 0;
            int removeX = 0; // 이름에 Remove가 포함된 컨트롤의 X 위치

            foreach (Control ctrl in ctrls)
            {
                if (typeof(Panel) == ctrl.GetType() || typeof(GroupBox) == ctrl.GetType())
                {
                    nLoc = 0;
                    ctrl.SendToBack();
                }
                else if (ctrl.Name.IndexOf("Remove") > -1)
                {
                    if (removeX == 0) removeX = ctrl.Location.X;
                }
                else
                {
                    if (removeX > 0)
                    {
                        ctrl.Location = new Point(removeX, ctrl.Location.Y);
                        removeX = 0;
                    }

                    maxX += ctrl.Width;
                    if (nLoc == 0)
                    {
                        x1 = nLoc = ctrl.Location.X + ctrl.Size.Width + 5;
                        maxY = ctrl.Location.Y;
                    }
                    else
                    {
                        if (maxY == ctrl.Location.Y || (maxY + 10) > ctrl.Location.Y && (maxY - 10) < ctrl.Location.Y)
                        {
                            if (lv == 0 && col > 3 && ctrl.GetType() != typeof(Button)) ctrl.Location = new Point(x1, ctrl.Location.Y);
                            else if (lv == 2 && col > 3 && ctrl.GetType() != typeof(Button)) ctrl.Location = new Point(new_X, ctrl.Location.Y);
                            else ctrl.Location = new Point(nLoc, ctrl.Location.Y);
                            nLoc = ctrl.Location.X + ctrl.Size.Width + 5;
                            if (col == 1) new_X = nLoc;
                        }
                        else
                        {
                            if (col > 3 && ctrl.GetType() != typeof(Button)) nLoc = x1;
                            else nLoc = ctrl.Location.X + ctrl.Size.Width + 5;
                            maxY = ctrl.Location.Y;
                        }
                    }
                    lv++;
                    col++;
                }
            }
            ctrls.Owner.Width = maxX + 56;
        }
        #endregion

        /// <summary>
        /// LookUp Code 코드 + 명칭 표시
        /// </summary>
        /// <param name="lue">LookUpEdit Control</param>
        /// <param name="tablename">Table 명</param>
        /// <param name="fieldname">Field 명</param>
        /// <param name="isCode">Code 표시 유무</param>
        public static void GetCodeToLookUpEdit(LookUpEdit lue, string tablename, string fieldname, bool isCode, bool isAll)
        {
            // Fills the lookup from codedesc_info rows whose table and field names match
            // case-insensitively. The description column is chosen by splicing the configured
            // language into DESC_ plus the language. With isCode, FIELD_VALUE becomes the
            // description padded or cut by RPAD to seven characters, followed by the code: "Cash"
            // and "01" give "Cash   01". That text is also the value member.
            string tlang = BaseSingleton<Config>.Instance.configData.languages;
            string strSQL = string.Empty;
            DataSet ds = null;

            //Code 표시 할거면..
            if (isCode)
            {
                strSQL = "SELECT CONCAT(RPAD(DESC_" + tlang + ", 7, ' '), FIELD_VALUE) AS FIELD_VALUE, DESC_" + tlang +
                    " AS DESCFIELD From codedesc_info Where UCase(TABLE_NM) =Ucase('" + EscapeSql(tablename) + "') and UCase(FIELD_NM)=UCase('" + EscapeSql(fieldname) + "')   Order By FIELD_VALUE";
            }
            else
            {
                strSQL = "SELECT FIELD_VALUE, DESC_" + tlang +
                    " AS DESCFIELD From codedesc_info Where UCase(TABLE_NM) =Ucase('" + EscapeSql(tablename) + "') and UCase(FIELD_NM)=UCase('" + EscapeSql(fieldname) + "')   Order By FIELD_VALUE";
            }

            ds = BaseSingleton<Net_Procedur>.Instance.execute(strSQL);

            // The "ALL" row is added only when rows came back. A null DataSet fails at the binding
            // below.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                if (isAll)
                {
                    DataRow row = ds.Tables[0].NewRow();
                    row["DESCFIELD"] = BaseSingleton<LanguageManager>.Instance.getLanguage("ALL");
                    row["FIELD_VALUE"] = "ALL";
                    ds.Tables[0].Rows.InsertAt(row, 0);
                }
            }

            lue.DataBindings.Clear();

            lue.Properties.DataSource = ds.Tables[0];
            lue.Properties.ForceInitialize();
            lue.Properties.PopulateColumns();
            lue.Properties.DisplayMember = "DESCFIELD";
            lue.Properties.ValueMember = "FIELD_VALUE";
            lue.Properties.ShowHeader = false;
            // Column 0, FIELD_VALUE after PopulateColumns, is hidden so only DESCFIELD shows. The
            // first row is selected, which is the "ALL" row when isAll is set.
            lue.Properties.Columns[0].Visible = false;
            lue.ItemIndex = 0;
        }

        /// <summary>
        /// 숫자만 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Numberic_KeyPress(object sender, KeyPressEventArgs e)
        {
            // sender must be a TextBox, because the digit and backspace path uses it. Any key
            // other than a digit or backspace (char 8) is swallowed by setting Handled.
            TextBox txt = sender as TextBox;
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                if (txt.SelectionStart - 1 > -1)
                {
                    // When backspace is pressed just after a comma, the character before the comma
                    // is removed from the text. For "1,234" with the caret after the comma, the 1
                    // is removed.
                    if (e.KeyChar == 8 && txt.Text.Substring(txt.SelectionStart - 1, 1).Equals(","))
                    {
                        txt.Text = txt.Text.Remove(txt.SelectionStart - 2, 1);
                    }
                }
            }
        }

        /// <summary>
        /// 숫자만 체크 (오버로딩)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public static bool Numberic_KeyPress(object sender, PreviewKeyDownEventArgs e)
        {
            // Returns true when the key should be refused. KeyValue is cast straight to a char, so
            // top-row digit keys (values 48 to 57, '0' to '9') pass. Number-pad keys (96 to 105,
            // which cast to '`' and 'a' to 'i') are refused like letters.
            bool yOrn = false;
            if (!(Char.IsDigit((char)e.KeyValue) | e.KeyCode == Keys.Back))
            {
                yOrn = true;
            }
            return yOrn;
        }

        #region Value Check

        /// <summary>
        /// txtValid 검증
        /// </summary>
        /// <param name="txtobject"></param>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static bool CheckValid(string txtobject, TextBox sender)
        {
            // Whitespace-only text counts as empty. On failure, the label text and the
            // msgTextvalid message are shown and focus moves to the box.
            if (StringUtil.IsNullOrWhiteSpace(sender.Text.Trim()))
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(string.Format(txtobject + " : " + BaseSingleton<LanguageManager>.Instance.getLanguage("msgTextvalid")), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"));
                sender.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 다수 텍스트박스 밸류 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static bool CheckValid(params TextBox[] sender)
        {
            // Boxes whose text is empty or exactly "0" count as invalid, and the check fails only
            // when they outnumber the others. "", "0", "5" fails (2 to 1); "" and "5" pass on the
            // tie; no boxes at all pass.
            int size = 0, invalidSize = 0;
            foreach (TextBox tb in sender)
            {
                if (tb.Text == string.Empty || tb.Text == "0")
                    invalidSize++;
                else
                    size++;
            }
            return (invalidSize > size) ? false : true;

        }

        /// <summary>
        /// compotext valid 검증
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static bool CheckValid(string txtobject, ComboBox sender, int value)
        {
            // Fails when SelectedIndex is below value. With value 1 this rejects both no selection
            // (-1) and a placeholder row inserted at index 0 by SetCombo.
            if (sender.SelectedIndex < value)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(string.Format(txtobject + BaseSingleton<LanguageManager>.Instance.getLanguage("plzsel")), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"));
                sender.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Double 로 Convert
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        
        public static double AsDouble(Object value)
        {
            // double.TryParse uses the current culture: under en-US "1,234.5" reads as 1234.5,
            // while under vi-VN the dot is the group separator. Null, DBNull (empty text) and
            // anything unparsable give 0.
            double rtn = 0;

            if (value != null)
                double.TryParse(value.ToString(), out rtn);

            return rtn;
        }
        #endregion

        #region 숫자 금액 베트남어 표시

        /// <summary>
        /// Maps a single digit character to its Vietnamese word; any other text yields an empty
        /// string.
        /// </summary>
        private static string Chu(string gNumber)//한자리 글자 변환 함수
        {
            string result = "";
            switch (gNumber)
            {
                case "0":
                    result = "không";
                    break;

                case "1":
                    result = "một";
                    break;

                case "2":
                    result = "hai";
                    break;

                case "3":
                    result = "ba";
                    break;

                case "4":
                    result = "bốn";
                    break;

                case "5":
                    result = "năm";
                    break;

                case "6":
                    result = "sáu";
                    break;

                case "7":
                    result = "bảy";
                    break;

                case "8":
                    result = "tám";
                    break;

                case "9":
                    result = "chín";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Maps a three-digit group position, counted from the right starting at 1, to its scale
        /// word: 1 none, 2 thousand (nghìn), 3 million (triệu), 4 billion (tỷ). Positions 5 to 7
        /// combine these, and other positions give an empty string.
        /// </summary>
        private static string Donvi(string so)
        {
            string Kdonvi = "";

            if (so.Equals("1"))
                Kdonvi = "";
            if (so.Equals("2"))
                Kdonvi = "nghìn";
            if (so.Equals("3"))
                Kdonvi = "triệu";
            if (so.Equals("4"))
                Kdonvi = "tỷ";
            if (so.Equals("5"))
                Kdonvi = "nghìn tỷ";
            if (so.Equals("6"))
                Kdonvi = "triệu tỷ";
            if (so.Equals("7"))
                Kdonvi = "tỷ tỷ";

            return Kdonvi;
        }

        /// <summary>
        /// Reads one three-digit group as hundreds, tens and units; "000" and text that is not
        /// three characters long give "". The checks run in order and later matches overwrite
        /// earlier ones. A zero tens digit with non-zero units inserts "lẻ", tens 1 gives "mười",
        /// and units 5 after a tens digit give "lăm". The final block turns units 1 after tens 2 or
        /// more into "mốt". "105" gives "một trăm lẻ năm ", and "021" ends as "không trăm hai mươi
        /// mốt ".
        /// </summary>
        private static string Tach(string tach3)
        {
            string Ktach = "";
            if (tach3.Equals("000"))
                return "";
            if (tach3.Length == 3)
            {
                string tr = tach3.Trim().Substring(0, 1).Trim();
                string ch = tach3.Trim().Substring(1, 1).Trim();
                string dv = tach3.Trim().Substring(2, 1).Trim();
                if (tr.Equals("0") && ch.Equals("0"))
                    Ktach = " không trăm lẻ " + Chu(dv.Trim()) + " ";
                if (!tr.Equals("0") && ch.Equals("0") && dv.Equals("0"))
                    Ktach = Chu(tr.Trim()).Trim() + " trăm ";
                if (!tr.Equals("0") && ch.Equals("0") && !dv.Equals("0"))
                    Ktach = Chu(tr.Trim()).Trim() + " trăm lẻ " + Chu(dv.Trim()).Trim() + " ";
                if (tr.Equals("0") && Convert.ToInt32(ch) > 1 && Convert.ToInt32(dv) > 0 && !dv.Equals("5"))
                    Ktach = " không trăm " + Chu(ch.Trim()).Trim() + " mươi " + Chu(dv.Trim()).Trim() + " ";
                if (tr.Equals("0") && Convert.ToInt32(ch) > 1 && dv.Equals("0"))
                    Ktach = " không trăm " + Chu(ch.Trim()).Trim() + " mươi ";
                if (tr.Equals("0") && Convert.ToInt32(ch) > 1 && dv.Equals("5"))
                    Ktach = " không trăm " + Chu(ch.Trim()).Trim() + " mươi lăm ";
                if (tr.Equals("0") && ch.Equals("1") && Convert.ToInt32(dv) > 0 && !dv.Equals("5"))
                    Ktach = " không trăm mười " + Chu(dv.Trim()).Trim() + " ";
                if (tr.Equals("0") && ch.Equals("1") && dv.Equals("0"))
                    Ktach = " không trăm mười ";
                if (tr.Equals("0") && ch.Equals("1") && dv.Equals("5"))
                    Ktach = " không trăm mười lăm ";
                if (Convert.ToInt32(tr) > 0 && Convert.ToInt32(ch) > 1 && Convert.ToInt32(dv) > 0 && !dv.Equals("5"))
                    Ktach = Chu(tr.Trim()).Trim() + " trăm " + Chu(ch.Trim()).Trim() + " mươi " + Chu(dv.Trim()).Trim() + " ";
                if (Convert.ToInt32(tr) > 0 && Convert.ToInt32(ch) > 1 && dv.Equals("0"))
                    Ktach = Chu(tr.Trim()).Trim() + " trăm " + Chu(ch.Trim()).Trim() + " mươi ";
                if (Convert.ToInt32(tr) > 0 && Convert.ToInt32(ch) > 1 && dv.Equals("5"))
                    Ktach = Chu(tr.Trim()).Trim() + " trăm " + Chu(ch.Trim()).Trim() + " mươi lăm ";
                if (Convert.ToInt32(tr) > 0 && ch.Equals("1") && Convert.ToInt32(dv) > 0 && !dv.Equals("5"))
                    Ktach = Chu(tr.Trim()).Trim() + " trăm mười " + Chu(dv.Trim()).Trim() + " ";
                if (Convert.ToInt32(tr) > 0 && ch.Equals("1") && dv.Equals("0"))
                    Ktach = Chu(tr.Trim()).Trim() + " trăm mười ";
                if (Convert.ToInt32(tr) > 0 && ch.Equals("1") && dv.Equals("5"))
                    Ktach = Chu(tr.Trim()).Trim() + " trăm mười lăm ";
                if (dv.Equals("1"))
                {
                    if (ch.Equals("0"))
                        Ktach = Chu(tr.Trim()).Trim() + " trăm lẻ một ";
                    else if (ch.Equals("1"))
                        Ktach = Chu(tr.Trim()).Trim() + " trăm mười một ";
                    else
                        Ktach = Chu(tr.Trim()).Trim() + " trăm " + Chu(ch.Trim()).Trim() + " mươi mốt ";
                }
            }

            return Ktach;
        }

        /// <summary>
        /// Spells a whole number in Vietnamese ending in "đồng"; zero gives "Không đồng". The
        /// digits split into a leading partial group (length mod 3, left-padded to three) and m
        /// full groups. The leading group takes scale m+1, the following groups m, m-1 down to 1,
        /// and "000" groups take no scale. A leading "không trăm" (10 characters), then a leading
        /// "lẻ", are cut off and the first letter raised. For 1500, "001" with nghìn and "500" give
        /// "không trăm lẻ một nghìn năm trăm", trimmed to "Một nghìn năm trăm đồng".
        /// </summary>
        public static string docso(long gNum)
        {
            if (gNum == 0)
                return "Không đồng";

            string lso_chu = "";
            string tach_mod = "";
            string tach_conlai = "";
            // The rounding is a conversion to double, and Convert.ToString of that double gives
            // the digit string split below.
            double Num = Math.Round((double)gNum, 0);
            string gN = Convert.ToString(Num);
            // m counts full three-digit groups and mod the leftover leading digits. 1500 has
            // length 4, so m is 1 and mod is 1. 25 has m 0 and mod 2, so only the padded "025" is
            // read, giving "Hai mươi lăm đồng".
            int m = gN.Length / 3;
            int mod = gN.Length - m * 3;
            string dau = "";

            if (gNum < 0)
                dau = "[-]";

            // Dau [+],[-]

            dau = "";

            // Tach hang lon nhat
            if (mod.Equals(1))
                tach_mod = "00" + Num.ToString().Trim().Substring(0, 1).Trim();

            if (mod.Equals(2))
                tach_mod = "0" + Num.ToString().Trim().Substring(0, 2).Trim();

            if (mod.Equals(0))
                tach_mod = "000";
            // Tach hang con lai sau mod :
            if (Num.ToString().Length > 2)
                tach_conlai = Num.ToString().Trim().Substring(mod, Num.ToString().Length - mod).Trim();

            // don vi hang mod
            int ViTri = m + 1;

            if (mod > 0)
                lso_chu = Tach(tach_mod).Trim() + " " + Donvi(ViTri.ToString().Trim());

            //Tach 3 trong tach_conlai
            int GiaTri = m;
            int so = m;
            int i = 1;
            string tach3 = "";
            string tach3_ = "";

            while (GiaTri > 0)
            {
                tach3 = tach_conlai.Trim().Substring(0, 3).Trim();
                tach3_ = tach3;
                lso_chu = lso_chu.Trim() + " " + Tach(tach3.Trim()).Trim();
                m = so + 1 - i;
                // A "000" group adds no scale word, so 1,000,500 reads "Một triệu năm trăm đồng".
                if (!tach3_.Equals("000"))
                    lso_chu = lso_chu.Trim() + " " + Donvi(m.ToString().Trim()).Trim();
                // Remove 3 so da tach
                tach_conlai = tach_conlai.Trim().Substring(3, tach_conlai.Trim().Length - 3);

                GiaTri = GiaTri - 1;
                i = i + 1;
            }
            //Sua lai mot so ngoai le
            if (lso_chu.Trim().Substring(0, 1).Equals("k"))
                lso_chu = lso_chu.Trim().Substring(10, lso_chu.Trim().Length - 10).Trim();

            if (lso_chu.Trim().Substring(0, 1).Equals("l"))
                lso_chu = lso_chu.Trim().Substring(2, lso_chu.Trim().Length - 2).Trim();

            if (lso_chu.Trim().Length > 0)
                lso_chu = dau.Trim() + " " + lso_chu.Trim().Substring(0, 1).Trim().ToUpper() + lso_chu.Trim().Substring(1, lso_chu.Trim().Length - 1).Trim() + " đồng";

            return lso_chu.Trim();
        }

        #endregion

        #region 날짜 데이터 전환
        #region StringToDate(String yyyymmdd) : DateTime
        /// <summary>
        /// 스트링 값을 날짜형식으로 전환
        /// </summary>
        /// <param name="yyyymmdd">8자리 또는 10자리 스트링값</param>        
        /// <returns>DateTime Object</returns>
        public static DateTime StringToDateTime(string yyyymmdd)
        {
            // Eight characters are read as yyyyMMdd and rebuilt as yyyy/MM/dd before
            // Convert.ToDateTime, which parses with the current culture. Ten characters are parsed
            // with the UI culture. Any other length returns today's date, and null throws.
            DateTime rtnDT = DateTime.Today;

            if (yyyymmdd.Length == 8)
            {
                rtnDT = Convert.ToDateTime(yyyymmdd.Substring(0, 4) + "/" + yyyymmdd.Substring(4, 2) + "/" + yyyymmdd.Substring(6, 2));
            }
            else if (yyyymmdd.Length == 10)
            {
                rtnDT = Convert.ToDateTime(yyyymmdd, Thread.CurrentThread.CurrentUICulture);
            }

            return rtnDT;
        }

        /// <summary>
        /// 스트링 값을 날짜형식으로 전환해서 String으로 리턴
        /// </summary>
        /// <param name="yyyymmdd">8자리 또는 10자리 스트링값</param>        
        /// <returns>String</returns>
        public static string StringToShortDateString(string yyyymmdd)
        {
            // Eight-character yyyyMMdd is reordered per language: KOR, JAPAN and CHINA give
            // yyyy/MM/dd, VIET gives dd/MM/yyyy and ENG gives MM/dd/yyyy, unlike the dd/MM/yyyy
            // that getDateTimeFormat uses for ENG. Ten-character input loses its dashes and
            // slashes and is then read as yyyyMMdd, so it is expected year-first. Other lengths
            // and other languages return the input unchanged.
            string rtnVal = yyyymmdd;

            if (yyyymmdd.Length == 8)
            {
                if (BaseSingleton<Config>.Instance.configData.languages.Equals("KOR") ||
                    BaseSingleton<Config>.Instance.configData.languages.Equals("JAPAN") ||
                    BaseSingleton<Config>.Instance.configData.languages.Equals("CHINA"))
                {
                    rtnVal = yyyymmdd.Substring(0, 4) + "/" + yyyymmdd.Substring(4, 2) + "/" + yyyymmdd.Substring(6, 2);
                }
                else if (BaseSingleton<Config>.Instance.configData.languages.Equals("VIET"))
                {
                    rtnVal = yyyymmdd.Substring(6, 2) + "/" + yyyymmdd.Substring(4, 2) + "/" + yyyymmdd.Substring(0, 4);
                }
                else if (BaseSingleton<Config>.Instance.configData.languages.Equals("ENG"))
                {
                    rtnVal = yyyymmdd.Substring(4, 2) + "/" + yyyymmdd.Substring(6, 2) + "/" + yyyymmdd.Substring(0, 4);
                }
            }
            else if (yyyymmdd.Length == 10)
            {
                yyyymmdd = yyyymmdd.Replace("-", "").Replace("/", "");

                if (BaseSingleton<Config>.Instance.configData.languages.Equals("KOR") ||
                    BaseSingleton<Config>.Instance.configData.languages.Equals("JAPAN") ||
                    BaseSingleton<Config>.Instance.configData.languages.Equals("CHINA"))
                {
                    rtnVal = yyyymmdd.Substring(0, 4) + "/" + yyyymmdd.Substring(4, 2) + "/" + yyyymmdd.Substring(6, 2);
                }
                else if (BaseSingleton<Config>.Instance.configData.languages.Equals("VIET"))
                {
                    rtnVal = yyyymmdd.Substring(6, 2) + "/" + yyyymmdd.Substring(4, 2) + "/" + yyyymmdd.Substring(0, 4);
                }
                else if (BaseSingleton<Config>.Instance.configData.languages.Equals("ENG"))
                {
                    rtnVal = yyyymmdd.Substring(4, 2) + "/" + yyyymmdd.Substring(6, 2) + "/" + yyyymmdd.Substring(0, 4);
                }
            }

            return rtnVal;
        }
        #endregion
        #endregion

        #region 조회조건

        /// <summary>
        /// code에 따른 조회조건 호출
        /// 조회 SQL문에서 Call getEtcData_Info() 형태를 기반으로함
        /// code의 ENUM은 getEtcData_Info함수의 실행 SQL문 중 CASE에 있는 번호
        /// </summary>
        /// <param name="etcCode"></param>
        /// <param name="_param1"></param>
        /// <param name="_param2"></param>
        /// <returns></returns>
        public static DataTable GetEtcDatas(EtcDataCode etcCode, string _param1, string _param2 = "")
        {
            #region Switch Code

            // For getAccnt_cd_temp, a comma-separated prefix list in _param1 becomes "AND (ACC_CD
            // LIKE 'x%' OR ...)". A raw clause in _param2 is appended after another AND, then
            // _param2 is replaced by the decision code. For Accnt_cd_OpeningBalance, only _param2
            // is replaced. Example: "1,3" becomes "AND  (ACC_CD LIKE '1%' OR ACC_CD LIKE '3%')".
            // The third procedure argument is always empty.
            switch (etcCode)
            {
                case EtcDataCode.getAccnt_cd_temp:
                    if (!string.IsNullOrEmpty(_param1))
                        _param1 = "AND " + makeAccCDCondition("ACC_CD", _param1);

                    if (!string.IsNullOrEmpty(_param2))
                        _param1 += "AND " + _param2;

                    _param2 = BaseSingleton<GlobalData>.Instance.data.decision;
                    break;

                case EtcDataCode.Accnt_cd_OpeningBalance:
                    _param2 = BaseSingleton<GlobalData>.Instance.data.decision;
                    break;
            }

            #endregion

            string param3 = string.Empty;

            string Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", (int)etcCode, BaseSingleton<Config>.Instance.configData.languages, _param1, _param2, param3);

            return BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
        }
        #endregion

        #region 그룹성정보

        #region 계정그룹
        /// <summary>
        /// Account groups are filtered by the current decision code; the sub-group and
        /// management-code lists below pass no filter.
        /// </summary>
        public static DataTable GetAccCDGroup()
        {
            string Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", (int)EtcDataCode.Account_Group, BaseSingleton<Config>.Instance.configData.languages, BaseSingleton<GlobalData>.Instance.data.decision, string.Empty, string.Empty);
            return BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
        }
        #endregion

        #region 계정 하위코드
        public static DataTable GetAccSUBGroup()
        {
            string Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", (int)EtcDataCode.Account_Sub_Group, BaseSingleton<Config>.Instance.configData.languages, string.Empty, string.Empty, string.Empty);
            return BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
        }
        #endregion

        #region 관리코드
        public static DataTable GetManagementGroup()
        {
            string Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", (int)EtcDataCode.Managemnet_Group, BaseSingleton<Config>.Instance.configData.languages, string.Empty, string.Empty, string.Empty);
            return BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
        }
        #endregion

        #region 분개 연결 데이타 참조
        /// <summary>
        /// Returns the CHIT_CD_COGS link of a non-deleted voucher, but only when the linked voucher
        /// also exists undeleted. An unknown voucher, an empty link or a deleted target give "".
        /// </summary>
        public static string getChit_CD_COGS(string chitCD)
        {
            string Query = "select CHIT_CD_COGS from chitinfo where IFNULL(ISDEL,'0')!= '1' AND CHIT_CD='" + EscapeSql(chitCD) + "'";
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
            if (dt != null && dt.Rows.Count > 0)
            {
                string chit_CD_COGS = dt.Rows[0]["CHIT_CD_COGS"].ToString();
                if (chit_CD_COGS != "")
                {
                    string QueryCheck = "select CHIT_CD from chitinfo where IFNULL(ISDEL,'0')!= '1' AND CHIT_CD='" + EscapeSql(chit_CD_COGS) + "'";
                    DataTable dtCheck = BaseSingleton<Net_Procedur>.Instance.executeTable(QueryCheck);
                    if (dtCheck.Rows.Count == 0)
                        return "";
                }
                return chit_CD_COGS;

            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reverse of getChit_CD_COGS: the first non-deleted voucher that links to the given code.
        /// There is no ORDER BY, so with several links the row chosen depends on the database.
        /// </summary>
        public static string getChit_CD_Of_COGS(string chitCD_COGS)
        {
            string Query = "select CHIT_CD from chitinfo where IFNULL(ISDEL,'0')!= '1' AND CHIT_CD_COGS='" + EscapeSql(chitCD_COGS) + "'";
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["CHIT_CD"].ToString();

            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Same check at detail level. The link comes from chitinventory_cogs and is kept only if
        /// the target detail row in chitdetailinfo is not deleted; here a null check result also
        /// gives "".
        /// </summary>
        public static string getChit_Detial_CD_COGS(string chitdetailCD)
        {
            string Query = "select CHITDETAIL_CD_COGS from chitinventory_cogs where IFNULL(ISDEL,'0')!= '1' AND CHITDETAIL_CD = '" + EscapeSql(chitdetailCD) + "'";
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
            if (dt != null && dt.Rows.Count > 0)
            {
                string chit_CD_COGS = dt.Rows[0]["CHITDETAIL_CD_COGS"].ToString();
                if (chit_CD_COGS != "")
                {
                    string QueryCheck = "select CHITDETAIL_CD from chitdetailinfo where IFNULL(ISDEL,'0')!= '1' AND CHITDETAIL_CD='" + EscapeSql(chit_CD_COGS) + "'";
                    DataTable dtCheck = BaseSingleton<Net_Procedur>.Instance.executeTable(QueryCheck);
                    if (dtCheck == null || dtCheck.Rows.Count == 0)
                        return "";
                }
                return chit_CD_COGS;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the voucher generated for a bill (AUTO_CHIT_CD of bill_info) if that voucher is
        /// not deleted, otherwise "".
        /// </summary>
        public static string getChit_CD_BillInfo(string billCD)
        {
            string Query = "select AUTO_CHIT_CD from bill_info where IFNULL(ISDEL,'0')!= '1' AND BILL_CD='" + EscapeSql(billCD) + "'";
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
            if (dt != null && dt.Rows.Count > 0)
            {
                string chit_CD_COGS = dt.Rows[0]["AUTO_CHIT_CD"].ToString();
                if (chit_CD_COGS != "")
                {
                    string QueryCheck = "select CHIT_CD from chitinfo where IFNULL(ISDEL,'0')!= '1' AND CHIT_CD='" + EscapeSql(chit_CD_COGS) + "'";
                    DataTable dtCheck = BaseSingleton<Net_Procedur>.Instance.executeTable(QueryCheck);
                    if (dtCheck.Rows.Count == 0)
                        return "";
                }
                return chit_CD_COGS;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Same as getChit_CD_BillInfo, for bill_info_einvoice.
        /// </summary>
        public static string getChit_CD_BillInfo_EInvoice(string billCD)
        {
            string Query = "select AUTO_CHIT_CD from bill_info_einvoice where IFNULL(ISDEL,'0')!= '1' AND BILL_CD='" + EscapeSql(billCD) + "'";
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
            if (dt != null && dt.Rows.Count > 0)
            {
                string chit_CD_COGS = dt.Rows[0]["AUTO_CHIT_CD"].ToString();
                if (chit_CD_COGS != "")
                {
                    string QueryCheck = "select CHIT_CD from chitinfo where IFNULL(ISDEL,'0')!= '1' AND CHIT_CD='" + EscapeSql(chit_CD_COGS) + "'";
                    DataTable dtCheck = BaseSingleton<Net_Procedur>.Instance.executeTable(QueryCheck);
                    if (dtCheck.Rows.Count == 0)
                        return "";
                }
                return chit_CD_COGS;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reverse lookup from a generated voucher to its bill; "" when none.
        /// </summary>
        public static string getBillCD_Of_AutoChit(string chitCD)
        {
            string Query = "select BILL_CD from bill_info where IFNULL(ISDEL,'0')!= '1' AND AUTO_CHIT_CD='" + EscapeSql(chitCD) + "'";
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["BILL_CD"].ToString();

            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Same reverse lookup for e-invoice bills.
        /// </summary>
        public static string getBillCD_Of_AutoChit_eInvoice(string chitCD)
        {
            string Query = "select BILL_CD from bill_info_einvoice where IFNULL(ISDEL,'0')!= '1' AND AUTO_CHIT_CD='" + EscapeSql(chitCD) + "'";
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["BILL_CD"].ToString();

            }
            else
            {
                return "";
            }
        }
        #endregion

        #region 출금전표과 연결된 자료 확인
        /// <summary>
        /// 출금전표과 연결된 자료 확인 
        /// 출금전표에 입력 확인 됐을 경우 true
        /// </summary>
        /// <param name="_DEBIT_CHIT_CD"></param>
        /// <returns></returns>
        public static bool CheckExists_in_PaymentVoucher(string _DEBIT_CHIT_CD)
        {
            // True when any non-deleted CHITPAYMENT row names the voucher as its DEBIT_CHIT_CD.
            string Query = "SELECT 1 from CHITPAYMENT WHERE IFNULL(ISDEL,'0') != '1' AND DEBIT_CHIT_CD='" + EscapeSql(_DEBIT_CHIT_CD) + "'";
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);

            bool rtn = dt.Rows.Count > 0;

            dt = null;

            return rtn;
        }


        #endregion

        #region 전기이월 / 전기이월과 당기 합계
        /// <summary>
        /// Calls getPreviousperiod_info from the fiscal start date to fromYMD (as yyyyMMdd). Every
        /// cell of every row is flattened, row by row, into doubles, with non-numeric cells as 0. A
        /// null table gives four zeros, the shape CASH_BANK_BasicMoney expects; an empty table
        /// gives an empty list.
        /// </summary>
        public static List<double> GetPreviousCurrent(object fromYMD, string AccCD, code menuCD)
        {
            string Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getPreviousperiod_info", VarACCSTART_YMD, DateTimeToString(fromYMD), AccCD, (int)menuCD);
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
            List<double> rtn = new List<double>();

            if (dt == null) return new List<double>() { 0, 0, 0, 0 };

            foreach (DataRow dr in dt.Rows)
            {
                foreach (object obj in dr.ItemArray)
                {
                    rtn.Add(AsDouble(obj));
                }
            }

            return rtn;
        }

        /// <summary>
        /// Builds one string of quoted codes (111 and 112 give '111','112') and passes it inside
        /// double quotes as a single procedure argument; no codes give an empty string. The third
        /// argument is the yyyyMM prefix of VarCARRYFORWARD_YMD.
        /// </summary>
        public static DataTable GetSumMoneyfromACCCD(string _searchYMD, params object[] AccountCodes)
        {
            int inc = 0;

            string strCD = string.Empty;
            foreach (object obj in AccountCodes)
            {
                if (inc == AccountCodes.Length - 1)
                    strCD += "'" + EscapeSql(obj) + "'";
                else
                    strCD += "'" + EscapeSql(obj) + "',";

                inc++;
            }

            string strSQL = "call getSumAccountAmount('" + EscapeSql(_searchYMD) + "', \"" + strCD + "\", '" + VarCARRYFORWARD_YMD.Substring(0, 6) + "');";

            return BaseSingleton<Net_Procedur>.Instance.executeTable(strSQL);
        }

        /// <summary>
        /// Same list building for a date range, sent to getSumAccountAmount_Exception.
        /// </summary>
        public static DataTable GetSumMoneyfromACCCD(string _startYMD, string _endYMD, params object[] AccountCodes)
        {
            int inc = 0;

            string strCD = string.Empty;
            foreach (object obj in AccountCodes)
            {
                if (inc == AccountCodes.Length - 1)
                    strCD += "'" + EscapeSql(obj) + "'";
                else
                    strCD += "'" + EscapeSql(obj) + "',";

                inc++;
            }

            string strSQL = "call getSumAccountAmount_Exception('" + EscapeSql(_startYMD) + "','" + EscapeSql(_endYMD) + "', \"" + strCD + "\", '" + VarCARRYFORWARD_YMD.Substring(0, 6) + "');";

            return BaseSingleton<Net_Procedur>.Instance.executeTable(strSQL);
        }
        #endregion

        #region 감가상각

        /// <summary>
        /// 감가상각 계산 (취득가액, 내용연수(월.일), 사용개시일)
        /// </summary>
        /// <param name="acquireMoney"></param>
        /// <param name="period"></param>
        /// <param name="useYMD"></param>
        /// <returns></returns>
        public static Depreciation GetDepreciation(string acquireMoney, string period, DateTime useYMD)
        {
            // period is a count of months, or months.days such as "12.15"; the schedule is
            // measured against the current time.
            return CalcDepreciation(acquireMoney, period, useYMD, null);
        }

        /// <summary>
        /// 감가상각 계산 (기준 종료일 기준 잔여월)
        /// </summary>
        /// <param name="acquireMoney"></param>
        /// <param name="period"></param>
        /// <param name="useYMD"></param>
        /// <param name="endYMD"></param>
        /// <returns></returns>
        public static Depreciation GetDepreciation_Period(string acquireMoney, string period, DateTime useYMD, DateTime endYMD)
        {
            // Like GetDepreciation, except that remainMonths counts 30-day months from endYMD to
            // the end of depreciation, and a negative count marks the asset as fully depreciated.
            return CalcDepreciation(acquireMoney, period, useYMD, endYMD);
        }

        /// <summary>
        /// Builds a monthly schedule on a 30-day-month basis: totalDays is months × 30 plus any
        /// days. The first month is charged for the days used (a full 30 when starting on the 1st),
        /// middle months for 30 days each, and the last month takes what remains. Example:
        /// 1,200,000 over "12" from the 1st gives 12 rows of 100,000. From the 16th of a 30-day
        /// month it gives 13 rows: 50,000, eleven of 100,000, then 50,000. Counters depend on
        /// DateTime.Now.
        /// </summary>
        private static Depreciation CalcDepreciation(string acquireMoney, string period, DateTime useYMD, DateTime? endYMD)
        {
            Depreciation dep = new Depreciation();

            string days = "";
            int months = 0;
            string totalDays = "";

            dep.startDay = useYMD;

            if (period.IndexOf('.') != -1)
            {
                string[] periods = period.Split('.');

                // int.Parse of the month part throws on non-numeric text; days stays text and is
                // read through StringEx.ToInt32.
                period = int.Parse(periods[0]).ToString();
                days = periods[1];

                dep.endDay = useYMD.AddMonths(StringEx.ToInt32(period));
                dep.endDay = dep.endDay.AddDays(StringEx.ToInt32(days));

                // Months are the calendar-month difference, plus one when the end day is not the
                // 1st, because that partial last month still gets a row.
                months = (dep.endDay.Year - useYMD.Year) * 12 + dep.endDay.Month - useYMD.Month;
                if (dep.endDay.Day != 1) months++;

                // For company code "1740" with a day part above 30, the month count becomes the
                // month part plus one.
                if (BaseSingleton<Config>.Instance.configData.companyCD == "1740" && int.Parse(days == "" ? "0" : days) > 30)
                    months = StringEx.ToInt32(period) + 1;

                totalDays = (StringEx.ToInt32(period) * 30 + StringEx.ToInt32(days)).ToString();
            }
            else
            {
                dep.endDay = useYMD.AddMonths(StringEx.ToInt32(period));

                months = (dep.endDay.Year - useYMD.Year) * 12 + dep.endDay.Month - useYMD.Month;
                if (dep.endDay.Day != 1) months++;

                totalDays = (StringEx.ToInt32(period) * 30).ToString();
            }

            dep.oldDays = DateTime.Now.Subtract(useYMD.Date).Days + 1;
            dep.remainDays = dep.endDay.Subtract(DateTime.Now).Days;
            dep.oldMonths = DateTime.Now.Subtract(useYMD.Date).Days / 30 + 1;

            if (endYMD.HasValue)
                dep.remainMonths = dep.endDay.Subtract(endYMD.Value.Date).Days / 30;
            else
                dep.remainMonths = months - dep.oldMonths;

            double depSum = 0d;
            double acquire = StringEx.ToDouble(acquireMoney);

            dep.DepMonthlyMoney = new DataTable();
            dep.DepMonthlyMoney.Columns.Add("DepMonthYMD");
            dep.DepMonthlyMoney.Columns.Add("DepMonthYM");
            dep.DepMonthlyMoney.Columns.Add("DepMonthMoney", typeof(double));

            double monthMoney = Math.Round(acquire / months, 0);

            int startDay = dep.startDay.Day;

            // Under the same company condition, with a start day other than the 1st, one more
            // month row is added.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1740" && int.Parse(days == "" ? "0" : days) > 30 && startDay != 1)
                months++;

            for (int i = 1; i <= months; i++)
            {
                DataRow dr = dep.DepMonthlyMoney.NewRow();

                // 첫달
                if (i == 1)
                {
                    if (startDay == 1)
                    {
                        // Starting on the 1st, the first month is a full 30 days: acquire /
                        // totalDays × 30, rounded to a whole unit.
                        monthMoney = Math.Round(acquire / StringEx.ToInt32(totalDays) * 30d, 0);
                        depSum += monthMoney;
                        dep.depMonthMoney = monthMoney;
                        dep.depSumMoney += monthMoney;
                    }
                    else
                    {
                        // Days used in the start month run from the start day to month end. For
                        // start years that pass the check below, the start day itself is included,
                        // so the 16th of a 30-day month gives 15 days.
                        int useDays = DateTime.DaysInMonth(dep.startDay.Year, dep.startDay.Month) - dep.startDay.Day;

                        if (dep.startDay.Year >= 2014)
                            useDays++;

                        monthMoney = Math.Round(acquire / StringEx.ToInt32(totalDays) * useDays, 0);
                        depSum += monthMoney;
                        dep.depSumMoney += monthMoney;
                        dep.depMonthMoney = monthMoney;
                    }
                }

                // 마지막달
                if (i == months)
                {
                    // The last month takes the remainder, so the rows add up to the acquisition
                    // value. If that remainder is negative and totalDays is below 30, as with a
                    // period like "0.20", the whole amount is charged in that month instead.
                    monthMoney = acquire - depSum;

                    if (monthMoney < 0d && StringEx.ToInt32(totalDays) < 30)
                    {
                        monthMoney = acquire;
                        dep.depSumMoney = acquire;
                        dep.depMonthMoney = acquire;
                    }
                    else
                    {
                        dep.depSumMoney += monthMoney;
                    }
                }

                // 중간달
                if (i < months && i != 1)
                {
                    // Middle months are charged a full 30 days each.
                    monthMoney = Math.Round(acquire / StringEx.ToInt32(totalDays) * 30d, 0);
                    depSum += monthMoney;
                    dep.depMonthMoney = monthMoney;
                    dep.depSumMoney += monthMoney;
                }

                // DepMonthYMD keeps the start day in each month (day 16 of each following month,
                // for example), and DepMonthYM joins year and month with "-".
                dr["DepMonthYMD"] = dep.startDay.AddMonths(i - 1).ToString("yyyy-MM-dd");
                dr["DepMonthYM"] = DateTimeEx.ToYM(dep.startDay.AddMonths(i - 1), "-");

                // For a one-month schedule whose computed amount is zero, the row shows
                // depMonthMoney instead.
                if (months == 1 && monthMoney == 0d)
                    dr["DepMonthMoney"] = dep.depMonthMoney;
                else
                    dr["DepMonthMoney"] = monthMoney;

                dep.DepMonthlyMoney.Rows.Add(dr);
            }

            // With an endYMD past the end of depreciation, nothing more is charged per month and
            // the sum is the full acquisition value.
            if (endYMD.HasValue && dep.remainMonths < 0)
            {
                dep.depMonthMoney = 0d;
                dep.depSumMoney = acquire;
            }

            // Daily rate over the 30-day-month total; totalDays must not be 0, so a period of "0"
            // or "0.0" must not be passed.
            dep.depDaysMoney = acquire / StringEx.ToInt32(totalDays);

            // remainMoney subtracts depSumMoney, which totals every scheduled month, not only
            // those already passed. It is 0 once no days remain.
            if (dep.remainDays > 0)
                dep.remainMoney = acquire - dep.depSumMoney;
            else
                dep.remainMoney = 0d;

            // Once the end date has passed, all day and month counters are zeroed.
            if (dep.endDay <= DateTime.Now)
            {
                dep.oldDays = 0;
                dep.remainDays = 0;
                dep.remainMonths = 0;
                dep.oldMonths = 0;
            }

            return dep;
        }

        #endregion

        #region Account / 계정 그룹코드

        /// <summary>
        /// 계정코드 Up코드 얻기 (계정그룹, CD, decision, )
        /// </summary>
        /// <param name="formula">대,차변에 따라 Formula</param>
        /// <param name="AccCD"></param>
        /// <returns></returns>
        public static List<string> GetAccCDGroup(string formula, params object[] AccCD)
        {
            // Builds " acc_cd like 'a%' or  acc_cd like 'b%') formula order by acc_cd asc" from
            // the codes. There is no opening parenthesis; the closing one comes with the last
            // code, so the surrounding query text must supply the opening one for balanced SQL.
            // The last code is found by Equals against the array's last element, so an earlier
            // code equal to it closes the group early. The first column of each row is returned.
            List<string> rtn = new List<string>();
            string strCond = string.Empty;
            string Query = string.Empty;

            foreach (object cd in AccCD)
            {
                if (cd.Equals(AccCD[AccCD.Length - 1]))
                    strCond += " acc_cd like '" + cd + "%') " + formula + " order by acc_cd asc";
                else
                    strCond += " acc_cd like '" + cd + "%' or ";
            }

            Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", (int)EtcDataCode.Accnt_cd_group, BaseSingleton<Config>.Instance.configData.languages, BaseSingleton<GlobalData>.Instance.data.decision, string.Empty, strCond);

            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);

            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    rtn.Add(dr.ItemArray[0].ToString());
                }
            }

            return rtn;
        }

        #endregion

        #region 차변 / 대변 계정코드 LIKE문 만들기

        #region LIKE / OR
        /// <summary>
        /// 콤마로 구분된 'acccd'에 해당하는 query문을 생성
        /// </summary>
        /// <param name="colName">컬럼명</param>
        /// <param name="strAccCD">콤마로 구분 된 Acc_cd입력 ex)1,3,21</param>
        /// <returns></returns>
        public static string makeAccCDCondition(string colName, string strAccCD)
        {
            // Turns a comma list into a prefix match: "1,3,21" gives " (ACC_CD LIKE '1%' OR ACC_CD
            // LIKE '3%' OR ACC_CD LIKE '21%')". Split never returns an empty array, so "" gives "
            // (ACC_CD LIKE '%')", which matches every non-null code. Items are not trimmed, so "1,
            // 3" looks for ' 3%'.
            string strCondition = string.Empty;
            string strCode = string.Empty;
            string[] strCDGroup = strAccCD.Split(',');

            if (strCDGroup != null && strCDGroup.Length > 0)
            {
                for (int i = 0; i < strCDGroup.Length; i++)
                {
                    strCode = strCDGroup[i];

                    if (i == 0)
                        strCondition = " (" + colName + " LIKE '" + strCode + "%'";
                    else
                        strCondition = strCondition + " OR " + colName + " LIKE '" + strCode + "%'";

                    if (i == strCDGroup.Length - 1)
                        strCondition += ")";
                }
            }

            return strCondition;
        }

        /// <summary>
        /// 콤마로 구분된 'acccd'에 해당하는 query문을 생성 (통장과 연계된 계정출력)
        /// </summary>
        /// <param name="colName">컬럼명</param>
        /// <param name="strBankCD">콤마로 구분 된 Acc_cd입력 ex)1,3,21</param>
        /// <returns></returns>
        public static string makeBankCDCondition(string colName, string strBankCD)
        {
            // Same shape with exact equality: "A,B" gives " (col = 'A' OR col = 'B')".
            string strCondition = string.Empty;
            string strCode = string.Empty;
            string[] strCDGroup = strBankCD.Split(',');

            if (strCDGroup != null && strCDGroup.Length > 0)
            {
                for (int i = 0; i < strCDGroup.Length; i++)
                {
                    strCode = strCDGroup[i];

                    if (i == 0)
                        strCondition = " (" + colName + " = '" + strCode + "'";
                    else
                        strCondition = strCondition + " OR " + colName + " = '" + strCode + "'";

                    if (i == strCDGroup.Length - 1)
                        strCondition += ")";
                }
            }

            return strCondition;
        }
        #endregion

        #region LIKE / OR 추가 (대차대조표 용)
        /// <summary>
        /// 대차대조표 계정코드 상위계정 포함
        /// 콤마로 구분된 'acccd'에 해당하는 query문을 생성
        /// </summary>
        /// <param name="colName">컬럼명</param>
        /// <param name="strAccCD">콤마로 구분 된 Acc_cd입력 ex)1,3,21</param>
        /// <returns></returns>
        public static string makeAccCDCondition2(string colName, string strAccCD)
        {
            // Like makeAccCDCondition, but each code longer than three characters also pulls in
            // its shorter prefixes, down to three characters, as exact matches: "11101" adds OR
            // col='1110' OR col='111'.
            string strCondition = string.Empty;
            string strCode = string.Empty;
            string[] strCDGroup = strAccCD.Split(',');

            if (strCDGroup != null && strCDGroup.Length > 0)
            {
                for (int i = 0; i < strCDGroup.Length; i++)
                {
                    strCode = strCDGroup[i];

                    if (i == 0)
                        strCondition = " (" + colName + " LIKE '" + strCode + "%'" + getParentAcc(colName, strCode, "");
                    else
                        strCondition = strCondition + " OR " + colName + " LIKE '" + strCode + "%'" + getParentAcc(colName, strCode, strCondition);

                    if (i == strCDGroup.Length - 1)
                        strCondition += ")";
                }
            }

            return strCondition;
        }
        #endregion

        #region 대차대조표에만 적용
        // 상위 계정코드 조건 추가
        private static string getParentAcc(string colName, string strAccCD, string resultStr = "")
        {
            if (strAccCD.Length > 3)
            {
                string strCondition = string.Empty;

                // Searches the condition built so far for the quoted prefix, and stops the walk at
                // the first prefix already present. With "11101,11102", the parents are added
                // once: the second code finds '1110' and adds nothing. The first code passes an
                // empty resultStr, so nothing is skipped for it.
                if (!resultStr.Contains("'" + strAccCD.Substring(0, strAccCD.Length - 1) + "'"))
                    strCondition = " OR " + colName + "='" + strAccCD.Substring(0, strAccCD.Length - 1) + "'" + getParentAcc(colName, strAccCD.Substring(0, strAccCD.Length - 1), resultStr);

                return strCondition;
            }
            else
                return "";
        }

        #endregion

        /// <summary>
        /// 대차대조표 하위코드
        /// </summary>
        /// <param name="strAccCD"></param>
        /// <returns></returns>
        public static string makeAccSubList(string strAccCD)
        {
            string foundAccList = string.Empty;
            string strCode = string.Empty;
            string[] strCDGroup = strAccCD.Split(',');

            if (strCDGroup != null && strCDGroup.Length > 0)
            {
                for (int i = 0; i < strCDGroup.Length; i++)
                {
                    strCode = strCDGroup[i];

                    if (i == 0)
                        foundAccList = getSubAcc(strCode);
                    else
                        foundAccList = foundAccList + "," + getSubAcc(strCode);
                }
            }

            return foundAccList;
        }

        private static string getSubAcc(string strAccCD)
        {
            string foundAccList = Account_C200_Manager._s1111;

            string acclistSQL = "select acc_cd from acclist_info where isableinput = 1 and (isdel is null or isdel != '1') and  ACC_CD like '" + EscapeSql(strAccCD) + "%' and decision = '" + EscapeSql(BaseSingleton<GlobalData>.Instance.data.decision) + "' order by acc_cd;";

            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(acclistSQL);
            if (dt != null)
            {
                foundAccList = string.Join(",", dt.AsEnumerable().Select(u => u.Field<string>("acc_cd")).ToArray());
            }

            return foundAccList;
        }

        /// <summary>
        /// 콤마로 구분된 'str'에 해당하는 query문을 생성
        /// </summary>
        /// <param name="colName">컬럼명</param>
        /// <param name="strInput">콤마로 구분 된 str ex)1,3,21</param>
        /// <returns></returns>
        public static string makeQueryINCondition(string colName, string strInput)
        {
            return colName + " IN (" + strInput + ")";
        }
        #endregion

        #region 월 마감 체크 그룹화
        // 월마감 그룹
        public static void setUserSettingInfoClosingMonth(string key, string name, string value)
        {
            string Query = string.Empty;

            bool isIns = true;

            DataSet chk_ds = getUserSettingInfoClosingMonth(key, name);

            if (chk_ds != null && chk_ds.Tables.Count > 0 && chk_ds.Tables[0].Rows.Count > 0)
            {
                isIns = false;
            }

            if (isIns)
            {
                Query = "INSERT INTO user_setting_info (USER_ID, KEY_NAME, NAME, VALUE) values ('" + EscapeSql(BaseSingleton<Config>.Instance.configData.userID) + "','" + EscapeSql(key) + "','" + EscapeSql(name) + "','" + EscapeSql(value) + "');";
            }
            else
            {
                Query = "UPDATE user_setting_info SET USER_ID = '" + EscapeSql(BaseSingleton<Config>.Instance.configData.userID) + "', VALUE = '" + EscapeSql(value) + "' WHERE KEY_NAME = '" + EscapeSql(key) + "' and NAME = '" + EscapeSql(name) + "'";
            }

            BaseSingleton<Net_Procedur>.Instance.execute(Query);
            Query = "call setLogDataInput(\"" + EscapeSql(Query) + "\", '0');";
            BaseSingleton<Net_Procedur>.Instance.execute(Query);
        }

        /// <summary>
        /// 월 마감 그룹 데이터 가져오기
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static DataSet getUserSettingInfoClosingMonth(string key, string name = "")
        {
            string addWhere = string.Empty;

            if (string.Empty != name)
            {
                addWhere = " AND NAME = '" + EscapeSql(name) + "'";
            }

            string Query = "SELECT KEY_NAME, NAME, VALUE FROM user_setting_info WHERE KEY_NAME = '" + EscapeSql(key) + "'" + addWhere;

            return BaseSingleton<Net_Procedur>.Instance.execute(Query);
        }
        #endregion

        /// <summary>
        /// dataset 1개를 1개의 etc키 기준으로 자동전표 2개 이상 분리
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static List<DataSet> splitDataSet(DataSet ds, string colKey)
        {
            List<DataSet> rtnList = new List<DataSet>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DataSet rtnDS = new DataSet();

                DataTable parentDT = new DataTable("VoucherInfo");
                DataTable childDT = new DataTable("VoucherDetail");

                parentDT = ds.Tables[0].Clone();
                childDT = ds.Tables[1].Clone();

                string colString = dr[colKey].ToString();

                parentDT.ImportRow(dr);

                DataRow[] rows = ds.Tables[1].Select(colKey + "='" + colString + "'");
                foreach (DataRow child_dr in rows)
                {
                    childDT.ImportRow(child_dr);
                }

                rtnDS.Tables.Add(parentDT);
                rtnDS.Tables.Add(childDT);

                rtnList.Add(rtnDS);
            }

            return rtnList;
        }

        /// <summary>
        /// 선택창에 정부관리유형 변경에 필요한 공통 함수
        /// </summary>
        /// <param name="frm"></param>
        public static void SearchChangeDecisionType(Form frm)
        {
            Type t = frm.GetType();
            System.Reflection.MethodInfo objMethodInfo = t.GetMethod("changeDecisionType");
            if (objMethodInfo != null)
                t.InvokeMember(objMethodInfo.Name, System.Reflection.BindingFlags.InvokeMethod, null, frm, null);
        }

        /// <summary>
        /// 외화시작 인덱스
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static int getStartIndexforFC(stDisplayCurrency dc)
        {
            if (dc.FC_TYPE.Equals("USD"))
                return 2;
            else if (dc.FC_TYPE.Equals("KRW"))
                return 4;
            else if (dc.FC_TYPE.Equals("EUR"))
                return 6;
            else if (dc.FC_TYPE.Equals("HKD"))
                return 8;
            else if (dc.FC_TYPE.Equals("JPY"))
                return 10;
            else if (dc.FC_TYPE.Equals("SGD"))
                return 12;

            return 0;
        }

        /// <summary>
        /// GridView DataSource DataTable 반환
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static DataTable GetDataTableFromGridView(GridView gridView)
        {
            DataTable dt = new DataTable();

            dt = (gridView.DataSource as DataView).Table.Clone();

            for (int i = 0; i < gridView.RowCount; i++)
            {
                int rowHandle = gridView.GetVisibleRowHandle(i);

                if (!gridView.IsGroupRow(rowHandle))
                {
                    DataRow dr = gridView.GetDataRow(rowHandle);

                    dt.Rows.Add(dr.ItemArray);
                }
            }

            return dt;
        }
        #endregion  //그룹성정보

        #region 이메일 체크
        /// <summary>
        /// 이메일 체크
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static bool IsValidEmail(string email)
        {
            try
            {
                email = email.Trim();
                var addr = new MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region * 휴대폰 번호 확인함수 *

        /// <summary>
        /// 휴대폰 번호 확인함수 확인 : 국제 번호로 변경 혹은 Blank 표시 ""
        /// </summary>
        /// <param name="number"></param>
        public static string CheckPhoneNumber(string number)
        {
            number = number.Replace(" ", "").Replace("+", "").Replace("-", "");

            if (!Regex.IsMatch(number, "^\\d+$"))
            {
                return "";
            }

            if (number.StartsWith("0") && (number.Length == 10 || number.Length == 11))
            {
                return "84" + number.Substring(1, number.Length - 1);
            }

            if (number.StartsWith("84") && (number.Length == 11 || number.Length == 12))
            {
                return number;
            }

            return "";
        }

        #endregion

        #region * MIS 전송

        #region 사용자명
        /// <summary>
        /// 사용자명
        /// </summary>
        /// <returns></returns>
        public static string get_User_NM()
        {
            string rtn = string.Empty;

            string sSQL = string.Format("select USERNM from user_info where USERID = '{0}' AND COMPANY_CD = '{1}' AND IFNULL(ISDEL,'0') != '1';"
                , EscapeSql(BaseSingleton<Config>.Instance.configData.userID), EscapeSql(BaseSingleton<Config>.Instance.configData.companyCD));

            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                rtn = string.Format("{0}", dr[0]);
            }

            return rtn;
        }
        #endregion

        #region 시스템 시간
        /// <summary>
        /// 시스템 시간
        /// </summary>
        /// <returns></returns>
        public static string get_DateNow_System()
        {
            string rtn = DateTime.Now.ToString("dd/MM/yyyy");

            string sSQL = string.Format("SELECT NOW();");

            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(sSQL, Net_DB.Net_DB_Manager);
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                rtn = Convert.ToDateTime(string.Format("{0}", dr[0])).ToString();
            }

            return rtn;
        }
        #endregion

        #endregion

        #region 한번에 처리
        /// <summary>
        /// 한번에 처리에 Open 동일하게 HasOpenConnection과 HasCloseConnection true 이면 open 일단 한번에 처리시 false로 강제 변경하며, false 일시 연결은 종료하지 않고 수행
        /// </summary>
        public static void UseOneConnection()
        {
            BaseSingleton<Net_Procedur>.Instance.OpenConnection();
            BaseSingleton<Net_Procedur>.Instance.HasOpenConnection = false;
            BaseSingleton<Net_Procedur>.Instance.HasCloseConnection = false;
            UseOneConnectionStatus = true;
        }

        /// <summary>
        /// 한번에 처리 종료
        /// </summary>
        public static void EndUseOneConnection()
        {
            BaseSingleton<Net_Procedur>.Instance.HasOpenConnection = true;
            BaseSingleton<Net_Procedur>.Instance.HasCloseConnection = true;
            BaseSingleton<Net_Procedur>.Instance.CloseConnection();
            UseOneConnectionStatus = false;
        }

        #endregion


        #region 마감정보
        /// <summary>
        /// 마감년월 정보 출력
        /// </summary>
        /// <param name="sMonth"></param>
        /// <returns></returns>
        public static DataTable RecentCloseMonthInfo(string sMonth)
        {
            string strSQL = string.Format("call getCloseMonth_Search('{0}' )", EscapeSql(sMonth));

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(strSQL);
            return ds.Tables[0];
        }

        /// <summary>
        /// 첫전표발생월 정보를 가져온다.
        /// </summary>
        /// <returns></returns>
        public static DataTable ChitBeginInfo()
        {
            string strSQL = "call getBeginChitYMD( )";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(strSQL);
            return ds.Tables[0];
        }

        /// <summary>
        /// 전표입력 정보 출력
        /// </summary>
        /// <param name="sStartMonth"></param>
        /// <param name="sEndMonth"></param>
        /// <returns></returns>
        public static DataTable RecentInputDataInfo(string sStartMonth, string sEndMonth)
        {
            string strSQL = string.Format("call getRecentUseInfo_Search('{0}','{1}' )", EscapeSql(sStartMonth), EscapeSql(sEndMonth));

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(strSQL);
            return ds.Tables[0];
        }
        #endregion

        #region 누적
        /// <summary>
        /// 취득가액/감가상각누적액
        /// </summary>
        /// <param name="sStartMonth"></param>
        /// <param name="sEndMonth"></param>
        /// <returns></returns>
        public static DataTable TotalYear_AccumulatedDataInfo(int iType, string sStartMonth, string sEndMonth, string sAcc_cd, string sDep_cd = "")
        {
            string strSQL = string.Format("call getTotalYear_Accumulated({0},'{1}','{2}','{3}', '{4}' )", iType, EscapeSql(sStartMonth), EscapeSql(sEndMonth), EscapeSql(sAcc_cd), EscapeSql(sDep_cd));

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(strSQL);
            return ds.Tables[0];
        }
        #endregion

        #region 마감 판가름
        //================= 자동전표 마감 판가름 로직 start==================

        /// <summary>
        /// Closing Month check 기준으로 closing 월을 찾수 없을 경우 기본세팅된 기초진액전표 정보 확인 함수
        /// </summary>
        /// <param name="sReqYear"></param>       
        /// <param name="sReqMonth"></param>
        /// <param name="sReqDay"></param>
        /// <returns></returns>
        public static string[] GetLastClosingMonthInfo(string sReqYear, string sReqMonth, string sReqDay)
        {
            int year = 0, month = 0, firstClose = 0, secondClose = 0, interval = 0;
            string closeYMD = "";
            int closeMonth = 0;
            int cnt = 0;
            string[] closePack = new string[2];
            if (Convert.ToInt32(sReqDay) > Convert.ToInt32(sClosingDay))
            {
                sReqMonth = (Convert.ToInt32(sReqMonth) + 1).ToString();
            }

            // 월담긴 변수 00이 붙어서 넘어와서 10월 찾지 못함
            // [월]이 10월 이후에는 앞에 두자리가 '00'이 덧붙여짐
            // 해당사항에 대한 예외처리
            if (sReqMonth != "10")
            {
                sReqMonth = sReqMonth.Replace("0", "");
            }

            DataTable dt_closedDates;

            if (sReqMonth != "1")
            {
                dt_closedDates = getClosedMonth(sReqYear);
            }
            else
            {
                dt_closedDates = getClosedMonth(sReqYear);
                dt_closedDates.Clear();
            }

            DataTable dt_allOf = new DataTable();
            int[] closingMonth;

            if (dt_closedDates.Rows.Count == 0)  // 해당연도에 마감월이 하나도 없을때
            {
                year = Convert.ToInt32(sReqYear) - 1;
                dt_closedDates = getClosedMonth(year.ToString());

                if (dt_closedDates.Rows.Count == 0)  // 전년도 마감월도 없을때
                {
                    dt_allOf = getOpeningBalance(OpeningInputType.ACCOUNT_OPEN);

                    if (dt_allOf.Rows.Count != 0)  // 생성된 기초잔액전표 
                    {
                        _bCheckClosing = false;
                    }
                    else
                    {
                        _bCheckClosing = true;
                    }
                }
            }
            else  // 해당년도 마감월 있을시
            {
                closingMonth = new int[Convert.ToInt32(sReqMonth)];  // sReqMonth는 현재 조회년월, 마감월은 이전월에 있음으로 + 1해준 새 배열 필요

                foreach (DataRow dr in dt_closedDates.Rows)  // 현 달 이전의 마감월만 배열로 생성
                {
                    month = Convert.ToInt32(dr["close_ymd"].ToString().Substring(4, 2));

                    if ((Convert.ToInt32(sReqMonth) + 1) > month)
                    {
                        closingMonth[month - 1] = month;
                    }
                }
                for (int i = 0; i < Convert.ToInt32(sReqMonth); i++)  // 가까운 마감월 판단
                {
                    if (closingMonth[i] != 0)     // 마감월이 1~12, 마감X는 데이터 값 없음을 적용 
                    {
                        if (cnt == dt_closedDates.Rows.Count)
                        {
                            break;  // 마감월이 0(마감X)인 경우는 다음 for문에서 처리
                        }
                        cnt += 1;

                        if (i != 0)
                        {
                            firstClose = closingMonth[i - 1];
                            secondClose = closingMonth[i];

                            if (firstClose != 0)  // 최초 마감월인지 판단
                            {
                                interval = secondClose - firstClose;

                                if (interval != 1)
                                {
                                    _bCheckClosing = true;
                                    break;  // 전월 마감했는지 여부 판단
                                }
                            }
                        }
                    }
                }
            }

            if (!_bCheckClosing)
            {
                DataRow drDateRow = null;
                int closeIndex = 0;

                if (dt_closedDates.Rows.Count != 0)
                {
                    if (sReqMonth != "1")
                    {
                        if (Convert.ToInt32(sReqMonth) < 11)
                        {
                            month = Convert.ToInt32(sReqMonth);
                            sReqMonth = string.Format("0{0}", month - 1);
                        }
                        else
                        {
                            month = Convert.ToInt32(sReqMonth);
                            sReqMonth = string.Format("{0}", month - 1);
                        }

                        if (sReqYear == VarCARRYFORWARD_YMD.Substring(0, 4))
                        {
                            if (month <= StringEx.ToInt32(VarCARRYFORWARD_YMD.Substring(4, 2)))
                            {
                                sReqMonth = VarCARRYFORWARD_YMD.Substring(4, 2);
                            }
                        }


                        string reqYM = string.Format("{0}{1}", sReqYear, sReqMonth);

                        for (int i = dt_closedDates.Rows.Count - 1; i > -1; i--)
                        {
                            drDateRow = dt_closedDates.Rows[i];

                            if (reqYM == drDateRow["close_ymd"].ToString())
                            {
                                closeIndex = i;
                                break;
                            }

                            drDateRow = null;
                        }

                        if (drDateRow == null)
                        {
                            drDateRow = dt_closedDates.Rows[dt_closedDates.Rows.Count - 1];
                        }
                    }
                    else
                    {
                        year = Convert.ToInt32(sReqYear);
                        sReqYear = string.Format("{0}", year - 1);

                        string reqYM = string.Format("{0}{1}", sReqYear, sReqMonth);

                        for (int i = dt_closedDates.Rows.Count - 1; i > -1; i--)
                        {
                            drDateRow = dt_closedDates.Rows[i];

                            if (reqYM == drDateRow["close_ymd"].ToString())
                            {
                                closeIndex = i;
                                break;
                            }

                            drDateRow = null;
                        }

                        if (drDateRow == null)
                        {
                            drDateRow = dt_closedDates.Rows[dt_closedDates.Rows.Count - 1];
                        }
                    }

                    closeYMD = drDateRow["close_ymd"].ToString();
                    closeMonth = Convert.ToInt32(drDateRow["close_ymd"].ToString().Substring(4, 2));

                    _bCheckBegin = false;

                    _dtRecentCloseInfo = RecentCloseMonthInfo(closeYMD);

                    if (_dtRecentCloseInfo.Rows.Count == 0)  // 실제마감정보가 없어서 다른연도 마감정보를 가져올시 체크
                    {
                        for (int i = closeIndex; i > -1; i--)
                        {
                            drDateRow = dt_closedDates.Rows[i];
                            closeYMD = drDateRow["close_ymd"].ToString();

                            _dtRecentCloseInfo = RecentCloseMonthInfo(closeYMD);

                            if (Convert.ToInt32(VarCARRYFORWARD_YMD.Substring(0, 6)) <= Convert.ToInt32(closeYMD))
                            {
                                if (_dtRecentCloseInfo.Rows.Count != 0)
                                {
                                    closeYMD = drDateRow["close_ymd"].ToString();
                                    closeMonth = Convert.ToInt32(drDateRow["close_ymd"].ToString().Substring(4, 2));

                                    _bCheckBegin = false;

                                    closePack[0] = closeYMD;
                                    closePack[1] = Convert.ToString(closeMonth);
                                    return closePack;
                                }
                            }
                        }

                        if (_dtRecentCloseInfo.Rows.Count == 0)
                        {
                            _bCheckBegin = true;
                            dt_allOf = getOpeningBalance(OpeningInputType.ACCOUNT_OPEN);

                            if (dt_allOf.Rows.Count != 0)
                            {
                                _dtRecentCloseInfo = dt_allOf;

                                DataTable dtResult = ChitBeginInfo();

                                if (dtResult.Rows.Count != 0)
                                {
                                    foreach (DataRow dr in dtResult.Rows)
                                    {
                                        closeYMD = dr["chit_ymd"].ToString();
                                        closeMonth = Convert.ToInt32(dr["chit_ymd"].ToString().Substring(4, 2));
                                    }
                                }
                                else
                                {
                                    closeYMD = string.Empty;
                                    closeMonth = 0;
                                }

                                _bCheckClosing = false;
                            }
                            else
                            {
                                _bCheckClosing = true;
                            }
                        }
                    }
                }
                else  // 해당 Year에 데이터가 없을 경우
                {
                    _bCheckBegin = true;
                    _dtRecentCloseInfo = dt_allOf;

                    DataTable dtResult = ChitBeginInfo();

                    if (dtResult.Rows.Count != 0)
                    {
                        foreach (DataRow dr in dtResult.Rows)
                        {
                            closeYMD = dr["chit_ymd"].ToString();
                            closeMonth = Convert.ToInt32(dr["chit_ymd"].ToString().Substring(4, 2));
                        }
                    }
                    else
                    {
                        closeYMD = string.Empty;
                        closeMonth = 0;
                    }
                }
            }

            closePack[0] = closeYMD;
            closePack[1] = Convert.ToString(closeMonth);

            return closePack;
        }

        /// <summary>
        /// 해당월 마감여부 체크 함수
        /// </summary>
        /// <param name="sCloseMonthArray"></param>
        /// <param name="menu"></param>
        /// <param name="begin"></param>
        /// <returns></returns>
        public static DataTable ClosingUseMonthFinder(string[] sCloseMonthArray, code menu, DateTime begin)
        {
            DataTable dtNonClose = new DataTable();

            string sUnClosedMonth = "";
            string sCloseDate = sCloseMonthArray[0];
            int iLastMonth = Convert.ToInt32(sCloseMonthArray[1]);

            // 결산월 구하기
            if (!_bCheckBegin)
            {
                if (iLastMonth < 12)
                {
                    // 결산월의 결산일 다음날 구하기
                    int closeDay = Math.Min(StringEx.ToInt32(sClosingDay), DateTime.DaysInMonth(StringEx.ToInt32(sCloseDate.Substring(0, 4)), iLastMonth));

                    DateTime dt = new DateTime(StringEx.ToInt32(sCloseDate.Substring(0, 4)), iLastMonth, closeDay);
                    sUnClosedMonth = dt.AddDays(1).ToString("yyyyMMdd");
                }
                else
                {
                    sUnClosedMonth = string.Format("{0}0101", Convert.ToInt32(sCloseDate.Substring(0, 4)) + 1);
                }

                if (sUnClosedMonth != DateTimeToString(begin))
                {
                    // 미마감월에 해당하는 월 데이터 새로 받아오기
                    dtNonClose = RecentInputDataInfo(sUnClosedMonth, DateTimeToString(begin.AddDays(-1d)));
                }
                else
                {
                    dtNonClose.Clear();
                }
            }
            else
            {
                if (iLastMonth != 0)  // 정상적일 경우
                {
                    if (iLastMonth < 10)
                    {
                        sUnClosedMonth = string.Format("{0}0{1}01", sCloseDate.Substring(0, 4), iLastMonth);
                    }
                    else
                    {
                        sUnClosedMonth = string.Format("{0}{1}01", sCloseDate.Substring(0, 4), iLastMonth);
                    }

                    if (sUnClosedMonth != DateTimeToString(begin))
                    {
                        // 미마감월에 해당하는 월 데이터 새로 받아오기
                        dtNonClose = RecentInputDataInfo(sUnClosedMonth, DateTimeToString(begin.AddDays(-1d)));
                    }
                    else
                    {
                        dtNonClose.Clear();
                    }
                }

                else if (iLastMonth == 0)
                {
                    dtNonClose.Clear();
                }
            }

            return dtNonClose;
        }
        //================= 자동전표 마감 판가름 로직 end==================
        #endregion

        #region 계정과목별 Filter 기준

        /// <summary>
        /// CASH_BANK_FilterSetting
        /// </summary>
        /// <param name="menu"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static string CASH_BANK_FilterSetting(code menu, params object[] param)
        {
            string sFilter = string.Empty;

            object[] obArray = param;

            // 예금 (110)
            if (((object[])obArray[0])[1].ToString() == Account_C200_Manager._s111)
            {
                if (((object[])obArray[0])[0].ToString() == "A001")
                {
                    sFilter = string.Format("DEBIT Like '{0}%' OR CREDIT Like '{0}%' ", Account_C200_Manager._s111);
                }
                else
                {
                    sFilter = string.Format("DEBIT Like '{0}%' OR CREDIT Like '{0}%' ", Account_C200_Manager._s111);
                    sFilter = string.Format("({0}) AND MG_CD IN('{1}')", sFilter, ((object[])obArray[0])[0].ToString());
                }
            }
            // 외화예금 (112)
            else if (((object[])obArray[0])[1].ToString() == Account_C200_Manager._s112)
            {
                if (((object[])obArray[0])[0].ToString() == "A001" && ((object[])obArray[0])[2].ToString() == "ALL")
                {
                    sFilter = string.Format("DEBIT Like '{0}%' OR CREDIT Like '{0}%' ", Account_C200_Manager._s112);
                }
                else if (((object[])obArray[0])[0].ToString() != "A001" && ((object[])obArray[0])[2].ToString() == "ALL")
                {
                    sFilter = string.Format("DEBIT Like '{0}%' OR CREDIT Like '{0}%' ", Account_C200_Manager._s112);
                    sFilter = string.Format("({0}) AND MG_CD IN('{1}')", sFilter, ((object[])obArray[0])[0].ToString());
                }
                else
                {
                    sFilter = string.Format("DEBIT Like '{0}%' OR CREDIT Like '{0}%' ", Account_C200_Manager._s112);
                    sFilter = string.Format("({0}) AND MG_CD IN('{1}') AND CUSTOMER_CD IN('{2}')", sFilter, ((object[])obArray[0])[0].ToString(), ((object[])obArray[0])[2].ToString());
                }
            }
            else // 장/단기차입금 또는 현금
            {
                // 현금
                if (menu == code.cash_days_manager)
                {
                    // 전체, 전체
                    if (((object[])obArray[0])[0].ToString() == "A001" && ((object[])obArray[0])[2].ToString() == "ALL")
                    {
                        sFilter = string.Format("DEBIT = '{0}' OR CREDIT = '{0}'", ((object[])obArray[0])[1].ToString());
                    }
                    // 선택, 전체
                    else if (((object[])obArray[0])[0].ToString() != "A001" && ((object[])obArray[0])[2].ToString() == "ALL")
                    {

                        sFilter = string.Format("DEBIT = '{0}' OR CREDIT = '{0}'", ((object[])obArray[0])[1].ToString());
                        sFilter = string.Format("({0}) AND MG_CD IN('{1}')", sFilter, ((object[])obArray[0])[0].ToString());
                    }
                    // 선택, 선택
                    else
                    {
                        sFilter = string.Format("DEBIT = '{0}' OR CREDIT = '{0}'", ((object[])obArray[0])[1].ToString());
                        sFilter = string.Format("({0}) AND MG_CD IN('{1}') AND CUSTOMER_CD IN('{2}')", sFilter, ((object[])obArray[0])[0].ToString(), ((object[])obArray[0])[2].ToString());

                    }
                }
                else // 장단기차입금
                {
                    // 전체, 전체
                    if (((object[])obArray[0])[0].ToString() == "A001")
                    {
                        sFilter = string.Format("DEBIT = '{0}' OR CREDIT = '{0}'", ((object[])obArray[0])[1].ToString());
                    }
                    // 선택, 전체
                    else
                    {
                        sFilter = string.Format("DEBIT = '{0}' OR CREDIT = '{0}'", ((object[])obArray[0])[1].ToString());
                        sFilter = string.Format("({0}) AND MG_CD IN('{1}')", sFilter, ((object[])obArray[0])[0].ToString());
                    }
                }
            }

            return sFilter;
        }


        public static List<double> CASH_BANK_BasicMoney(DataRow[] drUseSelectData, List<double> ltCloseInfo, params object[] param)
        {
            object[] obArray = param;

            foreach (DataRow dr in drUseSelectData)
            {
                if (dr["DEBIT"].ToString().IndexOf(((object[])obArray[0])[1].ToString()) == 0)
                {
                    ltCloseInfo[0] = ltCloseInfo[0] + AsDouble(dr["AMOUNT"]);

                    if (dr["FC_TYPE"].ToString().Contains("USD"))
                    {
                        ltCloseInfo[2] = ltCloseInfo[2] + AsDouble(dr["FC_AMOUNT"]);
                    }
                }
                else if (dr["CREDIT"].ToString().IndexOf(((object[])obArray[0])[1].ToString()) == 0)
                {
                    ltCloseInfo[1] = ltCloseInfo[1] + AsDouble(dr["AMOUNT"]);

                    if (dr["FC_TYPE"].ToString().Contains("USD"))
                    {
                        ltCloseInfo[3] = ltCloseInfo[3] + AsDouble(dr["FC_AMOUNT"]);
                    }
                }

            }
            return ltCloseInfo;
        }

        #endregion

        #region 거래처

        #region 거래처 List (한줄)

        /// <summary>
        /// 입력값으로 순차정렬 후 중복 방지 코드 함수
        /// SortList : key 중복 방지 value 저장용
        /// </summary>
        /// <returns></returns>
        public static SortedList GetCustomerSearchInfo(DataTable dtCustomSearch)
        {
            SortedList srCust = new SortedList();

            string key = "";

            DataRow[] drBuffer = dtCustomSearch.Select("", "Customer_CD");

            foreach (DataRow dr in drBuffer)
            {
                key = dr["CUSTOMER_CD"].ToString();

                if (!srCust.ContainsKey(key))
                {
                    srCust.Add(key, key);
                }
            }

            return srCust;
        }
        #endregion

        public static SortedList GetCustomerBalanceInfo(string sStartDay, string sCustomCD, string sACC_CD, SortedList htCustomID, string FC_Type, string sWayCode = "")
        {
            DataTable dtInfo = new DataTable();
            SortedList srCust = new SortedList();

            // 전체 고객, 계정과목의 전월금액을 가져온다. 
            string strSQL = string.Format("call getCustomerBalance('{0}','{1}','{2}')", EscapeSql(sStartDay), EscapeSql(FC_Type), EscapeSql(sWayCode));

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(strSQL);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count != 0)
            {
                dtInfo = ds.Tables[0].Copy();

                string rowFilter = string.Empty;

                // 거래처 필터 선언
                // 고객코드 필터 list
                if (sCustomCD != "ALL")
                {

                    if (100 > sCustomCD.Split(',').Length)
                        rowFilter = Common.makeAccCDCondition("CUSTOMER_CD", sCustomCD);
                    else
                        rowFilter = Common.makeQueryINCondition("CUSTOMER_CD", "'" + sCustomCD.Replace(",", "','") + "'");
                }
                // 계정과목 필터
                if (sACC_CD != "ALL")
                {
                    if (string.IsNullOrEmpty(rowFilter))
                    {
                        rowFilter = string.Format("ACC_CD LIKE '{0}%'", sACC_CD);
                    }
                    else
                    {
                        rowFilter = string.Format("{0} AND {1}", rowFilter, string.Format("ACC_CD LIKE '{0}%'", sACC_CD));
                    }
                }

                if (!string.IsNullOrEmpty(rowFilter))
                {
                    DataRow[] drAdd = dtInfo.Select(rowFilter);

                    if (drAdd != null && drAdd.Length > 0)
                    {
                        dtInfo = drAdd.CopyToDataTable();
                    }
                    else
                    {

                        dtInfo = dtInfo.Clone();
                    }
                }

                srCust = GetCustomerBalanceSummary(dtInfo, htCustomID);
            }

            return srCust;
        }

        public static SortedList GetCustomerBalanceSummary(DataTable dtInfo, SortedList htCustomID)
        {
            SortedList srBalance = new SortedList();

            string filter = "CUSTOMER_CD = '{0}'";
            string key = "";

            double debit = 0, credit = 0, debit_fc = 0, credit_fc = 0;

            foreach (DictionaryEntry de in htCustomID)
            {
                DataRow[] BFRows = dtInfo.Select(string.Format(filter, de.Key.ToString()));

                key = de.Key.ToString();

                if (BFRows.Length != 0)
                {
                    double[] drBalance = new double[4];

                    foreach (DataRow dr in BFRows)
                    {
                        debit = StringEx.ToDouble(dr["DEBIT"].ToString());
                        credit = StringEx.ToDouble(dr["CREDIT"].ToString());
                        debit_fc = Math.Round(StringEx.ToDouble(dr["DEBIT_FC"].ToString()), Common.NUMBER_DIGIT);
                        credit_fc = Math.Round(StringEx.ToDouble(dr["CREDIT_FC"].ToString()), Common.NUMBER_DIGIT);

                        drBalance[0] = drBalance[0] + debit;
                        drBalance[1] = drBalance[1] + credit;
                        drBalance[2] = drBalance[2] + debit_fc;
                        drBalance[3] = drBalance[3] + credit_fc;
                    }

                    if ((drBalance[0] - drBalance[1]) > 0)
                    {
                        drBalance[0] = drBalance[0] - drBalance[1];
                        drBalance[1] = 0;
                    }
                    else
                    {
                        drBalance[1] = Math.Abs(drBalance[0] - drBalance[1]);
                        drBalance[0] = 0;
                    }

                    if ((drBalance[2] - drBalance[3]) > 0)
                    {
                        drBalance[2] = drBalance[2] - drBalance[3];
                        drBalance[3] = 0;
                    }
                    else
                    {
                        drBalance[3] = Math.Abs(drBalance[2] - drBalance[3]);
                        drBalance[2] = 0;
                    }

                    srBalance.Add(key, drBalance);

                    key = "";
                }
                else
                {
                    double[] drBalance = new double[4];

                    drBalance[0] = 0;
                    drBalance[1] = 0;
                    drBalance[2] = 0;
                    drBalance[3] = 0;

                    srBalance.Add(key, drBalance);
                }
            }

            return srBalance;
        }

        #endregion

        #region 참조형 로직

        #region Check OS
        public static bool CheckOS()
        {
            string os = "";

            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");

            ManagementObjectCollection queryCollection = mos.Get();

            foreach (ManagementObject mo in queryCollection)
            {
                os = mo["version"].ToString().Replace(".", "").Substring(0, 2);

                if (Int32.Parse(os) > 50)
                {
                    return true;
                }
            }

            return true;
        }
        #endregion

        #region network check (Windows 7)
        /// <summary>
        /// Method that returns True if network cable is connected
        /// </summary>
        /// <returns>true or false</returns>
        public static bool IsNetworkConnected()
        {
            if (CheckOS())
            {
                // If there is no network connection, then we dont have any network cable.
                if (SystemInformation.Network)
                {
                    // CHECKS IF THE NETWORK CABLE IS CONNECTED.
                    bool bOneCardsMustBeUp = false;

                    ManagementObjectSearcher searcher =
                        new ManagementObjectSearcher("SELECT NetConnectionStatus FROM Win32_NetworkAdapter");

                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        // Values of NetConnectionStatus are :
                        // 0 - Disconnected, 1 - Connecting, 2 - Connected, 3 - Disconnecting,
                        // 4 - Hardware Not Present, 5 - Hardware Disabled, 6 - Hardware Malfunction, 
                        // 7 - Media Disconnected, 8 - Authenticating, 9 - Authentication Succeeded, 
                        // 10 - Authentication Failed, 11 - Invalid Address, 12 - Credentials Required.

                        if (queryObj["NetConnectionStatus"] != null)
                        {
                            if (Convert.ToInt32(queryObj["NetConnectionStatus"]).Equals(2))
                            {
                                bOneCardsMustBeUp = true;
                                break;
                            } // end if status = connected
                        } // End if
                    } // end foreach
                    searcher.Dispose();

                    return bOneCardsMustBeUp;
                } // end if network
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region NetworkCardInfo

        /// <summary>
        /// Network Information (MAC,IP)
        /// </summary>
        /// <returns></returns>
        public static string NetworkInformation()
        {
            string rtn = "MAX,IP";

            try
            {
                const string query = "SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = true";
                string MAC = "";
                string IP = "";

                ManagementObjectSearcher mos = new ManagementObjectSearcher(query);
                ManagementObjectCollection collection = mos.Get();

                foreach (ManagementObject mObj in collection)
                {
                    if (IP == "") // Add the first card
                    {
                        IP = ((string[])mObj["IPAddress"])[0];
                        MAC = mObj["MACAddress"].ToString();
                    }
                }

                rtn = string.Format("{0},{1}", MAC, IP);
            }
            catch (Exception)
            {
                // Nothing
            }

            return rtn;
        }

        #endregion

        /// <summary>
        /// 화면 언어에 따른 계정코드 반환
        /// </summary>
        /// <param name="Acc_CD"></param>
        /// <param name="CountryType"></param>
        /// <returns></returns>
        public static string GetAccCode(int Acc_CD, string CountryType = "")
        {
            string Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", (int)EtcDataCode.Accnt_cd_Temp, CountryType, Acc_CD.ToString(), BaseSingleton<GlobalData>.Instance.data.decision, string.Empty);
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(Query);

            return (dt != null && dt.Rows.Count > 0 ? dt.Rows[0].ItemArray[0].ToString() : string.Empty);
        }

        /// <summary>
        /// Language에 따른 그리드 컬럼 보이기
        /// </summary>
        /// <param name="banedGridView"></param>
        /// <param name="columnNM"></param>
        public static void HideColumnCulture(BandedGridView banedGridView, string columnNM, string caption)
        {
            string[] CultureInfo = { "KOR", "ENG", "VIET", "JAPAN", "CHINA" };
            string Region = BaseSingleton<Config>.Instance.configData.languages;

            foreach (BandedGridColumn col in banedGridView.Columns)
            {
                if (StringEx.ContainsList(col.FieldName, CultureInfo) && col.FieldName.Contains(columnNM))
                {
                    if (col.FieldName.Equals(columnNM + "_" + Region))
                    {
                        col.Visible = true;

                    }
                    else
                    {
                        col.Visible = false;
                    }

                    col.Caption = caption;
                }
            }
        }

        #region Group정보

        // 거래처그룹
        public static DataTable GetCustomerGroup()
        {
            string Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", (int)EtcDataCode.Customer_Group, BaseSingleton<Config>.Instance.configData.languages, string.Empty, string.Empty, string.Empty);
            return BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
        }

        // 은행그룹
        public static DataTable GetBankGroup()
        {
            string Query = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getEtcData_info", (int)EtcDataCode.Bank_Group, BaseSingleton<Config>.Instance.configData.languages, string.Empty, string.Empty, string.Empty);
            return BaseSingleton<Net_Procedur>.Instance.executeTable(Query);
        }

        #endregion

        /// <summary>
        /// 조회기간(년)
        /// </summary>
        /// <param name="lue"></param>
        /// <param name="selIndex"></param>
        public static void BinddingPeriodYear(LookUpEdit lue, SelectIndex selIndex)
        {
            if (StringUtil.IsNullOrWhiteSpace(Common.VarACCSTART_YMD))
                return;

            DataTable dt = new DataTable();
            lue.DataBindings.Clear();

            DataRow dr;
            string Year;

            // 총괄계정에 대한 시작일은 로그인 사용자 회계년도 시작일/종료일 참조
            string sql = "SELECT ACCSTART_YMD, ACCEND_YMD FROM company_accdate_info WHERE COMPANY_CD = '" + EscapeSql(BaseSingleton<Config>.Instance.configData.companyCD) + "' AND (ISDEL IS NULL OR ISDEL = 'N') ORDER BY ACCOUNT_CNT DESC LIMIT 1";
            dr = BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Manager).Rows[0];

            Year = dr["ACCSTART_YMD"].ToString().Substring(0, 4);

            dt.Columns.Add("CD");
            dt.Columns.Add("NM");

            // 연도
            dr = dt.NewRow();
            dr["CD"] = Year;
            dr["NM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("lblYEAR");
            dt.Rows.Add(dr);

            // 월
            for (int i = 1; i < 13; i++)
            {
                dr = dt.NewRow();
                dr["CD"] = "01" + i.ToString("D2");
                dr["NM"] = i.ToString("D2");
                dt.Rows.Add(dr);
            }

            // 분기
            for (int i = 0; i < 4; i++)
            {
                int calc = 303;
                dr = dt.NewRow();
                dr["CD"] = (103 + (calc * i)).ToString("D4");
                dr["NM"] = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_Quarter" + (i + 1).ToString());
                dt.Rows.Add(dr);
            }



            lue.Properties.DataSource = dt;
            lue.Properties.DisplayMember = "NM";
            lue.Properties.ValueMember = "CD";

            lue.Properties.PopulateColumns();
            lue.Properties.Columns[0].Visible = false;
            lue.Properties.ShowHeader = false;

            // 초기 선택 인덱스
            switch (selIndex)
            {
                case SelectIndex.Current:

                    lue.EditValue = "01" + DateTime.Now.Month.ToString().PadLeft(2, '0');

                    break;

                case SelectIndex.Frist:

                    lue.EditValue = dt.Rows[0][0];

                    break;

                case SelectIndex.End:

                    lue.EditValue = dt.Rows[dt.Rows.Count - 1][0];

                    break;

                case SelectIndex.No:
                    break;
            }
        }

        #region WaitForm 관련

        /// <summary>
        /// 누적값을 넣어주어 WaitForm 누적하며 최초값에서만 WaitForm 출력
        /// </summary>
        public static void ShowWaitForm(Form frm = null)
        {
            showWaitFormCount++;

            if (1 == showWaitFormCount)
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1), true, true);
            }
        }

        /// <summary>
        /// 누적값을 넣어주어 WaitForm 누적하며 0이하일 경우 닫기
        /// </summary>
        public static void CloseWaitForm()
        {
            showWaitFormCount--;

            if (showWaitFormCount == -1) showWaitFormCount = 0;

            if (0 == showWaitFormCount)
                SplashScreenManager.CloseForm(false);
        }
        #endregion

        #region 금액을 문자로 변경
        /// <summary>
        /// 금액을 문자로 변경
        /// </summary>
        /// <param name="iInput"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string ConvertToCurrency(double iInput, string language)
        {
            string strInput = iInput.ToString();

            string rtnStr = string.Empty;

            switch (language)
            {
                case "KOR":

                    string[] DigitVal = { "영", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
                    string[] upVal = { "", "십", "백", "천" };
                    string[] unitVal = { "동", "만", "억", "조", "경", "해" };
                    int length = strInput.Length;
                    while ((length = strInput.Length) > 0)
                    {
                        char cc = strInput[0];
                        byte b = byte.Parse(cc.ToString());
                        if (b != 0)
                            rtnStr = rtnStr + DigitVal[b] + upVal[(length - 1) % 4] + " ";

                        if (length % 4 == 1)
                        {
                            if (rtnStr == "")
                                rtnStr = DigitVal[0];
                            else
                                rtnStr = rtnStr.Substring(0, rtnStr.Length - 1);
                            rtnStr = rtnStr + unitVal[length / 4] + " ";
                        }
                        strInput = strInput.Substring(1);
                    }

                    break;

                case "ENG":

                    // 전체숫자는 단위에 따라 표기

                    string[] strDP = iInput.ToString().Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                    string strDollor = string.Empty;

                    List<Int64> dpList = new List<Int64>();

                    string[] OneToTwenty = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine",
                                             "ten", "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
                    string[] Twenties = { "zero", "ten", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };

                    if (strDP.Length > 0)
                    {
                        foreach (string s in strDP)
                        {
                            dpList.Add(System.Convert.ToInt64(s));
                        }

                        string strInt = dpList[0].ToString();

                        if (strInt.Length == 1)
                        {
                            if (!strDP[0].Equals("0"))
                            {
                                strDollor = " VND";
                            }
                        }
                        else if (strInt.Length > 1)
                        {
                            if (strInt.IndexOf("0") == 0)
                            {
                                strDollor = Twenties[System.Convert.ToInt32(strInt.Substring(0, 1))] + " " + OneToTwenty[System.Convert.ToInt32(strInt.Substring(1, 1))] + " VND";
                            }
                            else
                            {
                                strDollor = " VND";
                            }
                        }
                    }

                    rtnStr = NumberToEngWords(dpList[0]); //english

                    if (rtnStr.Length > 0)
                    {
                        string tmpFirst = rtnStr.Substring(0, 1);
                        rtnStr = tmpFirst.ToUpper() + rtnStr.Substring(1, rtnStr.Length - 1);
                    }

                    if (!StringUtil.IsNullOrWhiteSpace(strDollor))
                        rtnStr += strDollor;

                    break;


                case "VIET":

                    rtnStr = docso((long)iInput);
                    break;

                case "JAPAN":
                    break;

                case "CHINA":

                    break;
            }
            return rtnStr;

        }

        /// <summary>
        /// 환율 단가입력
        /// </summary>
        /// <param name="iInput"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string ConvertToCurrencyRate(double iInput, string language)
        {
            // 반올림를 통해 소숫점 자리 구함!!!
            // 소숫점 없는 경우 : 숫자 + 부
            // 소숫점 있는 경우 : 숫자 + ( 부분 영문 수치가 다르므로 정의 )
            // 환율 표시되는 값은 둘다 $로 고정 숫자에 따라 $의 단수/복수 표현

            iInput = Math.Round(iInput, Common.NUMBER_DIGIT);

            string rtnStr = string.Empty;

            switch (language)
            {
                case "KOR":

                    // 소수점 구분자가 콤마인 경우 콤마로 분리
                    string[] strRB;
                    if (!iInput.ToString().Contains(","))
                        strRB = iInput.ToString().Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                    else
                        strRB = iInput.ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    List<double> vals = new List<double>();

                    if (strRB.Length > 0)
                    {
                        foreach (string s in strRB)
                        {
                            vals.Add(System.Convert.ToInt64(s));
                        }
                        if (strRB.Length > 1 && strRB[1].Length == 1) vals[1] *= 10;
                    }

                    string getTmp = string.Empty;
                    string tmpStr = ConvertToCurrency(vals[0], "KOR");
                    getTmp = tmpStr.Substring(0, tmpStr.Length - 2) + "달러 ";

                    if (vals.Count > 1)
                    {
                        tmpStr = ConvertToCurrency(vals[1], "KOR");
                        getTmp = getTmp + tmpStr.Substring(0, tmpStr.Length - 2) + " 센트";
                    }

                    rtnStr = getTmp;
                    break;

                case "ENG":
                    // 전체숫자는 단위에 따라 표기

                    string[] strDP;
                    if (iInput.ToString().Contains(","))
                        strDP = iInput.ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    else
                        strDP = iInput.ToString().Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);

                    string stEn = string.Empty;

                    List<Int64> valsEn = new List<Int64>();


                    string[] OneToTwenty = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine",
                                             "ten", "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
                    string[] Twenties = { "zero", "ten", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };


                    if (strDP.Length > 0)
                    {
                        foreach (string s in strDP)
                        {
                            valsEn.Add(System.Convert.ToInt64(s));
                        }
                    }
                    if (valsEn.Count == 0) valsEn.Add(0);

                    rtnStr = NumberToEngWords(valsEn[0]) + " US dollars"; //english

                    if (valsEn.Count == 2)
                    {
                        if (valsEn[1] != 0x0)
                        {
                            long cent = valsEn[1];

                            // 소수 한자리인 경우 두자리 cent로 맞춤 (3 -> 30)
                            cent = strDP[1].Length == 1 ? cent * 10 : cent;

                            stEn = NumberToEngWords(cent);

                            if (cent > 1)
                                stEn = " and " + stEn + " cents";
                            else
                                stEn = " and " + stEn + " cent";
                        }
                    }

                    if (rtnStr.Length > 0)
                    {
                        string tmpFirst = rtnStr.Substring(0, 1);
                        rtnStr = tmpFirst.ToUpper() + rtnStr.Substring(1, rtnStr.Length - 1);
                    }

                    if (!string.IsNullOrEmpty(stEn))
                        rtnStr += stEn;

                    break;

                case "VIET":

                    string[] strVN;
                    if (iInput.ToString().Contains(","))
                        strVN = iInput.ToString().Split(new char[] { ',' });
                    else
                        strVN = iInput.ToString().Split(new char[] { '.' });

                    if (strVN.Length == 2)
                    {
                        long centVal = long.Parse(strVN[1].Length == 1 ? strVN[1] + "0" : strVN[1]);
                        long dollarVal = long.Parse(strVN[0]);

                        string tmpVal = docso(dollarVal).Trim();
                        tmpVal = tmpVal.Replace("đồng", " đô la Mỹ");

                        if (centVal != 0)
                        {
                            string centValTmp = docso(centVal).Trim();
                            string centName = "cent";

                            if (centVal > 1)
                                centName = "cents";

                            centValTmp = centValTmp.Substring(0, 1).ToLower() + centValTmp.Substring(1, centValTmp.Length - 1);

                            tmpVal = tmpVal + " và " + centValTmp.Replace("đồng", centName);

                            string TmpFString = tmpVal.Substring(0, 1).ToUpper();
                            rtnStr = TmpFString + tmpVal.Substring(1, tmpVal.Length - 1).Replace("  ", " ");

                            return rtnStr;
                        }

                        string finalTemp = tmpVal.Substring(0, 1).ToUpper();
                        rtnStr = (finalTemp + tmpVal.Substring(1, tmpVal.Length - 1)).Replace("  ", " ");
                    }
                    else
                    {
                        rtnStr = docso((long)iInput).Trim();
                        string FirstChar = rtnStr.Substring(0, 1).ToUpper();
                        rtnStr = FirstChar + rtnStr.Substring(1, rtnStr.Length - 1);

                        rtnStr = rtnStr.Replace("đồng", "đô la Mỹ").Replace("  ", " ");
                    }

                    break;

                case "JAPAN":
                    break;

                case "CHINA":
                    break;
            }

            return rtnStr;

        }

        /// <summary>
        /// 외화단가 소숫점 체크
        /// </summary>
        /// <param name="iInput"></param>
        /// <param name="sCurrency"></param>
        /// <returns></returns>
        public static string ConvertToCurrencyRate_VN(double iInput, string sCurrency)
        {
            // 반올림를 통해 소숫점 자리 구함!!!
            // 소숫점 없는 경우 : 숫자 + 부
            // 소숫점 있는 경우 : 숫자 + ( 부분 영문 수치가 다르므로 정의 )
            // 환율 표시되는 값은 둘다 $로 고정 숫자에 따라 $의 단수/복수 표현

            iInput = Math.Round(iInput, Common.NUMBER_DIGIT);

            string rtnStr = string.Empty;

            switch (sCurrency)
            {
                case "USD": // $
                    // 소수점 구분자가 콤마인 경우 콤마로 분리
                    string[] strPOint;
                    if (!iInput.ToString().Contains(","))
                        strPOint = iInput.ToString().Split(new char[] { '.' });
                    else
                        strPOint = iInput.ToString().Split(new char[] { ',' });

                    if (strPOint.Length == 2)
                    {
                        long lastVal = long.Parse(strPOint[1].Length == 1 ? strPOint[1] + "0" : strPOint[1]);
                        long firstVal = long.Parse(strPOint[0]);


                        string tmpVal = docso(firstVal).Trim();
                        tmpVal = tmpVal.Replace("đồng", " đô la Mỹ");

                        if (lastVal != 0)
                        {
                            string lastValTmp = docso(lastVal).Trim();
                            string centName = "cent";

                            if (lastVal > 1)
                                centName = "cents";

                            lastValTmp = lastValTmp.Substring(0, 1).ToLower() + lastValTmp.Substring(1, lastValTmp.Length - 1);


                            tmpVal = tmpVal + " và " + lastValTmp.Replace("đồng", centName);

                            string TmpFString = tmpVal.Substring(0, 1).ToUpper();
                            rtnStr = TmpFString + tmpVal.Substring(1, tmpVal.Length - 1).Replace("  ", " ");

                            return rtnStr;
                        }
                        else
                        {
                            string finalTemp = tmpVal.Substring(0, 1).ToUpper();
                            rtnStr = (finalTemp + tmpVal.Substring(1, tmpVal.Length - 1)).Replace("  ", " ");
                        }
                    }
                    else
                    {
                        rtnStr = docso((long)iInput).Trim();
                        string FirstChar = rtnStr.Substring(0, 1).ToUpper();
                        rtnStr = FirstChar + rtnStr.Substring(1, rtnStr.Length - 1);

                        rtnStr = rtnStr.Replace("đồng", "đô la Mỹ").Replace("  ", " ");
                    }

                    break;

                case "KRW": // ₩

                    break;

                case "EUR": // €

                    break;
                case "HKD": // $(HK)

                    break;
                case "JPY": // ¥

                    break;

                default:

                    break;
            }

            return rtnStr;

        }

        private static string NumberToEngWords(long number)
        {
            if (number == 0)
                return "zero";

            if (number < 0)
                return "minus " + NumberToEngWords(Math.Abs(number));

            string words = "";

            if ((number / 1000000) > 0)
            {
                words += NumberToEngWords(number / 1000000) + " million ";
                number %= 1000000;
            }

            if ((number / 1000) > 0)
            {
                words += NumberToEngWords(number / 1000) + " thousand ";
                number %= 1000;
            }

            if ((number / 100) > 0)
            {
                words += NumberToEngWords(number / 100) + " hundred ";
                number %= 100;
            }

            if (number > 0)
            {
                string[] unitsMap = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
                string[] tensMap = { "zero", "ten", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };

                if (string.Empty != words) words += " ";

                if (number < 20)
                {
                    words += unitsMap[number];
                }
                else
                {
                    words += tensMap[number / 10];
                    if ((number % 10) > 0) words = words + " " + unitsMap[number % 10];
                }
            }
            return words;
        }
        #endregion

        #region 사용자화면정보 저장 : UserSettingInfo DB에 저장
        public static void setUserSettingInfo(string userID, string key, string name, string value)
        {
            string Query = string.Empty;

            bool isIns = true;

            DataSet chk_ds = getUserSettingInfo(userID, key, name);

            if (chk_ds != null && chk_ds.Tables.Count > 0 && chk_ds.Tables[0].Rows.Count > 0)
            {
                if (value != chk_ds.Tables[0].Rows[0]["VALUE"].ToString())
                {
                    isIns = false;
                }
                else
                {
                    return;
                }
            }

            if (isIns)
            {
                Query = "insert into user_setting_info (USER_ID, KEY_NAME, NAME, VALUE) " +
                    "values ('" + EscapeSql(userID) + "','" + EscapeSql(key) + "','" + EscapeSql(name) + "','" + EscapeSql(value) + "');";
            }
            else
            {
                Query = "update user_setting_info " +
                        "set VALUE = '" + EscapeSql(value) + "' " +
                        "where USER_ID = '" + EscapeSql(userID) + "' " +
                        "and KEY_NAME = '" + EscapeSql(key) + "' and NAME = '" + EscapeSql(name) + "'";
            }

            BaseSingleton<Net_Procedur>.Instance.execute(Query);
            Query = "call setLogDataInput(\"" + EscapeSql(Query) + "\", '0');";
            BaseSingleton<Net_Procedur>.Instance.execute(Query);
        }

        /// <summary>
        /// 사용자화면정보 불러오기
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static DataSet getUserSettingInfo(string userID, string key, string name = "")
        {
            string sAddWhere = string.Empty;

            if (string.Empty != name)
            {
                sAddWhere = " and NAME = '" + EscapeSql(name) + "'";
            }

            string Query = "select KEY_NAME, NAME, VALUE " +
                            "from user_setting_info " +
                            "where USER_ID = '" + EscapeSql(userID) + "' " +
                            "and KEY_NAME = '" + EscapeSql(key) + "'" + sAddWhere;

            return BaseSingleton<Net_Procedur>.Instance.execute(Query);
        }

        /// <summary>
        /// 사용자화면정보 DB에서 삭제 (필요시)
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static void removeUserSettingInfo(string userID, string key, string name)
        {
            string Query = "delete from user_setting_info where USER_ID = '" + EscapeSql(BaseSingleton<Config>.Instance.configData.userID) + "' and KEY_NAME = '" + EscapeSql(key) + "' and NAME = '" + EscapeSql(name) + "'";
            BaseSingleton<Net_Procedur>.Instance.execute(Query);

        }
        #endregion

        #region 폼정렬

        /// <summary>
        /// 그리드 행높이 설정(텍스트박스)
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="grdView"></param>
        /// <param name="Height"></param>
        public static void SetAutoHeightGridView(GridControl gridControl, GridView grdView, int Height = 0)
        {
            RepositoryItemMemoEdit editor = new RepositoryItemMemoEdit();
            gridControl.RepositoryItems.Add(editor);
            grdView.OptionsView.RowAutoHeight = true;
            if (Height != 0)
                grdView.RowHeight = Height;
            grdView.ColumnPanelRowHeight = 20;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsView.ShowIndicator = false;

            foreach (GridColumn gc in grdView.Columns)
            {
                gc.ColumnEdit = editor;
            }
        }

        #endregion

        #region 날짜 설정 (단품 화면 디자인 셋팅때문에 나누어 짐)

        /// <summary>
        /// 국가별 날짜포맷 출력
        /// </summary>
        /// <returns></returns>
        public static string getDateTimeFormat()
        {
            string Languages = BaseSingleton<Config>.Instance.configData.languages;

            string format = string.Empty;

            switch (Languages)
            {
                case "KOR":
                    format = "yyyy-MM-dd";
                    break;

                case "ENG":
                    format = "dd/MM/yyyy";
                    break;

                case "VIET":
                    format = "dd/MM/yyyy";
                    break;

                default:
                    format = "yyyy/MM/dd";
                    break;
            }

            return format;
        }

        #endregion

        /// <summary>
        /// 그리드 컬럼 너비 설정
        /// </summary>
        /// <param name="col"></param>
        public static void SetWithForGird(Font GirdControlFont, GridColumn col)
        {
            //그리드 컬럼 너비 체크 
            Size s = TextRenderer.MeasureText(col.Caption, new Font(GirdControlFont.Name, 12));
            int bw = col.GetBestWidth();
            col.Resize(s.Width > bw ? s.Width : bw);
        }

        /// <summary>
        /// 라벨 언어 설정
        /// </summary>
        /// <param name="control"></param>
        /// <param name="Key"></param>
        public static void SetTextControl(object control, string Key)
        {
            // 언어를 기초로 텍스트 가져오기
            string lblText = BaseSingleton<LanguageManager>.Instance.getLanguage(Key);

            // 텍스트가 비어 있으면 컨트롤 텍스트 그대로 텍스트가 있으면 읽어온 텍스트로 변경
            (control as Control).Text = (lblText == string.Empty ? (control as Control).Text : lblText);
        }

        #endregion

        /// <summary>
        /// 지정된 날짜 문자열을 더 수월하게 다루기 위해
        /// DevExpress.XtraEditors.LookUpEdit 으로 Binding
        /// 선택된 날짜 시작일, 종료일 기초정보
        /// </summary>
        /// <param name="lue">dataColumn CD 로 연도 + 월12개  + 분기 4개</param>
        /// <param name="deStart"></param>
        /// <param name="deEnd"></param>
        public static void SetPeriodDateEdit(LookUpEdit lue, DateEdit deStart, DateEdit deEnd)
        {

            DateTime tmpS = new DateTime();
            DateTime tmpE = new DateTime();

            int year = Convert.ToInt32((lue.Properties.DataSource as DataTable).Rows[0]["CD"].ToString()); // 회계 시작년도

            string edit = string.Empty;

            int startMonth = 0, endMonth = 0, endDay = 0;

            if (lue.EditValue.ToString().Equals(year.ToString()))
            {
                tmpS = DateTime.Parse(year.ToString() + "/01/01");
                tmpE = DateTime.Parse(year.ToString() + "/12/31");
            }
            else
            {
                edit = lue.EditValue.ToString();

                startMonth = Convert.ToInt32(edit.Substring(0, 2));
                endMonth = Convert.ToInt32(edit.Substring(2, 2));

                endDay = DateTime.DaysInMonth(year, endMonth);

                tmpS = DateTime.Parse(year + "/" + startMonth + "/01");
                tmpE = DateTime.Parse(year.ToString() + "/" + endMonth.ToString() + "/" + endDay.ToString());
            }

            // 해당 년 / 월 / 분기를 선택했을 때 시작일이 종료일보다 클 경우 error 메시지 출력 이면 설정 안됨
            if (tmpS >= tmpE)
            {
                // 시작일자가 종료일자 보다 큽니다.
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoStartDate"),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"));
            }
            else
            {
                deStart.EditValue = tmpS;
                deEnd.EditValue = tmpE;
            }
        }

        #region 리미트

        /// <summary>
        /// 국가별 폰트
        /// </summary>
        /// <param name="language"></param>
        public static void SetCountry(string language)
        {
            switch (language)
            {
                case "KOR":
                    currentFont = "nanumGB";
                    fontSize = 9;

                    if (Thread.CurrentThread.CurrentUICulture.ToString() != "ko-KR")
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");

                    break;

                case "ENG":
                    currentFont = "Verdana";
                    fontSize = 9;

                    if (Thread.CurrentThread.CurrentUICulture.ToString() != "en-US")
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");

                    break;

                case "VIET":
                    currentFont = "Times New Roman";
                    fontSize = 10;

                    if (Thread.CurrentThread.CurrentUICulture.ToString() != "vi-VN")
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("vi-VN");
                    break;

                case "JAPAN":
                    currentFont = "Verdana";
                    fontSize = 9;

                    if (Thread.CurrentThread.CurrentUICulture.ToString() != "ja-JP")
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ja-JP");
                    break;

                case "CHINA":
                    currentFont = "Verdana";
                    fontSize = 9;

                    if (Thread.CurrentThread.CurrentUICulture.ToString() != "zh-CN")
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
                    break;
            }

            // 화폐단위 공백처리 ㅇㅇㅇ원 ㅇㅇㅇdong 등으로 표현되는 부분에 들어가는 부분
            currThreadFormatSysbol = string.Empty;

            BaseSingleton<Config>.Instance.configData.languages = language;
        }


        /// <summary>
        /// 국가별 포멧
        /// </summary>
        /// <returns></returns>
        public static int getCountry()
        {
            int value = 1;

            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    value = 1;
                    break;

                case "ENG":
                    value = 2;
                    break;

                case "VIET":
                    value = 3;
                    break;

                case "JAPAN":
                    value = 4;
                    break;

                case "CHINA":
                    value = 5;
                    break;
            }

            return value;
        }
        #endregion

        #region  화면 폰트 설정

        /// <summary>
        /// 프로그램 폰트 설정
        /// </summary>
        /// <param name="ctrls"></param>
        public static void SetFont(Control.ControlCollection ctrls)
        {
            foreach (Control ctrl in ctrls)
            {
                try
                {
                    if (ctrl.GetType().Equals(typeof(System.Windows.Forms.MenuStrip)) || ctrl.GetType().Equals(typeof(System.Windows.Forms.ToolStrip)))
                    {
                        foreach (ToolStripItem item in (ctrl as ToolStrip).Items)
                        {
                            item.Font = new Font(currentFont, item.Font.Size, item.Font.Style);
                        }
                    }

                    if (ctrl.GetType().Equals(typeof(System.Windows.Forms.DataGridView)))
                    {
                        (ctrl as DataGridView).DefaultCellStyle.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as DataGridView).ColumnHeadersDefaultCellStyle.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as DataGridView).RowHeadersDefaultCellStyle.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                    }
                    else if (ctrl.GetType().Equals(typeof(DevExpress.XtraBars.BarManager)))
                    {
                        // 메뉴는 현재 디자인에서 폰트 적용 안함
                    }
                    else if (ctrl.GetType().Equals(typeof(MyGridControl)))
                    {
                        // WinCtrl Virtual Setting
                        (ctrl as MyGridControl).Font = new Font(currentFont, fontSize, ctrl.Font.Style);

                        if ((ctrl as MyGridControl).Views[0].GetType().FullName == "HideableGroupRowFooters.MyGridView")
                        {
                            MyGridView view = (MyGridView)(ctrl as MyGridControl).Views[0];
                            view.Appearance.GroupButton.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.GroupFooter.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.GroupPanel.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.GroupRow.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.Row.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.RowSeparator.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.SelectedRow.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.TopNewRow.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.HideSelectionRow.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.FocusedRow.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.FocusedCell.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.FilterPanel.Font = new Font(currentFont, fontSize, ctrl.Font.Style);

                            view.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(mygrid_CustomDrawColumnHeader);    // Header Custom Hander
                            view.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(mygrid_CustomColumnDisplayText);    // Content Customer Hander 

                            view.RowStyle += new RowStyleEventHandler(mygrid_RowStyle);       // Style Custom Hander           
                        }
                        else if ((ctrl as MyGridControl).Views[0].GetType().FullName == "DevExpress.XtraGrid.Views.BandedGrid.BandedGridView")
                        {
                            // Change Font
                            BandedGridView view = (BandedGridView)(ctrl as MyGridControl).Views[0];
                            view.Appearance.GroupFooter.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.GroupRow.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.Row.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.FocusedRow.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.FocusedCell.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.HeaderPanel.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.RowSeparator.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.SelectedRow.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.Appearance.ViewCaption.Font = new Font(currentFont, fontSize, ctrl.Font.Style);
                            view.GridControl.Font = new Font(currentFont, fontSize, ctrl.Font.Style);

                            // Change Grid Operation Style
                            view.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(mygrid_CustomDrawColumnHeader);    // Header Custom Hander
                            view.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(mygrid_CustomColumnDisplayText);    // Content Customer Hander 

                            view.RowStyle += new RowStyleEventHandler(mygrid_RowStyle);       // Style Custom Hander
                        }

                    }
                    else if (ctrl.GetType().Equals(typeof(LookUpEdit)))
                    {
                        (ctrl as LookUpEdit).Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);

                        (ctrl as LookUpEdit).Properties.Appearance.Font = (ctrl as LookUpEdit).Font;
                        (ctrl as LookUpEdit).Properties.AppearanceDropDown.Font = (ctrl as LookUpEdit).Font;
                        (ctrl as LookUpEdit).Properties.AppearanceDropDownHeader.Font = (ctrl as LookUpEdit).Font;
                        (ctrl as LookUpEdit).Properties.AppearanceFocused.Font = (ctrl as LookUpEdit).Font;
                        (ctrl as LookUpEdit).Properties.AppearanceDisabled.Font = (ctrl as LookUpEdit).Font;
                        (ctrl as LookUpEdit).Properties.AppearanceReadOnly.Font = (ctrl as LookUpEdit).Font;
                    }
                    else if (ctrl.GetType().Equals(typeof(RadioGroup)))
                    {
                        (ctrl as RadioGroup).Font = new Font(currentFont, 9, ctrl.Font.Style);

                        (ctrl as RadioGroup).Properties.Appearance.Font = (ctrl as RadioGroup).Font;
                        (ctrl as RadioGroup).Properties.AppearanceFocused.Font = (ctrl as RadioGroup).Font;
                        (ctrl as RadioGroup).Properties.AppearanceDisabled.Font = (ctrl as RadioGroup).Font;
                        (ctrl as RadioGroup).Properties.AppearanceReadOnly.Font = (ctrl as RadioGroup).Font;
                    }
                    else if (ctrl.GetType().Equals(typeof(CheckedListBoxControl)))
                    {
                        (ctrl as CheckedListBoxControl).Font = new Font(currentFont, 9, ctrl.Font.Style);

                        (ctrl as CheckedListBoxControl).Appearance.Font = (ctrl as CheckedListBoxControl).Font;
                    }
                    else if (ctrl.GetType().Equals(typeof(SimpleButton)))
                    {
                        (ctrl as SimpleButton).Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);

                        (ctrl as SimpleButton).Appearance.Font = (ctrl as SimpleButton).Font;
                    }
                    else if (ctrl.GetType().Equals(typeof(GroupControl)))
                    {
                        (ctrl as GroupControl).Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as GroupControl).Appearance.Font = (ctrl as GroupControl).Font;

                        (ctrl as GroupControl).AppearanceCaption.Font = (ctrl as GroupControl).Font;
                    }
                    else if (ctrl.GetType().Equals(typeof(XtraTabControl)))
                    {
                        (ctrl as XtraTabControl).Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);

                        (ctrl as XtraTabControl).Appearance.Font = new Font(currentFont, (ctrl as XtraTabControl).Appearance.Font.Size, (ctrl as XtraTabControl).Appearance.Font.Style);
                        (ctrl as XtraTabControl).Appearance.Options.UseFont = true;        // 자동설정되는 폰트 옵션 외에 사용자가 원하는 폰트 세팅

                        (ctrl as XtraTabControl).AppearancePage.Header.Font = new Font(currentFont, (ctrl as XtraTabControl).Appearance.Font.Size, (ctrl as XtraTabControl).Appearance.Font.Style);
                        (ctrl as XtraTabControl).AppearancePage.HeaderActive.Font = new Font(currentFont, (ctrl as XtraTabControl).AppearancePage.HeaderActive.Font.Size, (ctrl as XtraTabControl).AppearancePage.HeaderActive.Font.Style);
                        (ctrl as XtraTabControl).AppearancePage.PageClient.Font = new Font(currentFont, (ctrl as XtraTabControl).AppearancePage.PageClient.Font.Size, (ctrl as XtraTabControl).AppearancePage.PageClient.Font.Style);
                    }
                    else if (ctrl.GetType().Equals(typeof(NavBarControl)))
                    {
                        (ctrl as NavBarControl).Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);

                        (ctrl as NavBarControl).Appearance.Background.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.Background.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.Button.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.Button.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.ButtonDisabled.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.ButtonDisabled.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.ButtonHotTracked.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.ButtonHotTracked.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.ButtonPressed.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.ButtonPressed.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.GroupBackground.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.GroupBackground.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.GroupHeader.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.GroupHeader.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.GroupHeaderActive.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.GroupHeaderActive.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.GroupHeaderHotTracked.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.GroupHeaderHotTracked.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.GroupHeaderPressed.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.GroupHeaderPressed.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.Hint.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.Hint.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.Item.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.Item.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.ItemActive.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.ItemActive.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.ItemDisabled.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.ItemDisabled.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.ItemHotTracked.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.ItemHotTracked.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.ItemPressed.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.ItemPressed.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.LinkDropTarget.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.LinkDropTarget.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.NavigationPaneHeader.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.NavigationPaneHeader.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.NavPaneContentButton.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.NavPaneContentButton.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.NavPaneContentButtonHotTracked.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.NavPaneContentButtonHotTracked.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.NavPaneContentButtonPressed.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.NavPaneContentButtonPressed.Options.UseFont = true;
                        (ctrl as NavBarControl).Appearance.NavPaneContentButtonReleased.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        (ctrl as NavBarControl).Appearance.NavPaneContentButtonReleased.Options.UseFont = true;
                    }
                    else if (ctrl.GetType().Equals(typeof(Label)))
                    {
                        (ctrl as Label).Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        if ((ctrl as Label).AutoSize == true)
                        {
                            (ctrl as Label).AutoSize = false; // 사이즈 자동조정 off
                            (ctrl as Label).Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                        }
                    }
                    else if (ctrl.GetType().FullName.Equals("DevExpress.XtraVerticalGrid.VGridControl"))
                    {
                        (ctrl as VGridControl).Font = new Font(currentFont, fontSize, ctrl.Font.Style);

                        (ctrl as VGridControl).Appearance.Category.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.Category.Font.Style);
                        (ctrl as VGridControl).Appearance.Category.Options.UseFont = true;
                        (ctrl as VGridControl).Appearance.CategoryExpandButton.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.CategoryExpandButton.Font.Style);
                        (ctrl as VGridControl).Appearance.DisabledRecordValue.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.DisabledRecordValue.Font.Style);
                        (ctrl as VGridControl).Appearance.DisabledRow.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.DisabledRow.Font.Style);
                        (ctrl as VGridControl).Appearance.ExpandButton.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.ExpandButton.Font.Style);
                        (ctrl as VGridControl).Appearance.FixedLine.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.FixedLine.Font.Style);
                        (ctrl as VGridControl).Appearance.HideSelectionRow.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.HideSelectionRow.Font.Style);
                        (ctrl as VGridControl).Appearance.HorzLine.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.HorzLine.Font.Style);
                        (ctrl as VGridControl).Appearance.ModifiedRow.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.ModifiedRow.Font.Style);
                        (ctrl as VGridControl).Appearance.PressedRow.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.PressedRow.Font.Style);
                        (ctrl as VGridControl).Appearance.RecordValue.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.RecordValue.Font.Style);
                        (ctrl as VGridControl).Appearance.RowHeaderPanel.Font = new Font(currentFont, fontSize, (ctrl as VGridControl).Appearance.RowHeaderPanel.Font.Style);

                        (ctrl as VGridControl).CustomDrawRowValueCell += Common_CustomDrawRowValueCell;
                        (ctrl as VGridControl).CustomDrawRowHeaderCell += Common_CustomDrawRowHeaderCell;
                    }
                    else if (ctrl.GetType().Equals(typeof(CheckedComboBoxEdit)))
                    {
                        (ctrl as CheckedComboBoxEdit).Font = new Font(currentFont, 9, ctrl.Font.Style);
                        (ctrl as CheckedComboBoxEdit).Properties.Appearance.Font = (ctrl as CheckedComboBoxEdit).Font;

                        (ctrl as CheckedComboBoxEdit).Properties.AppearanceDropDown.Font = (ctrl as CheckedComboBoxEdit).Font;

                        (ctrl as CheckedComboBoxEdit).Properties.AppearanceFocused.Font = (ctrl as CheckedComboBoxEdit).Font;
                        (ctrl as CheckedComboBoxEdit).Properties.AppearanceDisabled.Font = (ctrl as CheckedComboBoxEdit).Font;
                        (ctrl as CheckedComboBoxEdit).Properties.AppearanceReadOnly.Font = (ctrl as CheckedComboBoxEdit).Font;
                    }
                    else
                    {
                        ctrl.Font = new Font(currentFont, ctrl.Font.Size, ctrl.Font.Style);
                    }

                    // 재귀를 통한 폰트 설정
                    if (ctrl.Controls.Count > 0)
                    {
                        SetFont(ctrl.Controls);
                    }
                }
                catch (Exception)
                {
                    // Nothing
                }
            }
        }

        /// <summary>
        /// Grid Data를 Bind하기 전 0일경우 Blank 지정된 Column 만으로 Setting가능하도록 조정
        /// “0“,"0.0","0.00","0.000","0,0","0,00","0,000", 조건 추가 Setting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void mygrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value != null &&
                (e.Value.ToString().Equals("0") ||
                e.Value.ToString().Equals("0.0") ||
                e.Value.ToString().Equals("0.00") ||
                e.Value.ToString().Equals("0.000") ||
                e.Value.ToString().Equals("0,0") ||
                e.Value.ToString().Equals("0,00") ||
                e.Value.ToString().Equals("0,000")
                ))
            {
                // 타입별 EmptyData 체크
                string type = sender.GetType().ToString();

                if (type == "DevExpress.XtraGrid.Views.BandedGrid.BandedGridView")
                {
                    if ((sender as BandedGridView).Tag == null ||
                        ((sender as BandedGridView).Tag != null && !(sender as BandedGridView).Tag.ToString().Equals(NotHiddenZero)))
                        e.DisplayText = string.Empty;
                }
                if (type == "HideableGroupRowFooters.MyGridView")
                {
                    if ((sender as MyGridView).Tag == null || ((sender as MyGridView).Tag != null && !(sender as MyGridView).Tag.ToString().Equals(NotHiddenZero))) e.DisplayText = string.Empty;
                }
            }
        }

        /// <summary>
        /// VGridControl RowHeader Custom Font Hander
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Common_CustomDrawRowHeaderCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventArgs e)
        {
            Font newdf = new Font(currentFont, fontSize, e.Appearance.Font.Style);
            e.Appearance.Font = newdf;
            e.Appearance.Options.UseFont = true;
        }

        /// <summary>
        /// VGridControl RowValue Custom Font Hander
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Common_CustomDrawRowValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
        {
            Font newdf = new Font(currentFont, fontSize, e.Appearance.Font.Style);
            e.Appearance.Font = newdf;
            e.Appearance.Options.UseFont = true;
        }

        /// <summary>
        /// RowStyle Custom Font Customer Hander
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void mygrid_RowStyle(object sender, RowStyleEventArgs e)
        {
            Font newdf = new Font(currentFont, fontSize, e.Appearance.Font.Style);
            e.Appearance.Font = newdf;
            e.Appearance.Options.UseFont = true;
        }

        public static void SetFont(Form form)
        {
            form.Font = new Font("nanumGB", form.Font.Size, form.Font.Style);
            SetFont(form.Controls);

            BaseSingleton<Ne_MessageBox>.Instance.setFont(currentFont, 10);
            BaseSingleton<Ne_ToolTip>.Instance.tooltip.setFont(currentFont);
        }

        /// <summary>
        /// 그리드 편집기(RepositoryItem) 폰트 설정: its appearances take the program font and size.
        /// </summary>
        public static void SetFont(RepositoryItem item)
        {
            if (null == item) return;
            foreach (DevExpress.Utils.AppearanceObject appearance in new[] { item.Appearance, item.AppearanceFocused, item.AppearanceReadOnly, item.AppearanceDisabled })
            {
                appearance.Font = new Font(currentFont, fontSize, appearance.Font.Style);
            }
        }

        /// <summary>
        /// Header CustomDraw Event Member
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void mygrid_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null)
            {
                Font newdf = new Font(currentFont, fontSize, e.Appearance.Font.Style);
                e.Info.Appearance.Font = newdf;
                e.Info.Appearance.Options.UseFont = true;
            }
        }

        /// <summary>
        /// 폰트설정 Font변경  (통합화면에만 이용)
        /// </summary>
        /// <returns></returns>
        public static string GetFontFamily()
        {
            string rtn = string.Empty;

            switch (Thread.CurrentThread.CurrentUICulture.Name)
            {
                case "ko-KR":
                    rtn = currentFont;
                    break;
                case "vi-VN":
                    rtn = "Times New Roman";
                    break;
                default:
                    rtn = "Verdana";
                    break;
            }
            return rtn;
        }


        /// <summary>
        /// 폰트 설정 - 계산서 세금계산서 보고서에 이용
        /// </summary>
        /// <returns></returns>
        public static string GetFontFamily_Rpt()
        {
            string rtn = string.Empty;

            switch (Thread.CurrentThread.CurrentUICulture.Name)
            {
                case "ko-KR":
                    rtn = "HCR Batang";
                    break;

                case "vi-VN":
                    rtn = "Times New Roman";
                    break;

                case "en-US":
                    rtn = "Times New Roman";
                    break;

                default:
                    rtn = "Verdana";
                    break;
            }

            return rtn;
        }


        /// <summary>
        /// 숫자포멧 출력
        /// </summary>
        /// <returns></returns>
        public static System.Globalization.NumberFormatInfo GetNumberFormat()
        {
            System.Globalization.NumberFormatInfo result = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.Clone();

            if (System.Globalization.CultureInfo.CurrentUICulture.ToString().Equals("vi-VN"))
                result.NumberNegativePattern = 0;

            return result;
        }


        /// <summary>
        /// 날짜 포멧을 변경
        /// </summary>
        /// <returns></returns>
        public static System.Globalization.DateTimeFormatInfo GetDateTimeFormat()
        {
            return (System.Globalization.DateTimeFormatInfo)System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.Clone();
        }
        #endregion

        #endregion

        private delegate void CloseForm();

        /// <summary>
        /// 감가상각 계산 결과
        /// </summary>
        public struct Depreciation
        {
            public double depDaysMoney;
            public double depMonthMoney;
            public double depSumMoney;
            public DateTime endDay;
            public int oldDays;
            public int oldMonths;
            public int remainDays;
            public double remainMoney;
            public int remainMonths;
            public DateTime startDay;
            public DataTable DepMonthlyMoney;
        }

        public delegate void EventShowClosingMonthly();
    }
}

#endregion
