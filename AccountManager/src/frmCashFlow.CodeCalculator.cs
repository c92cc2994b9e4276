/*
 * Turns a cash-flow item number into an amount pair, slot 0 in won and slot 1 in USD, by choosing
 * a debit list and a credit list of account codes and handing both, with the current-period table,
 * to AmountCalulate. A call reads the GlobalData decision value and the Common.is200 and is133
 * flags to pick one of three parallel switch blocks; the last block takes its codes from
 * Account_C200_Manager rather than Account_C200. Most items are one pass, negated when cash is on
 * the credit side. Some run a second pass with the sides swapped and combine the two passes. Item
 * 60 instead totals prior-period columns from dt_DA. Company codes read from the Config singleton
 * add, drop or swap single accounts.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Utils;

using System.Linq;

namespace AccountManager
{
    /// <summary>
    /// 제목 : 현금흐름표(직접법)
    /// </summary>
    public partial class frmCashFlow : XtraForm
    {
        #region CashFlowCODE금액계산
        /// <summary>
        /// 현금흐름CODE 금액계산
        /// </summary>
        /// <param name="iCode">CODE</param>
        /// <param name="dtData">데이터</param>
        /// <param name="dt_DA">전기 데이터</param>
        /// <returns></returns>
        private double[] CashFlowCODECalculator(int iCode, DataTable dtData, DataTable dt_DA = null)
        {
            // The array starts as {0, 0}. Any path that never assigns it, such as the default
            // branches, the empty cases and case 60 without prior data, returns that pair
            // unchanged.
            double[] result = new double[2];        // Net WON, USD
            // These two doubles keep the first pass of a two-pass item. result is reassigned by
            // the second AmountCalulate call, and because doubles are copied by value, later
            // writes to result leave the saved values intact.
            double dblAmount = 0; double dblAmountUSD = 0;

            // Each case fills both lists, and they go to AmountCalulate together. An account can
            // sit on either side depending on the item: _s111 is on arrA in case 6 but on arrB in
            // case 2, and that orientation decides whether a case negates its pass.
            ArrayList arrA = new ArrayList();       // 차변 Account Code List
            ArrayList arrB = new ArrayList();       // 대변 Account Code List

            // This block runs when the decision value is not "48" and Common.is200 is set. The
            // next block needs "48" together with is133. Every other combination, including "48"
            // without is133 or another decision without is200, falls to the final block.
            if (Utils.BaseSingleton<GlobalData>.Instance.data.decision != "48" && Common.is200)
            {
                // An iCode with no case here reaches default and returns {0, 0}. Numbers 8 to 20
                // and 28 to 30, for example, fall through in all three blocks.
                switch (iCode)
                {
                case 1:     // 고객으로부터유입된현금
                    // First pass: the three cash codes on the debit side against the four credit
                    // codes below. Its pair is copied into dblAmount and dblAmountUSD right after
                    // the call, because the second call replaces result.
                    arrA.Add(Account_C200._s111);
                    arrA.Add(Account_C200._s112);
                    arrA.Add(Account_C200._s113);

                    arrB.Add(Account_C200._s511);
                    arrB.Add(Account_C200._s131);
                    arrB.Add(Account_C200._s121);
                    arrB.Add(Account_C200._s3387);

                    result = AmountCalulate(arrA, arrB, dtData);
                    dblAmount = result[0];
                    dblAmountUSD = result[1];
                    // Zeroing only affects the array just returned. The first-pass figures are
                    // already held in the two doubles, and result is reassigned by the next call
                    // anyway.
                    result[0] = 0; result[1] = 0;

                    // Both lists must be emptied before the second pass. Otherwise the first
                    // pass's accounts would stay on the lists and be counted again under the
                    // opposite roles.
                    arrA.Clear(); arrB.Clear();

                    // Second pass: _s521 on the debit side against _s111 and _s112 on the credit
                    // side, the reverse orientation of the first pass. _s113, present in the first
                    // pass, is not on this credit list.
                    arrA.Add(Account_C200._s521);
                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    
                    result = AmountCalulate(arrA, arrB, dtData);

                    // The sign is flipped, so cash paid out counts negative (and a negative pass,
                    // e.g. reversals, positive). The same step appears in every outflow case below.
                    result[0] = -result[0];
                    result[1] = -result[1];

                    // The item is the first pass minus the second. Example: first pass 1,000 won,
                    // second pass 300 won, flipped to -300, gives 1,000 + (-300) = 700. The USD
                    // slot is combined the same way, on its own.
                    result[0] = dblAmount + result[0];
                    result[1] = dblAmountUSD + result[1];

                    break;

                case 2:     // 원재료, 용역구입으로 인한 현금유출
                    // Twelve debit-side codes against only _s111 and _s112. _s113, which cases 1
                    // and 3 include, is left off the credit side here. It is a single pass and
                    // gets flipped.
                    arrA.Add(Account_C200._s151);
                    arrA.Add(Account_C200._s152);
                    arrA.Add(Account_C200._s153);
                    arrA.Add(Account_C200._s154);
                    arrA.Add(Account_C200._s155);
                    arrA.Add(Account_C200._s156);
                    arrA.Add(Account_C200._s157);
                    arrA.Add(Account_C200._s158);
                    arrA.Add(Account_C200._s331);
                    arrA.Add(Account_C200._s627);
                    arrA.Add(Account_C200._s641);
                    arrA.Add(Account_C200._s642);

                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    
                    result = AmountCalulate(arrA, arrB, dtData);

                    result[0] = -result[0];
                    result[1] = -result[1];

                    break;
                case 3:     // 종업원에 대한 현금유출액
                    // Same shape as case 2, but with five debit codes and _s113 included on the
                    // credit side.
                    arrA.Add(Account_C200._s334);
                    arrA.Add(Account_C200._s3382);
                    arrA.Add(Account_C200._s3383);
                    arrA.Add(Account_C200._s3384);
                    arrA.Add(Account_C200._s3386);

                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);

                    result = AmountCalulate(arrA, arrB, dtData);

                    result[0] = -result[0];
                    result[1] = -result[1];

                    break;
                case 4:     // 이자(영업활동으로 인한 현금흐름)
                    // A single debit code, _s6351, against the three cash codes, then flipped.
                    // Only one company code changes this item.
                    arrA.Add(Account_C200._s6351);

                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);

                    result = AmountCalulate(arrA, arrB, dtData);
                    result[0] = -result[0];      // 유출
                    result[1] = -result[1];      // 유출

                    // Only for company code "1836": the flipped first pass is kept, and a second
                    // pass with the same accounts on opposite sides is added unflipped. Example:
                    // first pass 500 becomes -500, reverse pass 50, so -500 + 50 = -450. Other
                    // companies return just -500.
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1836")
                    {
                        dblAmount = result[0];
                        dblAmountUSD = result[1];
                        result[0] = 0; result[1] = 0;

                        // Clearing is needed because the second pass reuses the same two lists
                        // with the roles reversed.
                        arrA.Clear(); arrB.Clear();

                        // _s6351 moves to the credit list and the cash codes to the debit list,
                        // the mirror of the first pass.
                        arrB.Add(Account_C200._s6351);

                        arrA.Add(Account_C200._s111);
                        arrA.Add(Account_C200._s112);
                        arrA.Add(Account_C200._s113);

                        result = AmountCalulate(arrA, arrB, dtData);

                        // The second pass is not negated here, unlike the second pass of case 1,
                        // so it offsets the negative first pass instead of adding to it.
                        result[0] = dblAmount + result[0];       //유출
                        result[1] = dblAmountUSD + result[1];    //유출
                    }
                
                    break;
                
                case 5:     // 배당금 지급액
                    // One debit code, _s3334, against the three cash codes. The single pass is
                    // flipped.
                    arrA.Add(Account_C200._s3334);

                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);

                    result = AmountCalulate(arrA, arrB, dtData);
                    result[0] = -result[0];
                    result[1] = -result[1];

                    break;
                case 6:     // 원가투입명세서
                    // The three cash codes on the debit side against a long credit list. Unlike
                    // case 7, the pass is returned without a sign flip.
                    arrA.Add(Account_C200._s111);
                    arrA.Add(Account_C200._s112);
                    arrA.Add(Account_C200._s113);

                    arrB.Add(Account_C200._s3335);
                    arrB.Add(Account_C200._s3331);
                    arrB.Add(Account_C200._s141);
                    arrB.Add(Account_C200._s244);
                    arrB.Add(Account_C200._s344);
                    arrB.Add(Account_C200._s133);
                    arrB.Add(Account_C200._s138);
                    arrB.Add(Account_C200._s136);
                    arrB.Add(Account_C200._s642);
                    arrB.Add(Account_C200._s242);
                    arrB.Add(Account_C200._s3338);
                    arrB.Add(Account_C200._s334);
                    arrB.Add(Account_C200._s331);
                    arrB.Add(Account_C200._s3388);
                    arrB.Add(Account_C200._s336);
                    arrB.Add(Account_C200._s3382);
                    arrB.Add(Account_C200._s3383);
                    arrB.Add(Account_C200._s3384);
                    arrB.Add(Account_C200._s711);
                    arrB.Add(Account_C200._s3333);
                    arrB.Add(Account_C200._s152);
                    arrB.Add(Account_C200._s627);
                    arrB.Add(Account_C200._s3386);
                    arrB.Add(Account_C200._s811);
                    arrB.Add(Account_C200._s623);
                    // Company "1632" also puts _s635 on the credit list. Case 7 has a separate
                    // "1632" check that adds _s711 on its debit side.
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1632")
                    {
                        arrB.Add(Account_C200._s635);
                    }

                    result = AmountCalulate(arrA, arrB, dtData);

                    break;
                case 7:     // 제조원가명세서(상품 매출원가 비교)
                    // A long debit list against the three cash codes, a single pass, flipped.
                    // Three company codes each add one more debit code below: "2218" adds _s242,
                    // "1632" adds _s711 and "1438" adds _s1332.
                    arrA.Add(Account_C200._s811);
                    arrA.Add(Account_C200._s1331);
                    arrA.Add(Account_C200._s161);
                    arrA.Add(Account_C200._s244);
                    arrA.Add(Account_C200._s344);
                    arrA.Add(Account_C200._s353);
                    arrA.Add(Account_C200._s3331);
                    arrA.Add(Account_C200._s3333);
                    arrA.Add(Account_C200._s3337);
                    arrA.Add(Account_C200._s3338);
                    arrA.Add(Account_C200._s3332);
                    arrA.Add(Account_C200._s3335);
                    arrA.Add(Account_C200._s3336);
                    arrA.Add(Account_C200._s3339);
                    arrA.Add(Account_C200._s335);
                    arrA.Add(Account_C200._s336);
                    arrA.Add(Account_C200._s3381);
                    arrA.Add(Account_C200._s136);
                    arrA.Add(Account_C200._s131);
                    arrA.Add(Account_C200._s632);
                    arrA.Add(Account_C200._s141);
                    arrA.Add(Account_C200._s621);
                    arrA.Add(Account_C200._s1381);
                    arrA.Add(Account_C200._s3388);
                    arrA.Add(Account_C200._s622);
                    arrA.Add(Account_C200._s1388);
                    arrA.Add(Account_C200._s353);
                    arrA.Add(Account_C200._s356);
                    arrA.Add(Account_C200._s352);
                    arrA.Add(Account_C200._s6352);
                    arrA.Add(Account_C200._s623);
                    // For "2218", _s242 is counted in this item, and case 21 leaves it out for the
                    // same company. Between items 7 and 21, that account is therefore counted in
                    // just one for every company.
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2218")
                        arrA.Add(Account_C200._s242);
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1632")
                        arrA.Add(Account_C200._s711);
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1438")
                        arrA.Add(Account_C200._s1332);

                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);

                    result = AmountCalulate(arrA, arrB, dtData);
                    result[0] = -result[0];
                    result[1] = -result[1];

                    break;
                case 21:    // 단기차입금의 증가에서 오는 현금유입액
                    // Four borrowing-side codes on the debit side, plus _s242 for most companies,
                    // against the cash codes. The pass is flipped.
                    arrA.Add(Account_C200._s211);
                    arrA.Add(Account_C200._s213);
                    arrA.Add(Account_C200._s217);
                    arrA.Add(Account_C200._s241);
                    // _s242 joins for every company except "2218", the exact complement of the
                    // check in case 7.
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "2218")
                        arrA.Add(Account_C200._s242);

                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);

                    result = AmountCalulate(arrA, arrB, dtData);
                    result[0] = -result[0];
                    result[1] = -result[1];

                    break;
                case 22:    // 단기차입금의 감소로 인한 현금유출액
                    // Cash on the debit side against _s5117 and three of case 21's accounts, with
                    // no flip. Compared with case 21's debit list, _s5117 stands where _s217 and
                    // _s242 were.
                    arrA.Add(Account_C200._s111);
                    arrA.Add(Account_C200._s112);
                    arrA.Add(Account_C200._s113);

                    arrB.Add(Account_C200._s5117);
                    arrB.Add(Account_C200._s211);
                    arrB.Add(Account_C200._s213);
                    arrB.Add(Account_C200._s241);

                    result = AmountCalulate(arrA, arrB, dtData);

                    break;
                case 23:
                    // Company "1504" uses _s128111 in place of _s128. Case 24 makes the same swap
                    // on its credit side, so the two items stay on the same account set.
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1504")
                        arrA.Add(Account_C200._s128);
                    else
                        arrA.Add(Account_C200._s128111);

                    // _s171 and _s228 join for every company, after the company-specific first
                    // code.
                    arrA.Add(Account_C200._s171);
                    arrA.Add(Account_C200._s228);

                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);
                    
                    result = AmountCalulate(arrA, arrB, dtData);
                    result[0] = -result[0];
                    result[1] = -result[1];

                    break;
                case 24:    // 전기에 미지급한 퇴직금지급으로 인한 현금유출액
                    // Mirror of case 23: the same accounts with the sides swapped and no flip, so
                    // the two items read opposite directions of the same accounts.
                    arrA.Add(Account_C200._s111);
                    arrA.Add(Account_C200._s112);
                    arrA.Add(Account_C200._s113);

                    // The same "1504" swap as in case 23, applied to the credit list.
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1504")
                        arrB.Add(Account_C200._s128);
                    else
                        arrB.Add(Account_C200._s128111);

                    arrB.Add(Account_C200._s171);
                    arrB.Add(Account_C200._s228);
                    result = AmountCalulate(arrA, arrB, dtData);

                    break;
                case 25:    // 퇴직금 지급으로인한 현금유출액
                    // _s221, _s222 and _s121 on the debit side against the three cash codes,
                    // flipped. Case 26 uses the same three accounts on the opposite side without a
                    // flip.
                    arrA.Add(Account_C200._s221);
                    arrA.Add(Account_C200._s222);
                    arrA.Add(Account_C200._s121);
                    
                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);

                    result = AmountCalulate(arrA, arrB, dtData);
                    result[0] = -result[0];
                    result[1] = -result[1];

                    break;
                case 26:    // 퇴직금 추계액
                    // Mirror of case 25, unflipped.
                    arrA.Add(Account_C200._s111);
                    arrA.Add(Account_C200._s112);
                    arrA.Add(Account_C200._s113);

                    arrB.Add(Account_C200._s221);
                    arrB.Add(Account_C200._s222);
                    arrB.Add(Account_C200._s121);

                    result = AmountCalulate(arrA, arrB, dtData);

                    break;
                case 27:    // 배당금수령액
                    // By default only _s111 and _s112 are on the debit side. "1504" adds _s128112
                    // and "2218" adds _s113, and both checks can apply only one at a time since
                    // they test different codes. The pass is not flipped.
                    arrA.Add(Account_C200._s111);
                    arrA.Add(Account_C200._s112);

                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1504")
                        arrA.Add(Account_C200._s128112);

                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2218")
                        arrA.Add(Account_C200._s113);

                    // _s515 and _s412 form the credit side for every company.
                    arrB.Add(Account_C200._s515);
                    arrB.Add(Account_C200._s412);
                    
                    result = AmountCalulate(arrA, arrB, dtData);

                    break;
                case 31:    // 퇴직급사외적립자산 증가액
                    // Cash against _s411 on the credit side, not flipped. Case 32 puts _s411, with
                    // _s419, on the debit side and flips.
                    arrA.Add(Account_C200._s111);
                    arrA.Add(Account_C200._s112);
                    arrA.Add(Account_C200._s113);

                    arrB.Add(Account_C200._s411);

                    result = AmountCalulate(arrA, arrB, dtData);
                    break;
                case 32:    // 종업원등록금등의 수입
                    // Debit-side _s411 and _s419 against the three cash codes, flipped.
                    arrA.Add(Account_C200._s411);
                    arrA.Add(Account_C200._s419);

                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);

                    result = AmountCalulate(arrA, arrB, dtData);
                    result[0] = -result[0];
                    result[1] = -result[1];

                    break;
                case 33:    // 대여금의 회수로 인한 현금유입액
                    // Cash on the debit side against six credit codes, unflipped. Case 34 runs the
                    // other direction with a different list: it has _s171 and _s341 where this one
                    // has _s3411, _s3431, _s3432 and _s41112.
                    arrA.Add(Account_C200._s111);
                    arrA.Add(Account_C200._s112);
                    arrA.Add(Account_C200._s113);

                    arrB.Add(Account_C200._s3411);
                    arrB.Add(Account_C200._s3431);
                    arrB.Add(Account_C200._s3432);
                    arrB.Add(Account_C200._s311);
                    arrB.Add(Account_C200._s342);
                    arrB.Add(Account_C200._s41112);

                    result = AmountCalulate(arrA, arrB, dtData);

                    break;
                case 34:    // 대여금의 증가로 인한 현금유출액
                    // Four debit codes against the three cash codes, flipped.
                    arrA.Add(Account_C200._s171);
                    arrA.Add(Account_C200._s341);
                    arrA.Add(Account_C200._s311);
                    arrA.Add(Account_C200._s342);

                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);
                    
                    result = AmountCalulate(arrA, arrB, dtData);
                    result[0] = -result[0];
                    result[1] = -result[1];

                    break;
                case 35:    // 토지의 취득으로 인한 현금유출액
                    // _s3412 and _s315 against the cash codes, flipped.
                    arrA.Add(Account_C200._s3412);
                    arrA.Add(Account_C200._s315);
                    
                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);

                    result = AmountCalulate(arrA, arrB, dtData);
                    result[0] = -result[0];
                    result[1] = -result[1];
                    
                    break;
                case 36:    // 토지의 처분으로 인한 현금유입액
                    // _s421 alone against the cash codes, flipped.
                    arrA.Add(Account_C200._s421);

                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);

                    result = AmountCalulate(arrA, arrB, dtData);
                    result[0] = -result[0];
                    result[1] = -result[1];

                    break;

                case 60:
                    // Without prior-period data this item stays {0, 0}, because the break leaves
                    // the initial array as it is.
                    if (dt_DA == null)
                        break;

                    // DataTable.Select with this filter returns every row whose ITEM_NM_NO is 110.
                    // string.Format has no placeholders here, so the text passes through
                    // unchanged. dtData is not consulted in this case.
                    DataRow[] foundRows = dt_DA.Select(string.Format(" ITEM_NM_NO = 110"));

                    // Count() is the LINQ extension, which is why System.Linq is imported. An
                    // empty match leaves both slots at 0.
                    if (foundRows != null && foundRows.Count() > 0)
                    {
                        foreach (var foundRow in foundRows)
                        {
                            // Every matching row is added, so repeated rows for the item sum.
                            // Example: rows with LASTYEARMONEY 400 and 100 give 500 won, and
                            // LASTYEARMONEY_USD is totalled the same way into slot 1.
                            result[0] += Common.AsDouble(foundRow["LASTYEARMONEY"]);
                            result[1] += Common.AsDouble(foundRow["LASTYEARMONEY_USD"]);
                        }
                    }

                    break;

                case 61:
                    // A two-pass item. Company "1650" leaves _s128 out of both passes, and "1502"
                    // uses _s413 instead of _s4131 in both. The two passes therefore always hold
                    // the same accounts with the sides swapped.
                    arrA.Add(Account_C200._s111);
                    arrA.Add(Account_C200._s112);
                    arrA.Add(Account_C200._s113);
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1650")
                    {
                        arrA.Add(Account_C200._s128);
                    }

                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1502")
                    {
                        arrB.Add(Account_C200._s413);
                    }
                    else
                    {
                        arrB.Add(Account_C200._s4131);
                    }

                    result = AmountCalulate(arrA, arrB, dtData);
                    // The first pass is kept in the two doubles before result is reused.
                    dblAmount = result[0];
                    dblAmountUSD = result[1];
                    result[0] = 0; result[1] = 0;

                    arrA.Clear(); arrB.Clear();

                    // The same company checks as in the first pass, now applied to the opposite
                    // list.
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1502")
                    {
                        arrA.Add(Account_C200._s413);
                    }
                    else
                    {
                        arrA.Add(Account_C200._s4131);
                    }

                    arrB.Add(Account_C200._s111);
                    arrB.Add(Account_C200._s112);
                    arrB.Add(Account_C200._s113);
                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1650")
                    {
                        arrB.Add(Account_C200._s128);
                    }

                    // The second pass reads the same accounts with the roles reversed.
                    result = AmountCalulate(arrA, arrB, dtData);

                    result[0] = -result[0];
                    result[1] = -result[1];

                    // The item is the first pass minus the second. If both passes are equal, for
                    // example 200 and 200, the item comes out as 0.
                    result[0] = dblAmount + result[0];
                    result[1] = dblAmountUSD + result[1];
                    
                    break;
                default:
                    break;
                }
            }
            else if (Utils.BaseSingleton<GlobalData>.Instance.data.decision == "48" && Common.is133)
            {
                // This block uses only _s111 and _s112 as cash codes; _s113 appears in none of its
                // lists. Only case 4 here checks a company code.
                switch (iCode)
                {
                    case 1:     // 고객으로부터유입된현금
                        // A single unflipped pass with _s5152 on the credit side. Unlike case 1 of
                        // the first block, there is no second pass over _s521.
                        arrA.Add(Account_C200._s111);
                        arrA.Add(Account_C200._s112);

                        arrB.Add(Account_C200._s511);
                        arrB.Add(Account_C200._s131);
                        arrB.Add(Account_C200._s5152);
                        arrB.Add(Account_C200._s121);

                        result = AmountCalulate(arrA, arrB, dtData);

                        break;

                    case 2:     // 원재료, 용역구입으로 인한 현금유출
                        // Eight debit codes, without the _s158, _s627, _s641 and _s642 of the
                        // first block, against the two cash codes. The pass is flipped.
                        arrA.Add(Account_C200._s151);
                        arrA.Add(Account_C200._s152);
                        arrA.Add(Account_C200._s153);
                        arrA.Add(Account_C200._s154);
                        arrA.Add(Account_C200._s155);
                        arrA.Add(Account_C200._s156);
                        arrA.Add(Account_C200._s157);
                        arrA.Add(Account_C200._s331);

                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;
                    case 3:     // 종업원에 대한 현금유출액
                        // Only _s334 on the debit side, flipped.
                        arrA.Add(Account_C200._s334);

                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;
                    case 4:     // 이자(영업활동으로 인한 현금흐름)
                        // _s635 is always on the debit list. _s335 is added for every company
                        // except "1947", which leaves _s635 alone for that company.
                        arrA.Add(Account_C200._s635);

                        if(Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1947")
                        {
                            arrA.Add(Account_C200._s335);
                        }

                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];      // 유출
                        result[1] = -result[1];      // 유출

                        break;

                    case 5:     // 배당금 지급액
                        // One debit code against the two cash codes, flipped.
                        arrA.Add(Account_C200._s3334);

                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;
                    case 6:     // 원가투입명세서
                        // Cash on the debit side against seventeen credit codes. The pass is not
                        // flipped and has no company variation.
                        arrA.Add(Account_C200._s111);
                        arrA.Add(Account_C200._s112);

                        arrB.Add(Account_C200._s3331);
                        arrB.Add(Account_C200._s244);
                        arrB.Add(Account_C200._s141);
                        arrB.Add(Account_C200._s3414);
                        arrB.Add(Account_C200._s133);
                        arrB.Add(Account_C200._s138);
                        arrB.Add(Account_C200._s642);
                        arrB.Add(Account_C200._s242);
                        arrB.Add(Account_C200._s3338);
                        arrB.Add(Account_C200._s334);
                        arrB.Add(Account_C200._s331);
                        arrB.Add(Account_C200._s3385);
                        arrB.Add(Account_C200._s3388);
                        arrB.Add(Account_C200._s3383);
                        arrB.Add(Account_C200._s3384);
                        arrB.Add(Account_C200._s3335);
                        arrB.Add(Account_C200._s418);

                        result = AmountCalulate(arrA, arrB, dtData);

                        break;
                    case 7:     // 제조원가명세서(상품 매출원가 비교)
                        // A two-pass item. Seventeen debit codes against cash first, then _s3334
                        // against cash. The passes are combined and the total is negated again at
                        // the end.
                        arrA.Add(Account_C200._s138);
                        arrA.Add(Account_C200._s811);
                        arrA.Add(Account_C200._s133);
                        arrA.Add(Account_C200._s3414);
                        arrA.Add(Account_C200._s244);
                        arrA.Add(Account_C200._s353);
                        arrA.Add(Account_C200._s333);
                        arrA.Add(Account_C200._s335);
                        arrA.Add(Account_C200._s338);
                        arrA.Add(Account_C200._s131);
                        arrA.Add(Account_C200._s632);
                        arrA.Add(Account_C200._s141);
                        arrA.Add(Account_C200._s242);
                        arrA.Add(Account_C200._s356);
                        arrA.Add(Account_C200._s418);
                        arrA.Add(Account_C200._s352);
                        arrA.Add(Account_C200._s642);

                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);
                        // The first pass is saved before the lists are cleared and result is
                        // reused.
                        dblAmount = result[0];
                        dblAmountUSD = result[1];
                        result[0] = 0; result[1] = 0;

                        arrA.Clear(); arrB.Clear();

                        arrA.Add(Account_C200._s3334);

                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        // Example: first pass 900, second pass 100 flipped to -100, gives 900 +
                        // (-100) = 800.
                        result[0] = dblAmount + result[0];
                        result[1] = dblAmountUSD + result[1];
                        // The total is negated once more, so the returned figure is the second
                        // pass minus the first. With the numbers above, the result is -800.
                        result[0] = -result[0];
                        result[1] = -result[1];
                        break;
                    case 21:    // 단기차입금의 증가에서 오는 현금유입액
                        // _s3411 is on the debit side here, a code the first block's case 21 does
                        // not use. The pass is flipped.
                        arrA.Add(Account_C200._s3411);
                        arrA.Add(Account_C200._s211);
                        arrA.Add(Account_C200._s217);
                        arrA.Add(Account_C200._s241);
                        
                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);
                        result[0] = -result[0];
                        result[1] = -result[1];
                        break;
                    case 22:    // 단기차입금의 감소로 인한 현금유출액
                        // First pass: cash against _s711 and _s5118, kept unflipped in the
                        // doubles. Second pass: _s8112 against cash.
                        arrA.Add(Account_C200._s111);
                        arrA.Add(Account_C200._s112);

                        arrB.Add(Account_C200._s711);
                        arrB.Add(Account_C200._s5118);

                        result = AmountCalulate(arrA, arrB, dtData);
                        dblAmount = result[0];
                        dblAmountUSD = result[1];
                        result[0] = 0; result[1] = 0;

                        arrA.Clear(); arrB.Clear();

                        arrA.Add(Account_C200._s8112);

                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        // Example: first pass 600, second pass 150 flipped to -150, gives 450.
                        result[0] = dblAmount + result[0];
                        result[1] = dblAmountUSD + result[1];

                        break;
                    case 23:
                        // Only _s128 and _s228 are on the debit side. This block makes no "1504"
                        // swap.
                        arrA.Add(Account_C200._s128);
                        arrA.Add(Account_C200._s228);
                        
                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;
                    case 24:    // 전기에 미지급한 퇴직금지급으로 인한 현금유출액
                        // Mirror of case 23 in this block, unflipped.
                        arrA.Add(Account_C200._s111);
                        arrA.Add(Account_C200._s112);

                        arrB.Add(Account_C200._s128);
                        arrB.Add(Account_C200._s228);

                        result = AmountCalulate(arrA, arrB, dtData);
                        break;
                    case 25:    // 퇴직금 지급으로인한 현금유출액
                        // Unlike cases 25 in the other blocks, this pass is cash against _s5151
                        // and _s4212 on the credit side, and it is not flipped.
                        arrA.Add(Account_C200._s111);
                        arrA.Add(Account_C200._s112);

                        arrB.Add(Account_C200._s5151);
                        arrB.Add(Account_C200._s4212);

                        result = AmountCalulate(arrA, arrB, dtData);
                        break;
                    // Cases 26 and 27 do nothing in this block and return {0, 0}.
                    case 26:    // 퇴직금 추계액
                        break;
                    case 27:    // 배당금수령액
                        break;
                    case 31:    // 퇴직급사외적립자산 증가액
                        // Cash against _s411, unflipped, as in the first block.
                        arrA.Add(Account_C200._s111);
                        arrA.Add(Account_C200._s112);

                        arrB.Add(Account_C200._s411);

                        result = AmountCalulate(arrA, arrB, dtData);
                        break;
                    case 32:    // 종업원등록금등의 수입
                        // _s411 and _s419 against the two cash codes, flipped.
                        arrA.Add(Account_C200._s411);
                        arrA.Add(Account_C200._s419);

                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];
                        
                        break;
                    case 33:	// 대여금의 회수로 인한 현금유입액
                        // Only _s3411 on the credit side, unflipped.
                        arrA.Add(Account_C200._s111);
                        arrA.Add(Account_C200._s112);

                        arrB.Add(Account_C200._s3411);

                        result = AmountCalulate(arrA, arrB, dtData);
                        break;
                    case 34:	// 대여금의 증가로 인한 현금유출액
                        // Only _s3412 on the debit side, flipped.
                        arrA.Add(Account_C200._s3412);

                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);
                        result[0] = -result[0];
                        result[1] = -result[1];
                        break;
                    case 35:	// 토지의 처분으로 인한 현금유출액
                        // _s421 against the two cash codes, flipped.
                        arrA.Add(Account_C200._s421);

                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);

                        result = AmountCalulate(arrA, arrB, dtData);
                        result[0] = -result[0];
                        result[1] = -result[1];
                        break;
                    // No accounts are added, so this item returns {0, 0} in this block.
                    case 36:	// 토지의 취득으로 인한 현금유출액
                        break;

                    case 60:
                        // Identical to case 60 of the first block: with no dt_DA the item is {0,
                        // 0}, otherwise the prior-period columns of the matching rows are summed.
                        if (dt_DA == null)
                            break;

                        DataRow[] foundRows = dt_DA.Select(string.Format(" ITEM_NM_NO = 110"));

                        if (foundRows != null && foundRows.Count() > 0)
                        {
                            foreach (var foundRow in foundRows)
                            {
                                result[0] += Common.AsDouble(foundRow["LASTYEARMONEY"]);
                                result[1] += Common.AsDouble(foundRow["LASTYEARMONEY_USD"]);
                            }
                        }

                        break;

                    case 61:
                        // Same two-pass pattern as case 61 of the first block, with no company
                        // variation: _s413 against _s111 and _s112, then the reverse pass is
                        // subtracted.
                        arrA.Add(Account_C200._s111);
                        arrA.Add(Account_C200._s112);
                        arrB.Add(Account_C200._s413);
                        result = AmountCalulate(arrA, arrB, dtData);
                        dblAmount = result[0];
                        dblAmountUSD = result[1];
                        result[0] = 0; result[1] = 0;

                        arrA.Clear(); arrB.Clear();

                        arrA.Add(Account_C200._s413);
                        arrB.Add(Account_C200._s111);
                        arrB.Add(Account_C200._s112);
                        
                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        result[0] = dblAmount + result[0];
                        result[1] = dblAmountUSD + result[1];

                        break;

                    default:
                        break;
                }
            }
            else
            {
                // Every code here comes from Account_C200_Manager. Only case 7 checks a company
                // code in this block.
                switch (iCode)
                {
                    case 1:     // 고객으로부터유입된현금
                        // First pass: the three cash codes against _s511, _s131 and _s3387, kept
                        // in the doubles.
                        arrA.Add(Account_C200_Manager._s111);
                        arrA.Add(Account_C200_Manager._s112);
                        arrA.Add(Account_C200_Manager._s113);

                        arrB.Add(Account_C200_Manager._s511);
                        arrB.Add(Account_C200_Manager._s131);
                        arrB.Add(Account_C200_Manager._s3387);

                        result = AmountCalulate(arrA, arrB, dtData);
                        dblAmount = result[0];
                        dblAmountUSD = result[1];
                        result[0] = 0; result[1] = 0;

                        arrA.Clear(); arrB.Clear();

                        // Second pass: _s521 and _s532 against _s111 and _s112. It is flipped and
                        // added, so the item is the first pass minus this one.
                        arrA.Add(Account_C200_Manager._s521);
                        arrA.Add(Account_C200_Manager._s532);
                        
                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        result[0] = dblAmount + result[0];
                        result[1] = dblAmountUSD + result[1];

                        break;

                    case 2:     // 원재료, 용역구입으로 인한 현금유출
                        // Thirteen debit codes, including _s159, against the two cash codes. The
                        // pass is flipped.
                        arrA.Add(Account_C200_Manager._s151);
                        arrA.Add(Account_C200_Manager._s152);
                        arrA.Add(Account_C200_Manager._s153);
                        arrA.Add(Account_C200_Manager._s154);
                        arrA.Add(Account_C200_Manager._s155);
                        arrA.Add(Account_C200_Manager._s156);
                        arrA.Add(Account_C200_Manager._s157);
                        arrA.Add(Account_C200_Manager._s158);
                        arrA.Add(Account_C200_Manager._s159);
                        arrA.Add(Account_C200_Manager._s331);
                        arrA.Add(Account_C200_Manager._s627);
                        arrA.Add(Account_C200_Manager._s641);
                        arrA.Add(Account_C200_Manager._s642);

                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);
                        
                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;
                    case 3:     // 종업원에 대한 현금유출액
                        // _s3389 takes the place of the _s3386 that the first block uses. The
                        // credit side has only _s111 and _s112, and the pass is flipped.
                        arrA.Add(Account_C200_Manager._s334);
                        arrA.Add(Account_C200_Manager._s3382);
                        arrA.Add(Account_C200_Manager._s3383);
                        arrA.Add(Account_C200_Manager._s3384);
                        arrA.Add(Account_C200_Manager._s3389);

                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;
                    case 4:     // 이자(영업활동으로 인한 현금흐름)
                        // Only _s635 against the two cash codes, flipped, with no company check.
                        arrA.Add(Account_C200_Manager._s635);

                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];      // 유출
                        result[1] = -result[1];      // 유출

                        break;

                    case 5:     // 배당금 지급액
                        arrA.Add(Account_C200_Manager._s3334);

                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;
                    case 6:     // 원가투입명세서
                        // The three cash codes against a credit list that includes _s144. The pass
                        // is not flipped.
                        arrA.Add(Account_C200_Manager._s111);
                        arrA.Add(Account_C200_Manager._s112);
                        arrA.Add(Account_C200_Manager._s113);

                        arrB.Add(Account_C200_Manager._s3335);

                        arrB.Add(Account_C200_Manager._s3331);
                        arrB.Add(Account_C200_Manager._s144);
                        arrB.Add(Account_C200_Manager._s244);
                        arrB.Add(Account_C200_Manager._s141);
                        arrB.Add(Account_C200_Manager._s344);
                        arrB.Add(Account_C200_Manager._s133);
                        arrB.Add(Account_C200_Manager._s138);
                        arrB.Add(Account_C200_Manager._s136);
                        arrB.Add(Account_C200_Manager._s642);
                        arrB.Add(Account_C200_Manager._s242);
                        arrB.Add(Account_C200_Manager._s3338);

                        arrB.Add(Account_C200_Manager._s334);

                        arrB.Add(Account_C200_Manager._s331);
                        arrB.Add(Account_C200_Manager._s3388);

                        arrB.Add(Account_C200_Manager._s336);
                        arrB.Add(Account_C200_Manager._s3383);
                        arrB.Add(Account_C200_Manager._s3384);

                        result = AmountCalulate(arrA, arrB, dtData);

                        break;
                    case 7:     // 제조원가명세서(상품 매출원가 비교)
                        // A long debit list against the three cash codes, flipped. Only company
                        // "1585" adds one more code.
                        arrA.Add(Account_C200_Manager._s811);
                        arrA.Add(Account_C200_Manager._s1331);
                        arrA.Add(Account_C200_Manager._s144);
                        arrA.Add(Account_C200_Manager._s344);
                        arrA.Add(Account_C200_Manager._s244);
                        arrA.Add(Account_C200_Manager._s353);
                        arrA.Add(Account_C200_Manager._s3331);
                        arrA.Add(Account_C200_Manager._s3333);
                        arrA.Add(Account_C200_Manager._s3337);
                        arrA.Add(Account_C200_Manager._s3338);
                        arrA.Add(Account_C200_Manager._s3332);
                        arrA.Add(Account_C200_Manager._s3335);
                        arrA.Add(Account_C200_Manager._s3336);
                        arrA.Add(Account_C200_Manager._s3339);
                        arrA.Add(Account_C200_Manager._s335);
                        arrA.Add(Account_C200_Manager._s336);
                        arrA.Add(Account_C200_Manager._s3381);
                        arrA.Add(Account_C200_Manager._s136);
                        arrA.Add(Account_C200_Manager._s131);
                        arrA.Add(Account_C200_Manager._s632);
                        arrA.Add(Account_C200_Manager._s141);
                        arrA.Add(Account_C200_Manager._s142);
                        arrA.Add(Account_C200_Manager._s621);
                        arrA.Add(Account_C200_Manager._s1381);
                        arrA.Add(Account_C200_Manager._s3388);
                        arrA.Add(Account_C200_Manager._s622);
                        arrA.Add(Account_C200_Manager._s1388);
                        // _s623 is counted here only for company "1585".
                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1585")
                        {
                            arrA.Add(Account_C200_Manager._s623);
                        }

                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);
                        arrB.Add(Account_C200_Manager._s113);

                        result = AmountCalulate(arrA, arrB, dtData);
                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;
                    case 21:    // 단기차입금의 증가에서 오는 현금유입액
                        // _s242 is included for every company in this block, with no "2218"
                        // exclusion. The pass is flipped.
                        arrA.Add(Account_C200_Manager._s211);
                        arrA.Add(Account_C200_Manager._s213);
                        arrA.Add(Account_C200_Manager._s241);
                        arrA.Add(Account_C200_Manager._s242);
                        
                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);
                        arrB.Add(Account_C200_Manager._s113);

                        result = AmountCalulate(arrA, arrB, dtData);
                        result[0] = -result[0];
                        result[1] = -result[1];
                        break;
                    case 22:    // 단기차입금의 감소로 인한 현금유출액
                        // Cash against three borrowing-side codes and _s711, unflipped.
                        arrA.Add(Account_C200_Manager._s111);
                        arrA.Add(Account_C200_Manager._s112);
                        arrA.Add(Account_C200_Manager._s113);

                        arrB.Add(Account_C200_Manager._s211);
                        arrB.Add(Account_C200_Manager._s213);
                        arrB.Add(Account_C200_Manager._s241);
                        arrB.Add(Account_C200_Manager._s711);

                        result = AmountCalulate(arrA, arrB, dtData);
                        break;
                    case 23:
                        // _s128 and _s228 against the three cash codes, flipped.
                        arrA.Add(Account_C200_Manager._s128);
                        arrA.Add(Account_C200_Manager._s228);
                        
                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);
                        arrB.Add(Account_C200_Manager._s113);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;
                    case 24:    // 전기에 미지급한 퇴직금지급으로 인한 현금유출액
                        // Mirror of case 23 in this block, unflipped.
                        arrA.Add(Account_C200_Manager._s111);
                        arrA.Add(Account_C200_Manager._s112);
                        arrA.Add(Account_C200_Manager._s113);

                        arrB.Add(Account_C200_Manager._s128);
                        arrB.Add(Account_C200_Manager._s228);

                        result = AmountCalulate(arrA, arrB, dtData);
                        break;
                    case 25:    // 퇴직금 지급으로인한 현금유출액
                        // Four debit codes against the two cash codes, flipped.
                        arrA.Add(Account_C200_Manager._s222);
                        arrA.Add(Account_C200_Manager._s212);
                        arrA.Add(Account_C200_Manager._s121);
                        arrA.Add(Account_C200_Manager._s221);
                        
                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);

                        result = AmountCalulate(arrA, arrB, dtData);
                        result[0] = -result[0];
                        result[1] = -result[1];
                        break;
                    case 26:    // 퇴직금 추계액
                        // Cash against _s222, _s212 and _s121, unflipped. _s221 from case 25 is
                        // not on this credit list.
                        arrA.Add(Account_C200_Manager._s111);
                        arrA.Add(Account_C200_Manager._s112);

                        arrB.Add(Account_C200_Manager._s222);
                        arrB.Add(Account_C200_Manager._s212);
                        arrB.Add(Account_C200_Manager._s121);

                        result = AmountCalulate(arrA, arrB, dtData);

                        break;
                    case 27:    // 배당금수령액
                        // Cash against _s515 and _s421, unflipped. _s421 is also the debit code of
                        // case 36 in this block.
                        arrA.Add(Account_C200_Manager._s111);
                        arrA.Add(Account_C200_Manager._s112);
                        
                        arrB.Add(Account_C200_Manager._s515);
                        arrB.Add(Account_C200_Manager._s421);
                        
                        result = AmountCalulate(arrA, arrB, dtData);
                        
                        break;
                    case 31:    // 퇴직급사외적립자산 증가액
                        // Cash against _s411, unflipped.
                        arrA.Add(Account_C200_Manager._s111);
                        arrA.Add(Account_C200_Manager._s112);

                        arrB.Add(Account_C200_Manager._s411);

                        result = AmountCalulate(arrA, arrB, dtData);
                        
                        break;
                    case 32:    // 종업원등록금등의 수입
                        // Only _s411 on the debit side in this block, without _s419, flipped.
                        arrA.Add(Account_C200_Manager._s411);

                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);

                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;
                    case 33:	// 대여금의 회수로 인한 현금유입액
                        // Cash against _s341, _s311 and _s342, unflipped. Case 34 uses the same
                        // three codes on the debit side and flips.
                        arrA.Add(Account_C200_Manager._s111);
                        arrA.Add(Account_C200_Manager._s112);

                        arrB.Add(Account_C200_Manager._s341);
                        arrB.Add(Account_C200_Manager._s311);
                        arrB.Add(Account_C200_Manager._s342);
                        result = AmountCalulate(arrA, arrB, dtData);

                        break;
                    case 34:	// 대여금의 증가로 인한 현금유출액
                        // Exact mirror of case 33, flipped.
                        arrA.Add(Account_C200_Manager._s341);
                        arrA.Add(Account_C200_Manager._s311);
                        arrA.Add(Account_C200_Manager._s342);

                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);

                        result = AmountCalulate(arrA, arrB, dtData);
                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;
                    case 35:	// 토지의 처분으로 인한 현금유출액
                        // _s315 against the two cash codes, flipped.
                        arrA.Add(Account_C200_Manager._s315);

                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);

                        result = AmountCalulate(arrA, arrB, dtData);
                        result[0] = -result[0];
                        result[1] = -result[1];
                        
                        break;
                    case 36:	// 토지의 취득으로 인한 현금유출액
                        // _s421 against the two cash codes, flipped.
                        arrA.Add(Account_C200_Manager._s421);

                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);
                        
                        result = AmountCalulate(arrA, arrB, dtData);
                        result[0] = -result[0];
                        result[1] = -result[1];

                        break;

                    case 60:
                        // Same prior-period summation as in the other two blocks.
                        if (dt_DA == null)
                            break;

                        DataRow[] foundRows = dt_DA.Select(string.Format(" ITEM_NM_NO = 110"));

                        if (foundRows != null && foundRows.Count() > 0)
                        {
                            foreach (var foundRow in foundRows)
                            {
                                result[0] += Common.AsDouble(foundRow["LASTYEARMONEY"]);
                                result[1] += Common.AsDouble(foundRow["LASTYEARMONEY_USD"]);
                            }
                        }

                        break;

                    case 61:
                        // Same two-pass pattern over _s413 and the two cash codes, with no company
                        // variation.
                        arrA.Add(Account_C200_Manager._s111);
                        arrA.Add(Account_C200_Manager._s112);
                        arrB.Add(Account_C200_Manager._s413);
                        result = AmountCalulate(arrA, arrB, dtData);
                        dblAmount = result[0];
                        dblAmountUSD = result[1];
                        result[0] = 0; result[1] = 0;

                        arrA.Clear(); arrB.Clear();

                        arrA.Add(Account_C200_Manager._s413);
                        arrB.Add(Account_C200_Manager._s111);
                        arrB.Add(Account_C200_Manager._s112);
                        
                        result = AmountCalulate(arrA, arrB, dtData);

                        result[0] = -result[0];
                        result[1] = -result[1];

                        result[0] = dblAmount + result[0];
                        result[1] = dblAmountUSD + result[1];

                        break;

                    default:
                        break;
                }
            }

            // Every path ends here with a two-element array, slot 0 in won and slot 1 in USD.
            // Items that added nothing still carry the initial {0, 0}.
            return result;
        }
        #endregion
    }
}
