/*
 * Builds the account-code text for one cash-flow item code on the frmCashFlow form. getAccCode
 * picks one of two code tables from the GlobalData decision value and a Common flag. It switches
 * on the item code as an integer, fills two ArrayLists with Account_C200 codes, and turns each
 * list into text with StringACCCreate. Each pair is written as first&second; cases with two pairs
 * join them with '|', and many results end in '*'. Some lists also depend on the company code held
 * in Config, and anything that matches no case comes back as an empty string.
 */
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace AccountManager
{
    public partial class frmCashFlow : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The result is built only by string concatenation, so its exact shape (order of lists,
        /// the '&amp;', '|' and '*' separators) is whatever the reader of this text expects;
        /// changing a separator, moving a code between lists or dropping a suffix changes the
        /// returned text for that item code.
        /// </summary>
        private string getAccCode(string item_Code)
        {
            // Stays empty if neither table condition holds, and is reset to empty by either
            // default branch, so every unmatched path returns an empty string.
            string account = string.Empty;

            // The two lists are reused for every pair: arrAcc1 always becomes the text left of '&'
            // and arrAcc2 the text right of it, so which list an account is added to decides its
            // side.
            ArrayList arrAcc1 = new ArrayList();
            ArrayList arrAcc2 = new ArrayList();

            // The first table needs decision to differ from "48" and Common.is200 to be true; the
            // second needs decision equal to "48" and Common.is133 true. For example, decision
            // "48" with is133 false, or any other decision with is200 false, matches neither table
            // and returns "".
            if (GlobalData.Instance.data.decision != "48" && Common.is200)
            {
                // Handled item codes fall into the groups 1–7, 21–27, 31–36 and 61; any other
                // integer from StringEx.ToInt32 goes to the default branch.
                switch (StringEx.ToInt32(item_Code))
                {
                    // 매출채권의 감소(증가)
                    case 1:
                        // First pair of case 1: _s111, _s112 and _s113 on the left, four codes on
                        // the right, closed by '|' with no '*'.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112);
                        arrAcc1.Add(Account_C200._s113); // 현금 및 현금성자산

                        arrAcc2.Add(Account_C200._s511); // 매출
                        arrAcc2.Add(Account_C200._s131); // 매출채권
                        arrAcc2.Add(Account_C200._s121); // 매출채권(장기)
                        arrAcc2.Add(Account_C200._s3387); // 저당매출채권

                        // Worked result for case 1:
                        // S(111,112,113)&S(511,131,121,3387)|S(521)&S(111,112)*, where S(...)
                        // stands for StringACCCreate applied to those Account_C200 codes in that
                        // order.
                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "|";
                        
                        // Both lists must be emptied before the second pair; without Clear the
                        // second segment would repeat every code of the first pair ahead of its
                        // own.
                        arrAcc1.Clear();
                        arrAcc2.Clear();

                        arrAcc1.Add(Account_C200._s521); // 매출에누리
                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금

                        // With "*", the full result for code 1 has the form
                        // arrAcc1&arrAcc2|arrAcc1&arrAcc2*.
                        account += StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // 재고자산의 감소(증가)
                    case 2:
                        // Case 2 is a single pair: twelve codes on the left, including _s331 and
                        // _s627 next to the _s15x group, and only _s111 and _s112 on the right,
                        // without _s113.
                        arrAcc1.Add(Account_C200._s151); // 상품
                        arrAcc1.Add(Account_C200._s152); // 반제품
                        arrAcc1.Add(Account_C200._s153); // 원재료
                        arrAcc1.Add(Account_C200._s154); // 저장품
                        arrAcc1.Add(Account_C200._s155); // 재공품
                        arrAcc1.Add(Account_C200._s156); // 포장소재(제품생산용기포함)
                        arrAcc1.Add(Account_C200._s157); // 제품
                        arrAcc1.Add(Account_C200._s158); // 임가공재료
                        arrAcc1.Add(Account_C200._s331); // 매입채무
                        arrAcc1.Add(Account_C200._s627); // 외주가공비

                        // These two codes go into the same left list as the codes above; the blank
                        // line does not start a new pair.
                        arrAcc1.Add(Account_C200._s641); // 외환차의
                        arrAcc1.Add(Account_C200._s642); // 매출총이익
                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // 미착품의 감소(증가)
                    case 3:
                        // Case 3 puts five codes on the left and only _s111 and _s112 on the
                        // right.
                        arrAcc1.Add(Account_C200._s334); // 미지급금
                        arrAcc1.Add(Account_C200._s3382); // 미착품(원자재)
                        arrAcc1.Add(Account_C200._s3383); // 미착품(저장품/설비품)
                        arrAcc1.Add(Account_C200._s3384); // 미착품(반제품/재공품)
                        arrAcc1.Add(Account_C200._s3386); // 미착품(제품)

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 선급금 감소
                    case 4:
                        // Cases 4 and 5 each have one code on the left against the three codes
                        // _s111, _s112 and _s113 on the right.
                        arrAcc1.Add(Account_C200._s6351); // 광고선전판촉비

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금
                        arrAcc2.Add(Account_C200._s113); // 현금및예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 선수금 증감
                    case 5:
                        arrAcc1.Add(Account_C200._s3334); // 조합차입금

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금
                        arrAcc2.Add(Account_C200._s113); // 현금및예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 미지급금의 증가(감소)
                    case 6:
                        // Case 6 reverses the usual direction: the three _s111–_s113 codes are on
                        // the left and eighteen codes on the right.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112);
                        arrAcc1.Add(Account_C200._s113); // 현금및예금

                        arrAcc2.Add(Account_C200._s3335); // 유동성장기차입금
                        arrAcc2.Add(Account_C200._s3331); // 장기외환부채
                        arrAcc2.Add(Account_C200._s141); // 단기대여금
                        arrAcc2.Add(Account_C200._s244); // 당좌차월
                        arrAcc2.Add(Account_C200._s344); // 공모차입금
                        arrAcc2.Add(Account_C200._s133); // 미수금
                        arrAcc2.Add(Account_C200._s138); // 유동성유가증권
                        arrAcc2.Add(Account_C200._s136); // 단기투자유가증권
                        arrAcc2.Add(Account_C200._s642); // 매출총이익
                        arrAcc2.Add(Account_C200._s242); // 예수금
                        arrAcc2.Add(Account_C200._s3338); // 펀드차입금
                        arrAcc2.Add(Account_C200._s334); // 미지급금
                        arrAcc2.Add(Account_C200._s331); // 매입채무
                        arrAcc2.Add(Account_C200._s3388); // 저당매입채무
                        arrAcc2.Add(Account_C200._s336); // 단기성당좌차월
                        arrAcc2.Add(Account_C200._s3383); // 미착품(저장품/설비품)
                        arrAcc2.Add(Account_C200._s3384); // 미착품(반제품/재공품)
                        arrAcc2.Add(Account_C200._s711); //수입이자

                        // Case 6 adds no '*', so its result ends right after the right-hand list;
                        // cases 24, 26, 27, 31 and 33 of this table end the same way.
                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2);
                        break;
                    // 단기성 금융기관 차입금의 증가(감소)
                    case 7:
                        // Case 7 starts with a fixed left list, then appends company-specific
                        // codes after it, so those extras always come last in the text.
                        arrAcc1.Add(Account_C200._s811);
                        arrAcc1.Add(Account_C200._s1331);
                        arrAcc1.Add(Account_C200._s161);
                        arrAcc1.Add(Account_C200._s244);
                        arrAcc1.Add(Account_C200._s344);
                        arrAcc1.Add(Account_C200._s353);
                        arrAcc1.Add(Account_C200._s3331);
                        arrAcc1.Add(Account_C200._s3333);
                        arrAcc1.Add(Account_C200._s3337);
                        arrAcc1.Add(Account_C200._s3338);
                        arrAcc1.Add(Account_C200._s3332);
                        arrAcc1.Add(Account_C200._s3335);
                        arrAcc1.Add(Account_C200._s3336);
                        arrAcc1.Add(Account_C200._s3339);
                        arrAcc1.Add(Account_C200._s335);
                        arrAcc1.Add(Account_C200._s336);
                        arrAcc1.Add(Account_C200._s3381);
                        arrAcc1.Add(Account_C200._s136);
                        arrAcc1.Add(Account_C200._s131);
                        arrAcc1.Add(Account_C200._s632);
                        arrAcc1.Add(Account_C200._s141);
                        arrAcc1.Add(Account_C200._s621);
                        arrAcc1.Add(Account_C200._s1381);
                        arrAcc1.Add(Account_C200._s3388);
                        arrAcc1.Add(Account_C200._s622);
                        arrAcc1.Add(Account_C200._s1388);
                        arrAcc1.Add(Account_C200._s353);
                        arrAcc1.Add(Account_C200._s356);
                        arrAcc1.Add(Account_C200._s352);
                        arrAcc1.Add(Account_C200._s6352);
                        arrAcc1.Add(Account_C200._s623);
                        // The three checks compare the same company code with three different
                        // values, so for any one company at most one of _s242, _s711 or _s1332 is
                        // appended.
                        if (Config.Instance.configData.companyCD == "2218")
                        {
                            arrAcc1.Add(Account_C200._s242);
                        }
                        if (Config.Instance.configData.companyCD == "1632")
                        {
                            arrAcc1.Add(Account_C200._s711);
                        }
                        if (Config.Instance.configData.companyCD == "1438")
                        {
                            arrAcc1.Add(Account_C200._s1332);
                        }

                        // Right side of case 7 is the three codes _s111, _s112 and _s113.
                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112);
                        arrAcc2.Add(Account_C200._s113);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // 장기성금융기관차입금의 증가(감소)
                    case 21:
                        // Case 21 has four fixed left codes; _s242 is the only conditional one.
                        arrAcc1.Add(Account_C200._s211); // 사채
                        arrAcc1.Add(Account_C200._s213); // 신주인수권 상환할증금
                        arrAcc1.Add(Account_C200._s217); // 신종사채
                        arrAcc1.Add(Account_C200._s241); // 장기미지급금

                        // The reverse of the "2218" check in case 7: for company "2218" _s242 goes
                        // into case 7's list instead of this one, and for every other company it
                        // is here and not in case 7.
                        if (Config.Instance.configData.companyCD != "2218")
                        {
                            arrAcc1.Add(Account_C200._s242); // 예수금
                        }

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112);
                        arrAcc2.Add(Account_C200._s113);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 비유동성금융기관차입금의 증가(감소)
                    case 22:
                        // Case 22 has two pairs. Worked result:
                        // S(111,112,113)&S(5117,211,213,241)|S(632,811)&S(111,112,113)*.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112);
                        arrAcc1.Add(Account_C200._s113);

                        arrAcc2.Add(Account_C200._s5117); // 기타충당금환입
                        arrAcc2.Add(Account_C200._s211); // 사채
                        arrAcc2.Add(Account_C200._s213); // 신주인수권 상환할증금
                        arrAcc2.Add(Account_C200._s241); // 장기미지급금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "|";

                        // Emptied so the second pair holds only _s632, _s811 and the three
                        // right-hand codes.
                        arrAcc1.Clear();
                        arrAcc2.Clear();

                        arrAcc1.Add(Account_C200._s632); // 외환차손
                        arrAcc1.Add(Account_C200._s811); // 이자비용

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112);
                        arrAcc2.Add(Account_C200._s113);

                        account += StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 보증금의 증가(감소)
                    case 23:
                        // Cases 23 and 24 use the same codes _s128, _s171 and _s228 against
                        // _s111–_s113 with the sides swapped; 23 ends in '*', 24 does not.
                        arrAcc1.Add(Account_C200._s128);
                        arrAcc1.Add(Account_C200._s171);
                        arrAcc1.Add(Account_C200._s228);

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112);
                        arrAcc2.Add(Account_C200._s113);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // 보증금의 감소(증가)
                    case 24:
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112);
                        arrAcc1.Add(Account_C200._s113);

                        arrAcc2.Add(Account_C200._s128);
                        arrAcc2.Add(Account_C200._s171);
                        arrAcc2.Add(Account_C200._s228);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2);
                        break;

                    case 25:
                        // Cases 25 and 26 mirror each other in the same way with _s221, _s222 and
                        // _s121; only 25 ends in '*'.
                        arrAcc1.Add(Account_C200._s221); // 전환사채
                        arrAcc1.Add(Account_C200._s222); // 신주인수권부사채
                        arrAcc1.Add(Account_C200._s121); // 매출채권(장기)

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112);
                        arrAcc2.Add(Account_C200._s113);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    case 26:
                        // Mirror of case 25: the _s111–_s113 codes move to the left and the three
                        // codes of case 25 to the right.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112);
                        arrAcc1.Add(Account_C200._s113);

                        arrAcc2.Add(Account_C200._s221);
                        arrAcc2.Add(Account_C200._s222);
                        arrAcc2.Add(Account_C200._s121);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2);
                        break;

                    case 27:
                        // Case 27's left list starts with _s111 and _s112 and grows by company.
                        // For "1504" it is S(111,112,128112), for "2218" S(111,112,113), otherwise
                        // S(111,112), always against S(515,412) with no '*'.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112);
                        if (Config.Instance.configData.companyCD == "1504")
                        {
                            arrAcc1.Add(Account_C200._s128112);
                        }
                        if (Config.Instance.configData.companyCD == "2218")
                        {
                            arrAcc1.Add(Account_C200._s113);
                        }

                        arrAcc2.Add(Account_C200._s515);
                        arrAcc2.Add(Account_C200._s412);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2);
                        break;
                    // 자본금의 증가(감소)
                    case 31:
                        // Case 31 places _s411 alone on the right; case 32 below moves _s411 to
                        // the left together with _s419.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112);
                        arrAcc1.Add(Account_C200._s113);

                        arrAcc2.Add(Account_C200._s411);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2);
                        break;
                    // 배당금지급
                    case 32:
                        // Case 32 is the reverse direction of case 31 and, unlike it, ends in '*'.
                        arrAcc1.Add(Account_C200._s411);
                        arrAcc1.Add(Account_C200._s419);


                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112);
                        arrAcc2.Add(Account_C200._s113);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 자기주식의 취득
                    case 33:
                        // Case 33 puts the _s111–_s113 codes on the left against six codes, and
                        // ends without '*'.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112);
                        arrAcc1.Add(Account_C200._s113);

                        arrAcc2.Add(Account_C200._s3411);
                        arrAcc2.Add(Account_C200._s3431);
                        arrAcc2.Add(Account_C200._s3432);
                        arrAcc2.Add(Account_C200._s311); // 자본금
                        arrAcc2.Add(Account_C200._s342); // 유상증자
                        arrAcc2.Add(Account_C200._s41112); // 주식발행초과금(무상증자)

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2);
                        break;
                    // 이익잉여금증감
                    case 34:
                        // Case 34 shares _s311 and _s342 with the right side of case 33, but
                        // places them on the left with _s171 and _s341.
                        arrAcc1.Add(Account_C200._s171);
                        arrAcc1.Add(Account_C200._s341);
                        arrAcc1.Add(Account_C200._s311); // 자본금
                        arrAcc1.Add(Account_C200._s342); // 유상증자

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112);
                        arrAcc2.Add(Account_C200._s113);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 창립사원지분금의 감소
                    case 35:
                        // Cases 35 and 36 follow the same one-pair pattern: their own codes on the
                        // left, _s111–_s113 on the right, closed with '*'.
                        arrAcc1.Add(Account_C200._s3412);
                        arrAcc1.Add(Account_C200._s315);

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112);
                        arrAcc2.Add(Account_C200._s113);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // 보험차익
                    case 36:
                        arrAcc1.Add(Account_C200._s421); // 기타수입(지급)

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112);
                        arrAcc2.Add(Account_C200._s113);

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // 기타지급
                    case 61:
                        // Case 61 has two pairs, the second the mirror of the first. The same four
                        // codes face one company-chosen code. For company "1502" the result is
                        // S(111,112,113,128)&S(413)|S(413)&S(111,112,113,128)*; any other company
                        // gets _s4131 in place of _s413.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112);
                        arrAcc1.Add(Account_C200._s113);
                        arrAcc1.Add(Account_C200._s128);
                        
                        // Picks the single right-hand code of the first pair by company.
                        if (Config.Instance.configData.companyCD == "1502")
                        {
                            arrAcc2.Add(Account_C200._s413);
                        }
                        else
                        {
                            arrAcc2.Add(Account_C200._s4131);
                        }

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "|";

                        arrAcc1.Clear();
                        arrAcc2.Clear();

                        // The same company check is repeated so the second pair uses the same code
                        // as the first; editing only one of the two checks would make the pairs
                        // stop mirroring.
                        if (Config.Instance.configData.companyCD == "1502")
                        {
                            arrAcc1.Add(Account_C200._s413);
                        }
                        else
                        {
                            arrAcc1.Add(Account_C200._s4131); // 기타수입(지급)
                        }

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112);
                        arrAcc2.Add(Account_C200._s113); // 현금및예금
                        // _s128 is added last on the right, as in the first pair's left list, so
                        // both sides list the four codes in the same order.
                        arrAcc2.Add(Account_C200._s128);

                        account += StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // Reached for codes such as 8–20, 28–30 or 37–60 in this table; account is
                    // reset to empty.
                    default:
                        account = "";
                        break;
                }
            }
            else if (GlobalData.Instance.data.decision == "48" && Common.is133)
            {
                // In this second table the cash side is mostly just _s111 and _s112; case 36 is
                // the only one that also adds _s113.
                switch (StringEx.ToInt32(item_Code))
                {
                    // 매출채권의 감소(증가)
                    case 1:
                        // Unlike the first table, case 1 here is a single pair with no '|' and no
                        // '*', and its right list includes _s5152.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112); // 현금및예금

                        arrAcc2.Add(Account_C200._s511); // 매출
                        arrAcc2.Add(Account_C200._s131); // 매출채권
                        arrAcc2.Add(Account_C200._s5152); // 대손상각비
                        arrAcc2.Add(Account_C200._s121); // 매출채권(장기)

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2);
                        break;

                    // 재고자산의 감소(증가)
                    case 2:
                        // Case 2 here lists seven _s15x codes (through _s157) plus _s331 on the
                        // left, ending in '*'.
                        arrAcc1.Add(Account_C200._s151); // 상품
                        arrAcc1.Add(Account_C200._s152); // 제품
                        arrAcc1.Add(Account_C200._s153); // 재공품
                        arrAcc1.Add(Account_C200._s154); // 원재료
                        arrAcc1.Add(Account_C200._s155); // 부재료
                        arrAcc1.Add(Account_C200._s156); // 저장품
                        arrAcc1.Add(Account_C200._s157); // 미착품
                        arrAcc1.Add(Account_C200._s331); // 매입채무

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // 매입채무의 감소(증가)
                    case 3:
                        // Case 3 here has the single left code _s334 against _s111 and _s112.
                        arrAcc1.Add(Account_C200._s334); // 미지급금

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 선급비용의 감소(증가)
                    case 4:
                        // Case 4 pairs _s635 and _s335 against _s111 and _s112.
                        arrAcc1.Add(Account_C200._s635);
                        arrAcc1.Add(Account_C200._s335);

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 선수금 증감
                    case 5:
                        // Case 5 matches the first table's case 5 except that _s113 is left out of
                        // the right list.
                        arrAcc1.Add(Account_C200._s3334); // 조합차입금

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 기타채권의 감소(증가)
                    case 6:
                        // Case 6 here puts _s111 and _s112 on the left against seventeen codes,
                        // with no '*'.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112); // 현금및예금

                        arrAcc2.Add(Account_C200._s3331); // 장기외환부채
                        arrAcc2.Add(Account_C200._s244); // 당좌차월
                        arrAcc2.Add(Account_C200._s141); // 단기대여금
                        arrAcc2.Add(Account_C200._s3414); // 단기투자자산
                        arrAcc2.Add(Account_C200._s133); // 미수금
                        arrAcc2.Add(Account_C200._s138); // 기타유동자산
                        arrAcc2.Add(Account_C200._s642); // 매출총이익
                        arrAcc2.Add(Account_C200._s242); // 예수금
                        arrAcc2.Add(Account_C200._s3338); // 펀드차입금
                        arrAcc2.Add(Account_C200._s334); // 미지급금
                        arrAcc2.Add(Account_C200._s331); // 매입채무
                        arrAcc2.Add(Account_C200._s3386); // 선수비용
                        arrAcc2.Add(Account_C200._s3388); // 저당매입채무
                        arrAcc2.Add(Account_C200._s3383); // 미착품(저장품/설비품)
                        arrAcc2.Add(Account_C200._s3384); // 미착품(반제품/재공품)
                        arrAcc2.Add(Account_C200._s3335); // 조합차입금
                        arrAcc2.Add(Account_C200._s418); // 퇴직연금운용자산

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2);
                        break;
                    // 단기매매증권의 증가(감소)
                    case 7:
                        // Case 7 here is the only case whose first pair is closed with '*' before
                        // the '|' separator.
                        arrAcc1.Add(Account_C200._s138); //기타유동자산
                        arrAcc1.Add(Account_C200._s8111); // 미이수금
                        arrAcc1.Add(Account_C200._s133); // 미수금
                        arrAcc1.Add(Account_C200._s3414); // 단기투자자산
                        arrAcc1.Add(Account_C200._s244); // 당좌차월
                        arrAcc1.Add(Account_C200._s353); // 배당금지급
                        arrAcc1.Add(Account_C200._s333); // 잡손실
                        arrAcc1.Add(Account_C200._s335); // 조합차입금
                        arrAcc1.Add(Account_C200._s338); // 기타단기차입금
                        arrAcc1.Add(Account_C200._s131); // 매출채권
                        arrAcc1.Add(Account_C200._s632); // 외환차손
                        arrAcc1.Add(Account_C200._s141); // 단기대여금
                        arrAcc1.Add(Account_C200._s242); // 예수금
                        arrAcc1.Add(Account_C200._s356); // 기타포괄손익누계액
                        arrAcc1.Add(Account_C200._s418); // 퇴직연금운용자산
                        arrAcc1.Add(Account_C200._s352); // 고정자산재평가것
                        arrAcc1.Add(Account_C200._s642); // 매출총이익

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금

                        // The suffix here is "*|" rather than "|". With the second segment
                        // appended, the full result for case 7 is arrAcc1&arrAcc2*|arrAcc1&arrAcc2*.
                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*|";

                        // Emptied so the second pair holds only _s3334 against _s111 and _s112.
                        arrAcc1.Clear();
                        arrAcc2.Clear();

                        arrAcc1.Add(Account_C200._s3334); // 조합차입금

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금

                        account += StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";

                        break;

                    // 미지급물품대의 증가(감소)
                    case 21:
                        // Case 21 here has four left codes, starting with _s3411, and no
                        // company-dependent entries.
                        arrAcc1.Add(Account_C200._s3411);
                        arrAcc1.Add(Account_C200._s211); // 사채
                        arrAcc1.Add(Account_C200._s217); // 신종사채
                        arrAcc1.Add(Account_C200._s241); // 장기미지급금

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 미지급경비의 증가(감소)
                    case 22:
                        // Case 22 has two pairs. Worked result:
                        // S(111,112)&S(711,5118)|S(8112)&S(111,112)*.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112); // 현금 및 예금

                        arrAcc2.Add(Account_C200._s711); // 수입이자
                        arrAcc2.Add(Account_C200._s5118); // 기타충당금환입

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "|";

                        // Cleared so the second pair does not carry _s711 and _s5118 forward.
                        arrAcc1.Clear();
                        arrAcc2.Clear();

                        arrAcc1.Add(Account_C200._s8112); // 이자비용

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금 및 예금
                        
                        account += StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 정부보조금의 감소(증가)
                    case 23:
                        // Cases 23 and 24 here use _s128 and _s228 against _s111 and _s112 with
                        // the sides swapped; only 23 ends in '*'.
                        arrAcc1.Add(Account_C200._s128); // 정부보조금
                        arrAcc1.Add(Account_C200._s228); // 장기정부보조금

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금 및예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // 보증금의 증가(감소)
                    case 24:
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112); // 현금 및 예금

                        arrAcc2.Add(Account_C200._s128); // 정부보조금
                        arrAcc2.Add(Account_C200._s228); // 장기정부보조금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2);
                        break;

                    //임대보증금의 증가(감소)
                    case 25:
                        // Case 25 puts the cash codes on the left against _s5151 and _s4212, and
                        // still ends in '*'.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112); // 현금 및 예금

                        arrAcc2.Add(Account_C200._s5151); // 이자수익
                        arrAcc2.Add(Account_C200._s4212); // 임대보증금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break; 

                    // Nothing is added for 26 and 27 in this table, so account keeps its initial
                    // empty value and the method returns an empty string for them, the same as the
                    // default.
                    case 26:
                        break;

                    case 27:
                        break;

                    // 유상증자(감자)
                    case 31:
                        // Case 31 here pairs _s111 and _s112 with _s411 alone and ends without
                        // '*'.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112); // 현금및예금

                        arrAcc2.Add(Account_C200._s411); // 자본금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2);
                        break;
                    // 배당금지급
                    case 32:
                        // Case 32 is the reverse of case 31 with _s419 added to the left, and ends
                        // in '*'.
                        arrAcc1.Add(Account_C200._s411); // 자본금
                        arrAcc1.Add(Account_C200._s419);


                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금 및 예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;
                    // 자기주식의 취득
                    case 33:
                        // Case 33 pairs _s111 and _s112 with _s3411 alone, with no '*'.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112); // 현금 및 예금

                        arrAcc2.Add(Account_C200._s3411); // 미지급물품대

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2);
                        break;
                    // 기타이익잉여금증감
                    case 34:
                        // Case 34 puts _s3412 on the left against _s111 and _s112.
                        arrAcc1.Add(Account_C200._s3412); // 창립사원지분금
                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및 예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // 이익잉여금증감
                    case 35:
                        // Cases 35 and 36 both have _s421 on the left; they differ only in that
                        // case 36 adds _s113 to the right list.
                        arrAcc1.Add(Account_C200._s421);

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금및 예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // 보험차익
                    case 36:
                        arrAcc1.Add(Account_C200._s421);// 기타수입(지급)

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112);
                        arrAcc2.Add(Account_C200._s113); // 현금및 예금

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // 기타채무감소
                    case 61:
                        // Case 61 here has two mirrored pairs with _s413 fixed and no company
                        // check. Worked result: S(111,112)&S(413)|S(413)&S(111,112)*.
                        arrAcc1.Add(Account_C200._s111);
                        arrAcc1.Add(Account_C200._s112); // 현금 및 예금

                        arrAcc2.Add(Account_C200._s413); // 기타수입(지급)

                        account = StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "|";

                        arrAcc1.Clear();
                        arrAcc2.Clear();

                        // Same single code as the first pair's right side, now on the left, so the
                        // second segment reverses the first.
                        arrAcc1.Add(Account_C200._s413); // 기타수입(지급)

                        arrAcc2.Add(Account_C200._s111);
                        arrAcc2.Add(Account_C200._s112); // 현금 및 예금


                        account += StringACCCreate(arrAcc1) + "&" + StringACCCreate(arrAcc2) + "*";
                        break;

                    // Any item code without a case in this table resets account to empty.
                    default:
                        account = "";
                        break;
                }
            }
            // The only exit; it returns the built text, or an empty string when no table or case
            // matched.
            return account;
        }
    }
}
