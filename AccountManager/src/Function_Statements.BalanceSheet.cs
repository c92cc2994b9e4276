/*
 * Fills the result lines of a balance sheet. Each row of the ITEM table is keyed by its ITEM_NM_NO
 * text and gets four amounts: this year, last year, and the USD figure for each. GetMoney derives
 * these amounts from account rows picked by a filter string. The global decision value and the
 * Common flags choose among several code paths. The two non-"48" paths fetch leaf lines and carry
 * running subtotals in dItem and dHeader, writing a subsection total when the next heading number
 * arrives; the "48" paths fetch leaf lines only and roll them up afterwards with chained
 * SetSummary calls. The DataSet comes back with ITEM changed in place, or null when THIS or ITEM
 * is absent.
 */
using System;
using System.Data;

using AM_Net_Manager;
using Utils;

namespace AccountManager
{
    public partial class Function_Statements
    {
        /// <summary>
        /// Works on the tables inside ds_BalanceSheet rather than on copies, so the caller's
        /// DataSet is changed even though it is also returned. THIS and ITEM are required. LAST is
        /// read only by row 421a of the first path, and only when bGetFollowCarryFoward is false.
        /// The table named "001" is read only by the decision-"48" paths. Setting
        /// bGetFollowCarryFoward makes row 421a take its four figures from account _s4211 in THIS
        /// alone, instead of pairing LAST with THIS.
        /// </summary>
        private DataSet SetBalanceSheet(DataSet ds_BalanceSheet, bool isDecision, bool bGetFollowCarryFoward = false)
        {
            // DataSet.Tables[name] yields null for a missing table. An absent THIS or ITEM
            // therefore ends the call with null before any row is touched, and callers must test
            // the result before reading ITEM from it.
            if (ds_BalanceSheet.Tables["THIS"] == null || ds_BalanceSheet.Tables["ITEM"] == null)
                return null;

            DataTable dt_THIS = ds_BalanceSheet.Tables["THIS"]; //해당년도
            DataTable dt_ITEM = ds_BalanceSheet.Tables["ITEM"]; //결과값
            // LAST is not tested the way THIS and ITEM are. Only row 421a of the first path reads
            // it, and only when bGetFollowCarryFoward is false; every other fetch in the method
            // goes to THIS or to the "001" detail table.
            DataTable dt_LAST = ds_BalanceSheet.Tables["LAST"]; //전년도

            // rData holds the result of each dt_ITEM.Select on a heading number. The code indexes
            // rData[0] directly, so every heading row a case addresses must exist in ITEM;
            // otherwise the index throws and the whole call fails.
            DataRow[] rData = null;
            // Every GetMoney call in the method passes this same statement kind, so the amounts
            // are fetched under the balance-sheet member of the statements enum whichever path
            // runs.
            statements _statements = statements.대차대조표;
            // sql is rebuilt for each line in the same expression syntax as the dt_ITEM.Select
            // calls, using IN, LIKE, <> and OR clauses. Filters on the THIS table test ACC_CD, and
            // filters on the detail table test ACC.
            string sql = string.Empty;
            // sqlSub carries a second filter for lines that combine two fetches: a base amount
            // plus the absolute value of a related account, or a base amount minus another
            // account.
            string sqlSub = string.Empty;
            // dTotal has two jobs. Rows 241, 263 and 431 of the first path store their second
            // fetch in it. The 270 and 440 total rows store their heading-plus-item sums in it
            // before writing them to row 200 or 400 and then to the grand-total row.
            double[] dTotal = new double[4];
            // dSUMMMARY carries the current line's four amounts. The post-switch block writes slot
            // 1 to THISYEARMONEY, slot 0 to LASTYEARMONEY, slot 3 to THISYEARMONEY_USD and slot 2
            // to LASTYEARMONEY_USD. The slots are zeroed after each row, so a leaf row whose case
            // fetches nothing shows 0 in all four columns.
            double[] dSUMMMARY = new double[4];
            // dHeader sums the subsections already closed inside the current section. A heading
            // row adds dItem into it, and a total row reads it and then clears it. Example:
            // subsections of 800 and 150 leave dHeader[1] at 950 before the third subsection
            // closes.
            double[] dHeader = new double[4];
            // dItem sums the leaf lines of the subsection being built. A heading case copies it
            // into the previous heading's row before the post-switch block moves it into dHeader.
            // Example: leaves 111 = 500 and 112 = 300 leave dItem[1] at 800 when row 120 arrives.
            double[] dItem = new double[4];
            // dDeduct holds amounts subtracted from a fetch in the decision-"48" paths, namely
            // rows 133 and 415 of the second is133 layout and row 331 of the final path. It is
            // assigned right before each subtraction that reads it.
            double[] dDeduct = null;

            // isTotal marks a section-closing row. After the switch it clears both dHeader and
            // dItem, so the next section starts from zero. It also keeps the post-switch block
            // from overwriting the row with dSUMMMARY, so the values its case wrote stay.
            bool isTotal = false;
            // isHeader marks a row that closes a subsection. After the switch, dItem is folded
            // into dHeader and then cleared. The heading row itself is not written by the
            // post-switch block; only what its case wrote, if anything, stays on it.
            bool isHeader = false;
            // isPlus false marks a title row. The post-switch block neither writes it nor adds to
            // dItem, so its value comes only from a later heading or total case that selects it by
            // number.
            bool isPlus = true;
            bool bRemark = false;

            // These four sums are filled after the main loop of the first two paths. They rewrite
            // rows 200 and 270 from rows already written in the loop, replacing what the loop left
            // in those rows.
            double dTHISYEARMONEY = 0.0;
            double dTHISYEARMONEY_USD = 0.0;
            double dLASTYEARMONEY = 0.0;
            double dLASTYEARMONEY_USD = 0.0;

            // dr, ds, dt and dv are column names. Every write maps slot 1 to dr, slot 0 to ds,
            // slot 3 to dt and slot 2 to dv, so the slot order differs from the order in which
            // these names are declared. Keep that mapping when adding a case.
            string dr = "THISYEARMONEY";
            string ds = "LASTYEARMONEY";
            string dt = "THISYEARMONEY_USD";
            string dv = "LASTYEARMONEY_USD";

            // The item number is kept as text because some keys are not numeric, such as 421a and
            // 421b, and keys such as 001 and 007 carry leading zeros that must match exactly.
            string strITEM_NM_NO = string.Empty;

            // The annotation columns ACC_CDs, Formular and Remark are added only when bRemark is
            // set. The later writes to these three columns sit behind the same flag, so they run
            // only when the columns were added here.
            if (bRemark)
            {
                dt_ITEM.Columns.Add("ACC_CDs");
                dt_ITEM.Columns.Add("Formular");
                dt_ITEM.Columns.Add("Remark");
            }

            // The first path needs a decision value other than "48" and Common.is200 set; it uses
            // the Account_C200 constants and company-specific filters. A decision other than "48"
            // without is200 goes to the Account_C200_Manager path. A decision of "48" goes to the
            // paths that total with SetSummary.
            if (Utils.BaseSingleton<GlobalData>.Instance.data.decision != "48" && Common.is200)
            {
                // These four values hold row 421a's amounts so that row 421b, processed after it,
                // can show the remainder of the combined 421 accounts. They are declared inside
                // this path and are touched only by those two cases.
                double dCarryLast = 0;
                double dCarryLastUsd = 0;
                double dCarryThis = 0;
                double dCarryThisUsd = 0;
                // Rows are visited in table order, which must be ascending by item number. A
                // heading case writes the subtotal of the rows seen since the previous heading, so
                // a leaf placed after its heading would be counted in the following subsection,
                // and a heading placed early would be written with a partial sum.
                foreach (DataRow item in dt_ITEM.Rows)
                {
                    // The flags are reset to the leaf default for each row; only a matching case
                    // changes them. A row that matches no case is therefore treated as a leaf and
                    // written with the zeroed dSUMMMARY.
                    isTotal = false;
                    isHeader = false;
                    isPlus = true;
                    strITEM_NM_NO = item["ITEM_NM_NO"].ToString();

                    switch (strITEM_NM_NO)
                    {
                        // Title rows 100 and 110 only set isPlus false. Row 110 gets its value
                        // when row 120 arrives, and row 100 gets its value when row 200 closes the
                        // section.
                        case "100": //I.유동자산
                            isPlus = false;
                            break;
                        case "110": //1.당좌자산
                            isPlus = false;
                            break;
                        case "111":
                            // Row 111 sums three account constants into one debit-minus-credit
                            // line. The amounts become the first entries in dItem for the
                            // subsection that row 120 will close.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s111, Account_C200._s112, Account_C200._s113);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}, {2}", Account_C200._s111, Account_C200._s112, Account_C200._s113);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "112":
                            // For the five listed company codes, row 112 adds _s128112 to _s12881.
                            // Company 2048 adds _s12811 instead, and every other company reads
                            // _s12881 alone. All three forms are read with TYPE_DR_CR.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1736" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1666" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1504" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1804" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2112")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s12881, Account_C200._s128112);
                            else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2048")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s12881, Account_C200._s12811);
                            else
                                sql = string.Format("ACC_CD = '{0}'", Account_C200._s12881);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                            if (bRemark)
                            {
                                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1736" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1666" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1504" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1804" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2112")
                                    item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s12881, Account_C200._s128112);
                                else
                                    item["ACC_CDs"] = Account_C200._s12881;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        // Reaching row 120 closes the subsection opened at 110. dItem still holds
                        // the 111 and 112 amounts here, because the post-switch fold has not yet
                        // run, so they are copied into row 110. Example: 111 = 500 and 112 = 300
                        // give row 110 a this-year value of 800.
                        case "120": //2.재고자산
                            isHeader = true;
                            // Select returns an array. If no row numbered 110 exists, rData[0]
                            // throws IndexOutOfRangeException and the call fails part-way, with
                            // earlier rows already changed.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '110'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "121":
                            // Row 121 reads one account constant as debit minus credit, so a
                            // credit-heavy balance can show as a negative line inside the 120
                            // subsection.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s121);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD = '{0}'", Account_C200._s121);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "122":
                            // Row 122 reads credit minus debit and then forces each slot to zero
                            // or below, so the line can only reduce the subsection total. Example:
                            // 150 becomes -150, while -40 stays -40.
                            sql = string.Format("ACC_CD  = '{0}'", Account_C200._s2291);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];

                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s2291;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "123":
                            // Row 123 has three filter choices. The five listed companies add
                            // _s128111 to three shared codes. Company 2048 swaps in _s12812 and
                            // keeps only three codes. All other companies add _s12811 as the
                            // fourth code.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1736" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1666" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1504" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1804" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2112")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}','{3}')",
                                    Account_C200._s12813, Account_C200._s12821, Account_C200._s12883, Account_C200._s128111);
                            else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2048")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')",
                                    Account_C200._s12812, Account_C200._s12821, Account_C200._s12883);
                            else
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}','{3}')",
                                    Account_C200._s12813, Account_C200._s12821, Account_C200._s12883, Account_C200._s12811);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                            if (bRemark)
                            {
                                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1736" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1666" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1504" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1804" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2112")
                                    item["ACC_CDs"] = string.Format("{0}, {1}, {2}, {3}", Account_C200._s12813, Account_C200._s12821, Account_C200._s12883, Account_C200._s128111);
                                else
                                    item["ACC_CDs"] = string.Format("{0}, {1}, {2}, {3}", Account_C200._s12813, Account_C200._s12821, Account_C200._s12883, Account_C200._s12811);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        // Row 130 closes the 120 subsection the same way row 120 closed 110: row
                        // 120 receives the rows 121 to 123 sum, and the post-switch fold moves it
                        // into dHeader.
                        case "130": //3.비유동자산
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '120'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "131":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s1311);
                            // Row 131 uses TYPE_DR_SUM, which its Formular label names as a debit
                            // total, rather than a debit-minus-credit balance. Row 312 reads an
                            // overlapping pair of codes with TYPE_CR_SUM.
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);

                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s1311;
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "132":
                            // Row 132 reads _s3311 with the same debit-total type as row 131. Row
                            // 311 later reads codes under the _s3311 prefix on the credit side.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s3311);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);

                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s331;
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "133":
                            // Row 133 groups three account constants as one debit-minus-credit
                            // line.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s13621, Account_C200._s13631, Account_C200._s13681);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}, {2}", Account_C200._s13621, Account_C200._s13631, Account_C200._s13681);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "134":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s337);
                            // TYPE_DR_CR_BAL is a separate ACC_TYPE from TYPE_DR_CR. Rows 134 and
                            // 139 are the only rows in this path that use it.
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR_BAL, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s337;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "135":
                            // Row 135 reads a single account constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s12831);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s12831;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "136":
                            // The default filter for row 136 combines three parts: a six-code IN
                            // list; every code starting with _s338 whose ColumnforLength is 4,
                            // except _s3387; and _s33871 on its own.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}', '{3}','{4}','{5}') OR (ACC_CD LIKE '{6}%' AND ColumnforLength = 4 AND ACC_CD <> '{7}') OR (ACC_CD ='{8}')",
                                Account_C200._s13851, Account_C200._s13881, Account_C200._s334, Account_C200._s1411, Account_C200._s2441,
                                Account_C200._s13883, Account_C200._s338, Account_C200._s3387, Account_C200._s33871);
                            // The overrides below are separate if statements, but companyCD holds
                            // one value and the compared codes all differ, so at most one of them
                            // replaces the default. Company 1504 moves _s13883 out of the IN list
                            // into its own OR term and adds _s144.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1504")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}', '{3}','{4}') OR (ACC_CD LIKE '{5}%' AND ColumnforLength = 4 AND ACC_CD <> '{6}') OR (ACC_CD ='{7}')  OR ACC_CD = '{8}' OR ACC_CD = '{9}'",
                                    Account_C200._s13851, Account_C200._s13881, Account_C200._s334, Account_C200._s1411, Account_C200._s2441,
                                    Account_C200._s338, Account_C200._s3387, Account_C200._s33871, Account_C200._s144, Account_C200._s13883);
                            // Company 1792 adds _s13884 to the IN list and otherwise keeps the
                            // default filter's prefix and single-code clauses.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1792")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}', '{3}','{4}','{5}','{6}') OR (ACC_CD LIKE '{7}%' AND ColumnforLength = 4 AND ACC_CD <> '{8}') OR (ACC_CD ='{9}')",
                                    Account_C200._s13851, Account_C200._s13881, Account_C200._s334, Account_C200._s1411, Account_C200._s2441,
                                    Account_C200._s13883, Account_C200._s13884, Account_C200._s338, Account_C200._s3387, Account_C200._s33871);
                            // Company 2053 uses a plain IN list of seven codes with no prefix
                            // clause, so no code under _s338 enters the row for that company.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2053")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}')",
                                    Account_C200._s1381, Account_C200._s13851, Account_C200._s13852, Account_C200._s13881,
                                    Account_C200._s13882, Account_C200._s13883, Account_C200._s13884);
                            // Companies 2036 and 2098 drop _s13881 and _s13883 from the list.
                            // Instead they take every code starting with _s1388 whose
                            // ColumnforLength is 5, while keeping the four-long _s338 clause.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2036" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2098")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}', '{3}') OR (ACC_CD LIKE '{4}%' AND ColumnforLength = 4 AND ACC_CD <> '{5}') OR (ACC_CD ='{6}')  OR (ACC_CD LIKE '{7}%' AND ColumnforLength = 5) ",
                                    Account_C200._s13851, Account_C200._s334, Account_C200._s1411, Account_C200._s2441,
                                    Account_C200._s338, Account_C200._s3387, Account_C200._s33871, Account_C200._s1388);
                            // Whichever filter was chosen, row 136 is fetched as a debit total,
                            // not as a debit-minus-credit balance.
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}', '{2}', '{3}','{4}','{5}') OR (ACC_CD LIKE '{6}%' AND ColumnforLength = 4 AND ACC_CD <> '{7}') OR (ACC_CD ='{8}')",
                                    Account_C200._s13851, Account_C200._s13881, Account_C200._s334, Account_C200._s1411, Account_C200._s2441,
                                    Account_C200._s13883, Account_C200._s338, Account_C200._s3387, Account_C200._s33871);
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "137":
                            // Row 137 uses credit minus debit and is then held at or below zero,
                            // the same way as row 122. It therefore works as a deduction inside
                            // the 130 subsection.
                            sql = string.Format("ACC_CD  = '{0}'", Account_C200._s22931);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s22931;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "139":
                            // Row 139 reads one constant with the balance type shared with row
                            // 134.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s1381);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR_BAL, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s1381;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "140":
                            isHeader = true;
                            // Row 140 closes the 130 subsection by writing rows 131 to 139 into
                            // row 130.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '130'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "141":
                            // The NOT LIKE clause keeps any listed code that begins with _s15342
                            // out of row 141. Row 263 reads _s15342 by itself, so that account
                            // appears in one line rather than two.
                            sql = string.Format("ACC_CD IN ( '{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}') AND ACC_CD NOT LIKE '{8}%'",
                                Account_C200._s151, Account_C200._s152, Account_C200._s153, Account_C200._s1541,
                                Account_C200._s155, Account_C200._s156, Account_C200._s157, Account_C200._s158, Account_C200._s15342);
                            // Company 1749 fetches the same accounts for row 141 as debit minus
                            // credit. All other companies use the debit total.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1749")
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            else
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format(" {0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", Account_C200._s151, Account_C200._s152, Account_C200._s153, Account_C200._s1541, Account_C200._s155, Account_C200._s156, Account_C200._s157, Account_C200._s158);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "149":
                            // Row 149 reads credit minus debit and is held at or below zero, so it
                            // reduces the 140 subsection.
                            sql = string.Format("ACC_CD  = '{0}'", Account_C200._s22941);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s22941;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "150":
                            isHeader = true;
                            // Row 150 closes the 140 subsection by writing rows 141 and 149 into
                            // row 140.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '140'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "151":
                            // Row 151 reads _s2421 alone, except for company 1504, which widens
                            // the filter to include _s142.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s2421);
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1504")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s2421, Account_C200._s142);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s2421;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "152":
                            // Row 152 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s133);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s133;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "153":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s333);
                            // Row 153 fetches _s333 as a debit total. Row 313 fetches the same
                            // account as a credit total in the equity part.
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s333;
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "154":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s171);
                            // Row 154 reads _s171 as debit minus credit. Row 324 reads the same
                            // account the other way round, as credit minus debit.
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s171;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "155":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s22881);
                            // Row 155 reads one constant as debit minus credit. It is the last
                            // leaf before row 200 closes the first section.
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s22881;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        // Row 200 closes the first section. Row 150 receives the last subsection,
                        // and row 100 receives dHeader plus dItem. Example: closed subsections
                        // totalling 950 plus a current subsection of 200 give row 100 a this-year
                        // value of 1,150. isTotal then clears both sums.
                        case "200":
                            isTotal = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '150'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];

                            // Row 100 must exist. Rows 270 and the post-loop pass read it back, so
                            // its value must be written here first.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '100'");
                            rData[0][dr] = dHeader[1] + dItem[1];
                            rData[0][ds] = dHeader[0] + dItem[0];
                            rData[0][dt] = dHeader[3] + dItem[3];
                            rData[0][dv] = dHeader[2] + dItem[2];
                            break;
                        // Row 210 is a title row. Row 220 writes its value from rows 211 to 219.
                        case "210":
                            isPlus = false;
                            break;
                        case "211":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s1312);
                            // Row 211 reads the debit total of _s1312. Row 332 later reads the
                            // credit total of the same account.
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s1312;
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "212":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s3312);
                            // Row 212 reads the debit total of _s3312. Row 331 reads its credit
                            // total.
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s3312;
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "213":
                            // Row 213 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s1361);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s1361;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "214":
                            // Row 214 groups three constants as one debit-minus-credit line.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s13622, Account_C200._s13632, Account_C200._s13682);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s13622, Account_C200._s13632, Account_C200._s13682);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "215":
                            // Row 215 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s12832);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s12832;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "216":
                            // Row 216 takes the debit total of five constants.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}', '{3}', '{4}')",
                                Account_C200._s13852, Account_C200._s13882, Account_C200._s1412, Account_C200._s2442, Account_C200._s33872);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}', '{2}', '{3}', '{4}')", Account_C200._s13852, Account_C200._s13882, Account_C200._s1412, Account_C200._s2442, Account_C200._s33872);
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "219":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s22932);
                            // Row 219 is held at or below zero after a credit-minus-debit fetch,
                            // so it subtracts from the 210 group.
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s22932;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 220 writes row 210 and then clears both sums, so rows 221 onward
                        // build row 220 from zero. The loop never adds row 210 into another row;
                        // the post-loop pass later sums rows 210 and 220 side by side into row
                        // 200.
                        case "220":
                            isTotal = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '210'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        // Row 221 is a title row. Row 224 fills it with the rows 222 and 223
                        // subtotal.
                        case "221":
                            isPlus = false;
                            break;
                        case "222":
                            // Row 222 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s211);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s211;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "223":
                            // Row 223 reads credit minus debit and is held at or below zero, so it
                            // offsets row 222 inside row 221.
                            sql = string.Format("ACC_CD  = '{0}'", Account_C200._s2141);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s2141;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 224 writes the rows 222 and 223 subtotal into row 221. The fold then
                        // moves it into dHeader toward row 220.
                        case "224":
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '221'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "225":
                            // Row 225 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s212);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s212;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "226":
                            // Row 226 is held at or below zero, as row 223 is.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s2142);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s2142;
                                item["Formular"] = "대변 - 차변";
                                item["Remark"] = "코드.226 항목은 항상 -로 나와야함";
                            }
                            break;
                        // Row 227 writes the rows 225 and 226 subtotal into row 224.
                        case "227":
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '224'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "228":
                            // Row 228 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s213);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s213;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "229":
                            // Row 229 follows the same at-or-below-zero rule as rows 223 and 226.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s2143);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s2143;
                                item["Formular"] = "대변 - 차변";
                                item["Remark"] = "코드.229 항목은 항상 -로 나와야함";
                            }
                            break;
                        // Row 230 writes the rows 228 and 229 subtotal into row 227. It then
                        // writes row 220 as dHeader plus dItem, which covers rows 222 to 229
                        // because row 220 cleared both sums.
                        case "230":
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '227'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];

                            // Example for row 220: subtotals of 400 and 250 in dHeader plus a
                            // current 100 in dItem give row 220 750 this year.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '220'");
                            rData[0][dr] = dHeader[1] + dItem[1];
                            rData[0][ds] = dHeader[0] + dItem[0];
                            rData[0][dt] = dHeader[3] + dItem[3];
                            rData[0][dv] = dHeader[2] + dItem[2];
                            break;
                        case "231":
                            // Row 231 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s217);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s217;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "232":
                            // Row 232 is held at or below zero.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s2147);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s2147;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 240 writes rows 231 and 232 into row 230. Those two rows were
                        // collected after row 230's fold cleared dItem.
                        case "240":
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '230'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        // Row 241 adds the absolute value of a second account to the first.
                        // Example: _s1542 gives 1,000 and _s22942 gives -200, so dTotal becomes
                        // 200 and the row shows 1,200.
                        case "241":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s1542);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                            sqlSub = string.Format("ACC_CD = '{0}'", Account_C200._s22942);
                            dTotal = GetMoney(dt_THIS, sqlSub, ACC_TYPE.TYPE_CR_DR, _statements);
                            // Negative slots of the second fetch are turned positive and positive
                            // slots stay as they are, so the second account can only increase row
                            // 241.
                            if (dTotal[0] < 0) dTotal[0] = -dTotal[0];
                            if (dTotal[1] < 0) dTotal[1] = -dTotal[1];
                            if (dTotal[2] < 0) dTotal[2] = -dTotal[2];
                            if (dTotal[3] < 0) dTotal[3] = -dTotal[3];

                            dSUMMMARY[0] = dSUMMMARY[0] + dTotal[0];
                            dSUMMMARY[1] = dSUMMMARY[1] + dTotal[1];
                            dSUMMMARY[2] = dSUMMMARY[2] + dTotal[2];
                            dSUMMMARY[3] = dSUMMMARY[3] + dTotal[3];

                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s1542;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "242":
                            // Row 242 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s241);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s241;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        // Row 250 writes rows 241 and 242 into row 240.
                        case "250":
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '240'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "251":
                            // Row 251 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s221);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s221;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "252":
                            // Row 252 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s222);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s222;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "253":
                            // Row 253 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s2281);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s2281;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "254":
                            // Row 254 is held at or below zero after a credit-minus-debit fetch.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s2292);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s2292;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // For row 255, company 2048 reads _s12813 where every other company reads
                        // _s12812. The other two codes are shared.
                        case "255":
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2048")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s12813, Account_C200._s12822, Account_C200._s12882);
                            else
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s12812, Account_C200._s12822, Account_C200._s12882);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s12812, Account_C200._s12822, Account_C200._s12882);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        // Row 260 writes rows 251 to 255 into row 250.
                        case "260":
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '250'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "261":
                            // Companies 1990 and 1827 add _s2423 to row 261. Other companies read
                            // _s2422 alone.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s2422);
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1990" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1827")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s2422, Account_C200._s2423);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s2422;
                                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1990")
                                    item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s2422, Account_C200._s2423);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "262":
                            // Row 262 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s243);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s243;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        // Row 263 adds the absolute value of _s22943 to _s15342, the same way row
                        // 241 treats its pair. Example: 300 and -50 give 350. Row 141's NOT LIKE
                        // clause keeps _s15342 out of that row.
                        case "263":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s15342);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                            sqlSub = string.Format("ACC_CD = '{0}'", Account_C200._s22943);
                            dTotal = GetMoney(dt_THIS, sqlSub, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dTotal[0] < 0) dTotal[0] = -dTotal[0];
                            if (dTotal[1] < 0) dTotal[1] = -dTotal[1];
                            if (dTotal[2] < 0) dTotal[2] = -dTotal[2];
                            if (dTotal[3] < 0) dTotal[3] = -dTotal[3];

                            dSUMMMARY[0] = dSUMMMARY[0] + dTotal[0];
                            dSUMMMARY[1] = dSUMMMARY[1] + dTotal[1];
                            dSUMMMARY[2] = dSUMMMARY[2] + dTotal[2];
                            dSUMMMARY[3] = dSUMMMARY[3] + dTotal[3];

                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s15342;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "268":
                            // Row 268 reads one constant as debit minus credit. It is the last
                            // leaf before row 270.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s22882);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s22882;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        // Row 270 closes the second section in three writes: row 260 gets the
                        // current subsection, row 200 gets dHeader plus dItem, and row 270 gets
                        // that sum plus row 100. Example: 700 plus a row 100 value of 1,150 gives
                        // row 270 1,850. The post-loop pass later rewrites rows 200 and 270.
                        case "270":
                            isTotal = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '260'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];

                            // dTotal is filled here in slot order and then written with the same
                            // cross mapping as everywhere else: slot 1 to dr and slot 0 to ds.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '200'");
                            dTotal[0] = dHeader[0] + dItem[0];
                            dTotal[1] = dHeader[1] + dItem[1];
                            dTotal[2] = dHeader[2] + dItem[2];
                            dTotal[3] = dHeader[3] + dItem[3];
                            rData[0][dr] = dTotal[1];
                            rData[0][ds] = dTotal[0];
                            rData[0][dt] = dTotal[3];
                            rData[0][dv] = dTotal[2];

                            rData = dt_ITEM.Select("ITEM_NM_NO = '270'");
                            rData[0][dr] = dTotal[1] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '100'")[0][dr].ToString());
                            rData[0][ds] = dTotal[0] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '100'")[0][ds].ToString());
                            rData[0][dt] = dTotal[3] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '100'")[0][dt].ToString());
                            rData[0][dv] = dTotal[2] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '100'")[0][dv].ToString());
                            break;
                        // Rows 300 and 310 are title rows of the third section. Row 310 is filled
                        // at case 330 and row 300 at case 400.
                        case "300": //III.자본
                            isPlus = false;
                            break;
                        case "310": //1.자본금
                            isPlus = false;
                            break;
                        case "311":
                            // Row 311 first sums the codes under _s3311 whose ColumnforLength is
                            // 5. When all four slots come back zero, it falls back to _s3311
                            // itself. Example: having no five-long codes gives 0, 0, 0, 0, so the
                            // parent account is read instead.
                            sql = string.Format("ACC_CD like'{0}%' and ColumnforLength = 5", Account_C200._s3311);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (dSUMMMARY[0] == 0 && dSUMMMARY[1] == 0 && dSUMMMARY[2] == 0 && dSUMMMARY[3] == 0)
                            {
                                sql = string.Format("ACC_CD = '{0}'", Account_C200._s3311);
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            }
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s331;
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "312":
                            // Row 312 takes the credit total of _s1311 and _s1314, the credit side
                            // of accounts that row 131 reads as a debit total.
                            sql = string.Format("ACC_CD IN ('{0}','{1}')", Account_C200._s1311, Account_C200._s1314);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s131;
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "313":
                            // Row 313 takes the credit total of _s333. Row 153 takes its debit
                            // total.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s333);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s333;
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "314":
                            // Row 314 takes the credit total of _s334.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s334);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s334;
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "315":
                            // Row 315 reads credit minus debit, the form most equity lines from
                            // here down use instead of a credit total.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s3351);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s3351;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "316":
                            // Row 316 groups three constants as credit minus debit.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}','{2}')", Account_C200._s33621, Account_C200._s33631, Account_C200._s33681);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}','{2}')", Account_C200._s33621, Account_C200._s33631, Account_C200._s33681);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "317":
                            // Row 317 reads _s337 as credit minus debit. Row 134 reads the same
                            // account with TYPE_DR_CR_BAL.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s337);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s337;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "318":
                            // Row 318 takes the credit total of _s33871.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s33871);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD = '{0}'", Account_C200._s33871);
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "319":
                            // Row 319 has four filter choices. Company 1728 takes five-long _s338
                            // codes except three. Company 1734 also adds _s3382 and _s3383.
                            // Company 1736 also takes four-long _s338 codes whose ISABLEINPUT is
                            // 1. Every other company takes four-long _s338 codes except _s3387.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1728")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}') OR (ACC_CD LIKE '{3}%' AND ColumnforLength = 5 AND ACC_CD <> '{4}' AND ACC_CD <> '{5}' AND ACC_CD <> '{6}')",
                                    Account_C200._s138, Account_C200._s3441, Account_C200._s1411, Account_C200._s338,
                                    Account_C200._s33871, Account_C200._s33872, Account_C200._s33882);
                            else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1734")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}') OR (ACC_CD LIKE '{3}%' AND ColumnforLength = 5 AND ACC_CD <> '{4}' AND ACC_CD <> '{5}' AND ACC_CD <> '{6}') OR ACC_CD = '{7}' OR ACC_CD = '{8}'",
                                    Account_C200._s138, Account_C200._s3441, Account_C200._s1411, Account_C200._s338,
                                    Account_C200._s33871, Account_C200._s33872, Account_C200._s33882, Account_C200._s3382, Account_C200._s3383);
                            else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1736")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}') OR (ACC_CD LIKE '{3}%' AND ColumnforLength = 5 AND ACC_CD <> '{4}' AND ACC_CD <> '{5}' AND ACC_CD <> '{6}') OR (ACC_CD LIKE '{7}%' AND ColumnforLength = 4 AND ISABLEINPUT = 1)",
                                    Account_C200._s138, Account_C200._s3441, Account_C200._s1411, Account_C200._s338,
                                    Account_C200._s33871, Account_C200._s33872, Account_C200._s33882, Account_C200._s338);
                            else
                                sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}') OR (ACC_CD LIKE '{3}%' AND ColumnforLength = 4 AND ACC_CD <> '{4}')",
                                    Account_C200._s138, Account_C200._s3441, Account_C200._s1411, Account_C200._s338, Account_C200._s3387);
                            // The chosen filter for row 319 is read as a credit total.
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);

                            if (bRemark)
                            {
                                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1736" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1728")
                                    item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}', '{2}') OR (ACC_CD LIKE '{3}%' AND ColumnforLength = 5 AND ACC_CD <> '{4}' AND ACC_CD <> '{5}' AND ACC_CD <> '{6}')",
                                        Account_C200._s138, Account_C200._s3441, Account_C200._s1411, Account_C200._s338,
                                        Account_C200._s33871, Account_C200._s33872, Account_C200._s33882);
                                else if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1734")
                                    item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}', '{2}') OR (ACC_CD LIKE '{3}%' AND ColumnforLength = 5 AND ACC_CD <> '{4}' AND ACC_CD <> '{5}' AND ACC_CD <> '{6}') OR ACC_CD = '{7}' ",
                                        Account_C200._s138, Account_C200._s3441, Account_C200._s1411, Account_C200._s338,
                                        Account_C200._s33871, Account_C200._s33872, Account_C200._s33882, Account_C200._s3382);
                                else
                                    item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}', '{2}') OR (ACC_CD LIKE '{3}%' AND ColumnforLength = 4 AND ACC_CD <> '{4}')",
                                        Account_C200._s138, Account_C200._s3441, Account_C200._s1411, Account_C200._s338, Account_C200._s3387);

                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "320":
                            // Row 320 reads three constants as credit minus debit.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s34111, Account_C200._s34121, Account_C200._s34311);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s34111, Account_C200._s34121, Account_C200._s34311);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "321":
                            // Row 321 takes every four-long code under either of two prefixes. The
                            // parentheses make the length test apply to both prefixes; without
                            // them, AND would bind only to the second LIKE.
                            sql = string.Format("(ACC_CD like'{0}%' OR ACC_CD like'{1}%') and ColumnforLength = 4", Account_C200._s3521, Account_C200._s3524);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD like'{0}%' OR ACC_CD like'{1}%'", Account_C200._s3521, Account_C200._s3524);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "322":
                            // Row 322 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s353);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s353;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "323":
                            // Row 323 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s357);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s357;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "324":
                            // Row 324 reads _s171 as credit minus debit, the reverse of row 154.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s171);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s171;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 330 writes rows 311 to 324 into row 310.
                        case "330":
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '310'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "331":
                            // Row 331 takes the credit total of _s3312.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s3312);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s3312;
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "332":
                            // Row 332 takes the credit total of _s1312.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s1312);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s1312;
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "333":
                            // Row 333 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s3352);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s3352;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "334":
                            // Row 334 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s3361);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s3361;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "335":
                            // Row 335 groups three constants as credit minus debit.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s33622, Account_C200._s33632, Account_C200._s33682);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s33622, Account_C200._s33632, Account_C200._s33682);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "336":
                            // Row 336 reads _s33872 as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s33872);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s33872;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "337":
                            // The three listed companies add _s33882 to row 337. Other companies
                            // read _s3442 alone. Both forms are credit totals.
                            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1736" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1728" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1734")
                                sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s33882, Account_C200._s3442);
                            else
                                sql = string.Format("ACC_CD = '{0}'", Account_C200._s3442);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (bRemark)
                            {
                                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1736" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1728" || Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1734")
                                    item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s33882, Account_C200._s3442);
                                else
                                    item["ACC_CDs"] = string.Format("ACC_CD = '{0}'", Account_C200._s3442);
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "338":
                            // Row 338 reads three constants as credit minus debit.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s34112, Account_C200._s34122, Account_C200._s341131);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200._s34112, Account_C200._s34122, Account_C200._s341131);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "339":
                            // Row 339 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s3432);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s3432;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "340":
                            // Row 340 reads _s41112 as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s41112);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s41112;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "341":
                            // Row 341 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s347);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s347;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "342":
                            // Row 342 reads two constants as credit minus debit.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s3522, Account_C200._s3523);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s3522, Account_C200._s3523);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "343":
                            // Row 343 reads one constant as credit minus debit. It is the last
                            // leaf before row 400.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s356);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s356;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 400 closes the third section. Row 330 gets the current subsection,
                        // and row 300 gets dHeader plus dItem. isTotal then clears both sums, so
                        // the fourth section starts from zero.
                        case "400":
                            isTotal = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '330'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];

                            // Row 300 is read back at case 440, so this write must come before it.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '300'");
                            rData[0][dr] = dHeader[1] + dItem[1];
                            rData[0][ds] = dHeader[0] + dItem[0];
                            rData[0][dt] = dHeader[3] + dItem[3];
                            rData[0][dv] = dHeader[2] + dItem[2];
                            break;
                        // Row 410 is the title row of the fourth section. Row 430 fills it.
                        case "410":
                            isPlus = false;
                            break;
                        case "411":
                            // Row 411 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s4111);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s4111;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "412":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s4112);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s4112;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "413":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s4113);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s4113;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "414":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s4118);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s4118;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "415":
                            // Row 415 is the only row of this section whose main fetch uses
                            // TYPE_DR_CR.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s419);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s419;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "416":
                            // Row 416 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s412);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s412;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "417":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s413);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s413;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "418":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s414);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s414;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "419":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s417);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s417;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "420":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s418);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD = '{0}'", Account_C200._s418);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "421":
                            // Row 421 covers both _s4211 and _s4212. Rows 421a and 421b split the
                            // same amount and are kept out of dItem, so the amount is counted
                            // once.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s4211, Account_C200._s4212);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s4211, Account_C200._s4212);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 421a shows the part of the 421 accounts that row 421b will subtract.
                        case "421a":
                            if (bGetFollowCarryFoward)
                            {
                                // With bGetFollowCarryFoward set, row 421a is simply _s4211 from
                                // THIS in all four slots.
                                sql = string.Format("ACC_CD IN ('{0}')", Account_C200._s4211);
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            }
                            else
                            {
                                // Otherwise, the last-year pair comes from slots 0 and 2 of the
                                // combined accounts in LAST, and the this-year pair from slots 0
                                // and 2 of the same accounts in THIS.
                                sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s4211, Account_C200._s4212);
                                dSUMMMARY = GetMoney(dt_LAST, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                dCarryLast = dSUMMMARY[0];
                                dCarryLastUsd = dSUMMMARY[2];

                                sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s4211, Account_C200._s4212);
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                dCarryThis = dSUMMMARY[0];
                                dCarryThisUsd = dSUMMMARY[2];

                                // The slots are reassembled so that the post-switch write puts the
                                // LAST figures in the last-year columns and the THIS figures in
                                // the this-year columns.
                                dSUMMMARY[0] = dCarryLast;
                                dSUMMMARY[2] = dCarryLastUsd;
                                dSUMMMARY[1] = dCarryThis;
                                dSUMMMARY[3] = dCarryThisUsd;
                            }

                            // Both branches end by saving the row's four amounts. Row 421b
                            // subtracts them from the combined total, so row 421b must follow row
                            // 421a in table order.
                            dCarryLast = dSUMMMARY[0];
                            dCarryLastUsd = dSUMMMARY[2];
                            dCarryThis = dSUMMMARY[1];
                            dCarryThisUsd = dSUMMMARY[3];

                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}')", Account_C200._s4211);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 421b shows the remainder: the combined _s4211 and _s4212 amount
                        // minus what row 421a showed. Example: a combined this-year 900 with row
                        // 421a at 600 leaves 300.
                        case "421b":
                            sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200._s4211, Account_C200._s4212);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            dCarryLast = dSUMMMARY[0] - dCarryLast;
                            dCarryLastUsd = dSUMMMARY[2] - dCarryLastUsd;
                            dCarryThis = dSUMMMARY[1] - dCarryThis;
                            dCarryThisUsd = dSUMMMARY[3] - dCarryThisUsd;

                            sql = string.Format("ACC_CD IN ('{0}')", Account_C200._s4212);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            // All four slots are replaced by the remainders, so the row shows only
                            // the differences from row 421a.
                            dSUMMMARY[0] = dCarryLast;
                            dSUMMMARY[2] = dCarryLastUsd;
                            dSUMMMARY[1] = dCarryThis;
                            dSUMMMARY[3] = dCarryThisUsd;

                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("ACC_CD IN ('{0}')", Account_C200._s4212);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "422":
                            // Row 422 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s441);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s441;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 430 writes rows 411 to 422 into row 410. Rows 421a and 421b are not
                        // part of that sum.
                        case "430":
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '410'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        // Row 431 takes _s461 as credit minus debit and subtracts _s161 read as
                        // debit minus credit. Example: 800 less 150 gives 650.
                        case "431":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s461);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);

                            sqlSub = string.Format("ACC_CD = '{0}'", Account_C200._s161);
                            dTotal = GetMoney(dt_THIS, sqlSub, ACC_TYPE.TYPE_DR_CR, _statements);
                            dSUMMMARY[0] = dSUMMMARY[0] - dTotal[0];
                            dSUMMMARY[1] = dSUMMMARY[1] - dTotal[1];
                            dSUMMMARY[2] = dSUMMMARY[2] - dTotal[2];
                            dSUMMMARY[3] = dSUMMMARY[3] - dTotal[3];

                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s461;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "432":
                            // Row 432 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200._s466);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200._s466;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 440 closes the last section the same way row 270 does. Row 430 gets
                        // the subsection, row 400 gets dHeader plus dItem, and row 440 adds row
                        // 300 to that sum.
                        case "440":
                            isTotal = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '430'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];

                            rData = dt_ITEM.Select("ITEM_NM_NO = '400'");
                            dTotal[0] = dHeader[0] + dItem[0];
                            dTotal[1] = dHeader[1] + dItem[1];
                            dTotal[2] = dHeader[2] + dItem[2];
                            dTotal[3] = dHeader[3] + dItem[3];
                            rData[0][dr] = dTotal[1];
                            rData[0][ds] = dTotal[0];
                            rData[0][dt] = dTotal[3];
                            rData[0][dv] = dTotal[2];

                            rData = dt_ITEM.Select("ITEM_NM_NO = '440'");
                            // The selection finds the row being processed, so the write lands on
                            // the current row 440. Row 300 must hold a number from case 400 for
                            // the conversion to succeed.
                            if (rData.Length != 0)
                            {
                                rData[0][dr] = dTotal[1] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '300'")[0][dr].ToString());
                                rData[0][ds] = dTotal[0] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '300'")[0][ds].ToString());
                                rData[0][dt] = dTotal[3] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '300'")[0][dt].ToString());
                                rData[0][dv] = dTotal[2] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '300'")[0][dv].ToString());
                            }
                            break;

                        default:
                            break;
                    }

                    // The post-switch block runs for every row. Exactly one of its three arms
                    // applies, tested in the order total, heading, leaf.
                    if (isTotal)
                    {
                        dHeader[0] = 0;
                        dHeader[1] = 0;
                        dHeader[2] = 0;
                        dHeader[3] = 0;
                        dItem[0] = 0;
                        dItem[1] = 0;
                        dItem[2] = 0;
                        dItem[3] = 0;
                    }
                    else if (isHeader)
                    {
                        // A heading row's own values were written inside its case, if at all. Here
                        // the block only moves the finished subsection into dHeader and empties
                        // dItem.
                        dHeader[0] += dItem[0];
                        dHeader[1] += dItem[1];
                        dHeader[2] += dItem[2];
                        dHeader[3] += dItem[3];

                        dItem[0] = 0;
                        dItem[1] = 0;
                        dItem[2] = 0;
                        dItem[3] = 0;
                    }
                    else if (isPlus)
                    {
                        // A leaf row's fetched amounts go to its four columns and, for most rows,
                        // are added to dItem for the next heading.
                        item[dr] = dSUMMMARY[1];
                        item[ds] = dSUMMMARY[0];
                        item[dt] = dSUMMMARY[3];
                        item[dv] = dSUMMMARY[2];

                        // Rows 421a and 421b split amounts already counted in row 421, so adding
                        // them too would count those accounts twice. Example: 421 = 900, 421a =
                        // 600 and 421b = 300 would otherwise add 1,800.
                        if (strITEM_NM_NO != "421a" && strITEM_NM_NO != "421b")
                        {
                            dItem[0] += dSUMMMARY[0];
                            dItem[1] += dSUMMMARY[1];
                            dItem[2] += dSUMMMARY[2];
                            dItem[3] += dSUMMMARY[3];
                        }
                    }

                    // Zeroing here means the next row starts clean. A row whose case fetches
                    // nothing is written as 0 rather than with the previous row's amounts.
                    dSUMMMARY[0] = 0;
                    dSUMMMARY[1] = 0;
                    dSUMMMARY[2] = 0;
                    dSUMMMARY[3] = 0;
                }

                // After the loop, row 200 is rebuilt as the sum of rows 210, 220, 230, 240, 250
                // and 260. This replaces the value case 270 wrote, which left out row 210 because
                // row 220 cleared the sums. Example: 100, 400, 50, 80, 300 and 20 give 950.
                DataRow[] dataRow = dt_ITEM.Select("ITEM_NM_NO IN('210','220','230','240','250','260')");
                foreach (var row in dataRow)
                {
                    dTHISYEARMONEY += StringEx.ToDouble(row["THISYEARMONEY"].ToString());
                    dTHISYEARMONEY_USD += StringEx.ToDouble(row["THISYEARMONEY_USD"].ToString());
                    dLASTYEARMONEY += StringEx.ToDouble(row["LASTYEARMONEY"].ToString());
                    dLASTYEARMONEY_USD += StringEx.ToDouble(row["LASTYEARMONEY_USD"].ToString());
                }

                // Every row numbered 200 receives the totals. BeginEdit and EndEdit group the four
                // assignments into one row edit.
                foreach (DataRow item in dt_ITEM.Rows)
                {
                    if (item["ITEM_NM_NO"].ToString() == "200")
                    {
                        item.BeginEdit();
                        item["THISYEARMONEY"] = dTHISYEARMONEY;
                        item["THISYEARMONEY_USD"] = dTHISYEARMONEY_USD;
                        item["LASTYEARMONEY"] = dLASTYEARMONEY;
                        item["LASTYEARMONEY_USD"] = dLASTYEARMONEY_USD;
                        item.EndEdit();
                    }
                }

                // The sums are cleared before the second pass so that row 270 does not also
                // include the row 200 children.
                dTHISYEARMONEY = 0.0;
                dTHISYEARMONEY_USD = 0.0;
                dLASTYEARMONEY = 0.0;
                dLASTYEARMONEY_USD = 0.0;

                // Row 270 becomes row 100 plus the rebuilt row 200. Example: 1,150 and 950 give
                // 2,100.
                dataRow = dt_ITEM.Select("ITEM_NM_NO IN('100','200')");
                foreach (DataRow row in dataRow)
                {
                    dTHISYEARMONEY += StringEx.ToDouble(row["THISYEARMONEY"].ToString());
                    dTHISYEARMONEY_USD += StringEx.ToDouble(row["THISYEARMONEY_USD"].ToString());
                    dLASTYEARMONEY += StringEx.ToDouble(row["LASTYEARMONEY"].ToString());
                    dLASTYEARMONEY_USD += StringEx.ToDouble(row["LASTYEARMONEY_USD"].ToString());
                }

                foreach (DataRow item in dt_ITEM.Rows)
                {
                    if (item["ITEM_NM_NO"].ToString() == "270")
                    {
                        item.BeginEdit();
                        item["THISYEARMONEY"] = dTHISYEARMONEY;
                        item["THISYEARMONEY_USD"] = dTHISYEARMONEY_USD;
                        item["LASTYEARMONEY"] = dLASTYEARMONEY;
                        item["LASTYEARMONEY_USD"] = dLASTYEARMONEY_USD;
                        item.EndEdit();
                    }
                }

                // The first path returns here, so none of the code below runs for it.
                return ds_BalanceSheet;
            }
            else if (Utils.BaseSingleton<GlobalData>.Instance.data.decision != "48")
            {
                // The second path runs when the decision differs from "48" and is200 is off. It
                // carries subtotals like the first path but uses Account_C200_Manager constants,
                // with company overrides only on rows 139 and 219 for company 1001.
                foreach (DataRow item in dt_ITEM.Rows)
                {
                    isTotal = false;
                    isHeader = false;
                    isPlus = true;
                    strITEM_NM_NO = item["ITEM_NM_NO"].ToString();

                    switch (strITEM_NM_NO)
                    {
                        // Row 007 fetches nothing and keeps isPlus true, so it is written with the
                        // zeroed amounts and adds nothing to dItem.
                        case "007":
                            break;
                        case "100": //I.유동자산
                            isPlus = false;
                            break;
                        case "110": //1.당좌자산
                            isPlus = false;
                            break;
                        // Row 111 groups three manager constants as debit minus credit.
                        case "111":
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')",
                                Account_C200_Manager._s111, Account_C200_Manager._s112, Account_C200_Manager._s113);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}, {2}", Account_C200_Manager._s111, Account_C200_Manager._s112, Account_C200_Manager._s113);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "112":
                            // Row 112 names account 1281 directly in the filter text and reads it
                            // as debit minus credit.
                            sql = string.Format("ACC_CD= '1281'", Account_C200_Manager._s1281);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s1281;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        // Row 120 writes rows 111 and 112 into row 110, as in the first path.
                        case "120": //2.재고자산
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '110'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "121":
                            // Row 121 reads _s121 together with _s1282.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200_Manager._s121, Account_C200_Manager._s1282);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}", Account_C200_Manager._s121, Account_C200_Manager._s1282);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "129":
                            // Row 129 reads account 129 as credit minus debit without forcing a
                            // sign, so it can raise or lower the 120 subsection.
                            sql = "ACC_CD = '129'";
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s129;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "130": //3.비유동자산
                            isHeader = true;
                            // Row 130 writes rows 121 and 129 into row 120.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '120'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "131":
                            // Row 131 takes the debit total of three codes. Row 313 later reads
                            // the same three as a credit total.
                            sql = string.Format("ACC_CD IN ('{0}','{1}','{2}')", Account_C200_Manager._s1311, Account_C200_Manager._s1312, Account_C200_Manager._s1314);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);

                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s131;
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "132":
                            // Row 132 sums every code starting with _s331 except _s3311 and _s331
                            // itself. If that gives four zeros, it falls back to _s3311 alone.
                            sql = string.Format("ACC_CD like '{0}%' AND ACC_CD NOT IN ('{1}','{2}')", Account_C200_Manager._s331, Account_C200_Manager._s3311, Account_C200_Manager._s331);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            if (dSUMMMARY[0] == 0 && dSUMMMARY[1] == 0 && dSUMMMARY[2] == 0 && dSUMMMARY[3] == 0)
                            {
                                sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s3311);
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            }

                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s331;
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "133":
                            // Row 133 reads _s136 as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s136);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s136;
                                item["Formular"] = "차변-대변";
                            }
                            break;
                        case "134":
                            // Row 134 reads _s337 as debit minus credit, where the first path uses
                            // the balance type.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s337);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s337;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "135":
                            // Row 135 takes the debit total of four manager constants.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}', '{3}')",
                                Account_C200_Manager._s1385, Account_C200_Manager._s1388, Account_C200_Manager._s334, Account_C200_Manager._s338);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}, {2}, {3}", Account_C200_Manager._s1385, Account_C200_Manager._s1388, Account_C200_Manager._s334, Account_C200_Manager._s338);
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "139":
                            // Common.is200 was false when this path was chosen, so this test turns
                            // on company 1001. That company reads _s1391 and forces it to zero or
                            // below; other companies read _s139 as credit minus debit and keep its
                            // sign.
                            if (!Common.is200 && Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1001")
                                sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s1391);
                            else
                                sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s139);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (!Common.is200 && Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1001")
                            {
                                if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            }
                            if (bRemark)
                            {
                                if (!Common.is200 && Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1001")
                                    item["ACC_CDs"] = Account_C200_Manager._s1391;
                                else
                                    item["ACC_CDs"] = Account_C200_Manager._s139;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "140":
                            isHeader = true;
                            // Row 140 writes rows 131 to 139 into row 130.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '130'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "141":
                            // Row 141 lists _s154 where the first path lists _s1541, and it has no
                            // NOT LIKE exclusion.
                            sql = string.Format("ACC_CD IN ( '{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}')",
                                Account_C200_Manager._s151, Account_C200_Manager._s152, Account_C200_Manager._s153, Account_C200_Manager._s154,
                                Account_C200_Manager._s155, Account_C200_Manager._s156, Account_C200_Manager._s157, Account_C200_Manager._s158);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format(" {0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", Account_C200_Manager._s151, Account_C200_Manager._s152, Account_C200_Manager._s153, Account_C200_Manager._s154, Account_C200_Manager._s155, Account_C200_Manager._s156, Account_C200_Manager._s157, Account_C200_Manager._s158);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "149":
                            // Row 149 reads _s159 and holds it at or below zero.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s159);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s159;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "150":
                            isHeader = true;
                            // Row 150 writes rows 141 and 149 into row 140.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '140'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "151":
                            // Row 151 reads _s142 as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s142);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s142;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "152":
                            // Row 152 reads _s133 as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s133);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s133;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "154":
                            // Row 154 takes the debit total of _s333.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s333);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s333;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "158":
                            // Row 158 groups three manager constants as debit minus credit.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')",
                                Account_C200_Manager._s1381, Account_C200_Manager._s141, Account_C200_Manager._s144);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}, {2}", Account_C200_Manager._s1381, Account_C200_Manager._s141, Account_C200_Manager._s144);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        // Row 200 closes the first section exactly as in the first path: row 150
                        // gets the subsection, and row 100 gets dHeader plus dItem.
                        case "200":
                            isTotal = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '150'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];

                            rData = dt_ITEM.Select("ITEM_NM_NO = '100'");
                            rData[0][dr] = dHeader[1] + dItem[1];
                            rData[0][ds] = dHeader[0] + dItem[0];
                            rData[0][dt] = dHeader[3] + dItem[3];
                            rData[0][dv] = dHeader[2] + dItem[2];
                            break;
                        // Row 210 is a title row filled at case 220.
                        case "210":
                            isPlus = false;
                            break;
                        case "211":
                            // Row 211 reads _s1312 as credit minus debit, where the first path
                            // reads a debit total.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s1312);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s1312;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 212 fetches nothing, so it is written as 0 and adds nothing to the
                        // subtotal.
                        case "212":
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}, {2}", Account_C200_Manager._s221, Account_C200_Manager._s222, Account_C200_Manager._s228);
                                item["Formular"] = "차변 - 대변";
                                item["Remark"] = "(임시 삭제 코드)133에서 136을 가져오기 때문에 (당장 필요없다고 차 후에 하기로함)";
                            }
                            break;
                        case "213":
                            // Row 213 takes the debit total of _s336.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s336);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s336;
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "218":
                            // Row 218 takes the debit total of two manager constants.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200_Manager._s1382, Account_C200_Manager._s1387);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}", Account_C200_Manager._s1382, Account_C200_Manager._s1387);
                                item["Formular"] = "차변합계";
                            }
                            break;
                        case "219":
                            // As with row 139, company 1001 reads _s1392 and forces it to zero or
                            // below. Other companies read _s229.
                            if (!Common.is200 && Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1001")
                                sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s1392);
                            else
                                sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s229);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (!Common.is200 && Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1001")
                            {
                                if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            }
                            if (bRemark)
                            {
                                if (!Common.is200 && Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1001")
                                    item["ACC_CDs"] = Account_C200_Manager._s1392;
                                else
                                    item["ACC_CDs"] = Account_C200_Manager._s229;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 220 writes row 210 and clears both sums, as in the first path.
                        case "220":
                            isTotal = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '210'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "221":
                            isPlus = false;
                            break;
                        case "222":
                            // Row 222 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s211);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s211;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "223":
                            // Row 223 is held at or below zero.
                            sql = string.Format("ACC_CD  = '{0}'", Account_C200_Manager._s2141);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s2141;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 224 writes rows 222 and 223 into row 221.
                        case "224":
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '221'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "225":
                            // Row 225 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s212);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s212;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "226":
                            // Row 226 is held at or below zero.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s2142);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s2142;
                                item["Formular"] = "대변 - 차변";
                                item["Remark"] = "코드.226 항목은 항상 -로 나와야함";
                            }
                            break;
                        // Row 227 writes rows 225 and 226 into row 224.
                        case "227":
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '224'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "228":
                            // Row 228 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s213);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s213;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "229":
                            // Row 229 is held at or below zero.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s2143);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                            if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                            if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                            if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s2143;
                                item["Formular"] = "대변 - 차변";
                                item["Remark"] = "코드.229 항목은 항상 -로 나와야함";
                            }
                            break;
                        // Row 230 is both a heading and a line of its own. It first writes the
                        // rows 228 and 229 subtotal into row 227.
                        case "230":
                            isHeader = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '227'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];

                            // It then fetches _s241 and writes it straight into row 230. The
                            // isHeader flag keeps the post-switch block from overwriting that
                            // write.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s241);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            item[dr] = dSUMMMARY[1];
                            item[ds] = dSUMMMARY[0];
                            item[dt] = dSUMMMARY[3];
                            item[dv] = dSUMMMARY[2];

                            // The closed subsection moves into dHeader, and dItem is set to row
                            // 230's own amount. The post-switch heading fold then adds row 230
                            // into dHeader as well.
                            dHeader[1] += dItem[1];
                            dHeader[0] += dItem[0];
                            dHeader[2] += dItem[2];
                            dHeader[3] += dItem[3];
                            dItem[1] = dSUMMMARY[1];
                            dItem[0] = dSUMMMARY[0];
                            dItem[2] = dSUMMMARY[2];
                            dItem[3] = dSUMMMARY[3];

                            // Row 220 becomes dHeader plus row 230's amount, so row 230 is counted
                            // inside row 220. Example: rows 222 to 229 totalling 600 and _s241 =
                            // 100 give row 220 700.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '220'");
                            rData[0][dr] = dHeader[1] + dSUMMMARY[1];
                            rData[0][ds] = dHeader[0] + dSUMMMARY[0];
                            rData[0][dt] = dHeader[3] + dSUMMMARY[3];
                            rData[0][dv] = dHeader[2] + dSUMMMARY[2];

                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s241;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        // Row 240 fetches nothing, so it is first written as zeros. Case 250 then
                        // writes the rows 241 and 242 subtotal into it.
                        case "240":
                            break;
                        case "241":
                            // Row 241 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s217);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s217;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "242":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s2147);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            // Row 242 flips every sign without testing it, so -30 becomes 30 and
                            // 40 becomes -40, unlike the conditional flips elsewhere.
                            dSUMMMARY[0] = -dSUMMMARY[0];
                            dSUMMMARY[1] = -dSUMMMARY[1];
                            dSUMMMARY[2] = -dSUMMMARY[2];
                            dSUMMMARY[3] = -dSUMMMARY[3];
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s2147;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "250":
                            isHeader = true;
                            // Row 250 writes rows 241 and 242 into row 240.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '240'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "251":
                            // Row 251 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s221);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s221;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "252":
                            // Row 252 reads _s222 and _s223 together.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200_Manager._s222, Account_C200_Manager._s223);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}", Account_C200_Manager._s222, Account_C200_Manager._s223);
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "258":
                            // Row 258 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s228);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s228;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "259":
                            // Row 259 reads _s229 as credit minus debit and keeps its sign.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s229);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s229;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "260":
                            isHeader = true;
                            // Row 260 writes rows 251 to 259 into row 250.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '250'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "261":
                            // Row 261 reads one constant as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s242);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s242;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "262":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s243);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s243;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        case "268":
                            // Row 268 reads _s244 as debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s244);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s244;
                                item["Formular"] = "차변 - 대변";
                            }
                            break;
                        // Row 270 closes the second section as in the first path. Rows 200 and 270
                        // are rewritten by the same kind of pass after the loop.
                        case "270":
                            isTotal = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '260'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];

                            rData = dt_ITEM.Select("ITEM_NM_NO = '200'");
                            dTotal[0] = dHeader[0] + dItem[0];
                            dTotal[1] = dHeader[1] + dItem[1];
                            dTotal[2] = dHeader[2] + dItem[2];
                            dTotal[3] = dHeader[3] + dItem[3];
                            rData[0][dr] = dTotal[1];
                            rData[0][ds] = dTotal[0];
                            rData[0][dt] = dTotal[3];
                            rData[0][dv] = dTotal[2];

                            // Row 270 adds row 100, which case 200 wrote earlier in this loop.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '270'");
                            rData[0][dr] = dTotal[1] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '100'")[0][dr].ToString());
                            rData[0][ds] = dTotal[0] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '100'")[0][ds].ToString());
                            rData[0][dt] = dTotal[3] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '100'")[0][dt].ToString());
                            rData[0][dv] = dTotal[2] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '100'")[0][dv].ToString());
                            break;
                        // Rows 300 and 310 are title rows, filled at cases 400 and 330.
                        case "300": //III.자본
                            isPlus = false;
                            break;
                        case "310": //1.자본금
                            isPlus = false;
                            break;
                        case "311":
                            // Row 311 reads _s311 and _s315 together as credit minus debit.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200_Manager._s311, Account_C200_Manager._s315);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}", Account_C200_Manager._s311, Account_C200_Manager._s315);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "312":
                            // Row 312 uses the same five-long-code search with fallback as row 311
                            // of the first path.
                            sql = string.Format("ACC_CD like'{0}%' and ColumnforLength = 5", Account_C200_Manager._s3311);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (dSUMMMARY[0] == 0 && dSUMMMARY[1] == 0 && dSUMMMARY[2] == 0 && dSUMMMARY[3] == 0)
                            {
                                sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s3311);
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            }
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s331;
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "313":
                            // Row 313 takes the credit total of the three codes that row 131 reads
                            // as a debit total.
                            sql = string.Format("ACC_CD IN ('{0}','{1}','{2}')", Account_C200_Manager._s1311, Account_C200_Manager._s1312, Account_C200_Manager._s1314);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s131;
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "314":
                            // Row 314 takes the credit total of _s333.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s333);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s333;
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "315":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s334);
                            // Row 315 reads _s334 as a credit total.
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s334;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "316":
                            // Row 316 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s335);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s335;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "317":
                            // Row 317 reads _s336 as credit minus debit. Row 213 reads its debit
                            // total.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s336);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s336;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "318":
                            // Row 318 reads _s337 as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s337);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s337;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "319":
                            // Row 319 takes the credit total of _s138 and _s338.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200_Manager._s138, Account_C200_Manager._s338);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}", Account_C200_Manager._s138, Account_C200_Manager._s338);
                                item["Formular"] = "대변합계";
                            }
                            break;
                        case "320":
                            // Row 320 reads _s352 as credit minus debit. Row 337 reads the same
                            // account the same way.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s352);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s352;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "323":
                            // Row 323 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s353);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s353;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "330":
                            isHeader = true;
                            // Row 330 writes rows 311 to 323 into row 310.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '310'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "331":
                            // Row 331 reads _s3312 as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s3312);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s3312;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 332 fetches nothing and is written as 0.
                        case "332":
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s336;
                                item["Formular"] = "대변 - 차변";
                                item["Remark"] = "임시 삭제 코드.317에서 336을 가져오기 때문에 (당장 필요없다고 차 후에 하기로함)";
                            }
                            break;
                        case "333":
                            // Row 333 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s344);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s344;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "334":
                            // Row 334 groups three constants as credit minus debit.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}', '{2}')", Account_C200_Manager._s341, Account_C200_Manager._s342, Account_C200_Manager._s343);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}, {2}", Account_C200_Manager._s341, Account_C200_Manager._s342, Account_C200_Manager._s343);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "335":
                            // Row 335 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s347);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s347;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "336":
                            // Row 336 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s351);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s351;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "337":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s352);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s352;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 400 closes the third section as in the first path.
                        case "400":
                            isTotal = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '330'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];

                            rData = dt_ITEM.Select("ITEM_NM_NO = '300'");
                            rData[0][dr] = dHeader[1] + dItem[1];
                            rData[0][ds] = dHeader[0] + dItem[0];
                            rData[0][dt] = dHeader[3] + dItem[3];
                            rData[0][dv] = dHeader[2] + dItem[2];
                            break;
                        // Row 410 is the title row filled at case 430.
                        case "410":
                            isPlus = false;
                            break;
                        case "411":
                            // Row 411 reads one constant as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s4111);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s4111;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "412":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s4112);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s4112;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "413":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s4118);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s4118;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "414":
                            // Row 414 reads _s419 as credit minus debit, where the first path uses
                            // debit minus credit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s419);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s419;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "415":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s412);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s412;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "416":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s413);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s413;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "417":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s414);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s414;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "418":
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s415);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s415;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "419":
                            // Row 419 reads _s417 and _s418 together.
                            sql = string.Format("ACC_CD IN ('{0}', '{1}')", Account_C200_Manager._s417, Account_C200_Manager._s418);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = string.Format("{0}, {1}", Account_C200_Manager._s417, Account_C200_Manager._s418);
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "420":
                            // Row 420 reads _s421 as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s421);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s421;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "421":
                            // Row 421 here is a single account with no 421a or 421b split, so
                            // every leaf in this path is added to dItem.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s441);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s441;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "430":
                            isHeader = true;
                            // Row 430 writes rows 411 to 421 into row 410.
                            rData = dt_ITEM.Select("ITEM_NM_NO = '410'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];
                            break;
                        case "432":
                            // Row 432 reads _s461 with no subtraction.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s461);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s461;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        case "433":
                            // Row 433 reads _s466 as credit minus debit.
                            sql = string.Format("ACC_CD = '{0}'", Account_C200_Manager._s466);
                            dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                            if (bRemark)
                            {
                                item["ACC_CDs"] = Account_C200_Manager._s466;
                                item["Formular"] = "대변 - 차변";
                            }
                            break;
                        // Row 440 closes the last section and writes rows 430, 400 and 440 as in
                        // the first path.
                        case "440":
                            isTotal = true;
                            rData = dt_ITEM.Select("ITEM_NM_NO = '430'");
                            rData[0][dr] = dItem[1];
                            rData[0][ds] = dItem[0];
                            rData[0][dt] = dItem[3];
                            rData[0][dv] = dItem[2];

                            rData = dt_ITEM.Select("ITEM_NM_NO = '400'");
                            dTotal[0] = dHeader[0] + dItem[0];
                            dTotal[1] = dHeader[1] + dItem[1];
                            dTotal[2] = dHeader[2] + dItem[2];
                            dTotal[3] = dHeader[3] + dItem[3];
                            rData[0][dr] = dTotal[1];
                            rData[0][ds] = dTotal[0];
                            rData[0][dt] = dTotal[3];
                            rData[0][dv] = dTotal[2];

                            rData = dt_ITEM.Select("ITEM_NM_NO = '440'");
                            if (rData.Length != 0)
                            {
                                // Row 300 must hold a number from case 400 for this conversion.
                                rData[0][dr] = dTotal[1] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '300'")[0][dr].ToString());
                                rData[0][ds] = dTotal[0] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '300'")[0][ds].ToString());
                                rData[0][dt] = dTotal[3] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '300'")[0][dt].ToString());
                                rData[0][dv] = dTotal[2] + Convert.ToDouble(dt_ITEM.Select("ITEM_NM_NO = '300'")[0][dv].ToString());
                            }
                            break;

                        default:
                            break;
                    }

                    if (isTotal)
                    {
                        dHeader[0] = 0;
                        dHeader[1] = 0;
                        dHeader[2] = 0;
                        dHeader[3] = 0;
                        dItem[0] = 0;
                        dItem[1] = 0;
                        dItem[2] = 0;
                        dItem[3] = 0;
                    }
                    else if (isHeader)
                    {
                        // The heading fold is the same as in the first path.
                        dHeader[0] += dItem[0];
                        dHeader[1] += dItem[1];
                        dHeader[2] += dItem[2];
                        dHeader[3] += dItem[3];

                        dItem[0] = 0;
                        dItem[1] = 0;
                        dItem[2] = 0;
                        dItem[3] = 0;
                    }
                    else if (isPlus)
                    {
                        item[dr] = dSUMMMARY[1];
                        item[ds] = dSUMMMARY[0];
                        item[dt] = dSUMMMARY[3];
                        item[dv] = dSUMMMARY[2];

                        // This path has no split rows, so every leaf is added without exception.
                        dItem[0] += dSUMMMARY[0];
                        dItem[1] += dSUMMMARY[1];
                        dItem[2] += dSUMMMARY[2];
                        dItem[3] += dSUMMMARY[3];
                    }

                    // Zeroing leaves rows with no fetch, such as 007, 212 and 332, written as 0.
                    dSUMMMARY[0] = 0;
                    dSUMMMARY[1] = 0;
                    dSUMMMARY[2] = 0;
                    dSUMMMARY[3] = 0;
                }

                // Row 230 is left out of this sum because row 220 already contains it. Example:
                // 210 = 100, 220 = 700 including row 230's 100, 240 = 80, 250 = 300 and 260 = 20
                // give 1,200.
                DataRow[] dataRow = dt_ITEM.Select("ITEM_NM_NO IN('210','220','240','250','260')");
                foreach (var row in dataRow)
                {
                    dTHISYEARMONEY += StringEx.ToDouble(row["THISYEARMONEY"].ToString());
                    dTHISYEARMONEY_USD += StringEx.ToDouble(row["THISYEARMONEY_USD"].ToString());
                    dLASTYEARMONEY += StringEx.ToDouble(row["LASTYEARMONEY"].ToString());
                    dLASTYEARMONEY_USD += StringEx.ToDouble(row["LASTYEARMONEY_USD"].ToString());
                }

                // Every row numbered 200 receives the rebuilt totals in one edit each.
                foreach (DataRow item in dt_ITEM.Rows)
                {
                    if (item["ITEM_NM_NO"].ToString() == "200")
                    {
                        item.BeginEdit();
                        item["THISYEARMONEY"] = dTHISYEARMONEY;
                        item["THISYEARMONEY_USD"] = dTHISYEARMONEY_USD;
                        item["LASTYEARMONEY"] = dLASTYEARMONEY;
                        item["LASTYEARMONEY_USD"] = dLASTYEARMONEY_USD;
                        item.EndEdit();
                    }
                }

                // The sums are cleared before row 270 is rebuilt.
                dTHISYEARMONEY = 0.0;
                dTHISYEARMONEY_USD = 0.0;
                dLASTYEARMONEY = 0.0;
                dLASTYEARMONEY_USD = 0.0;

                // Row 270 again becomes row 100 plus the rebuilt row 200.
                dataRow = dt_ITEM.Select("ITEM_NM_NO IN('100','200')");
                foreach (DataRow row in dataRow)
                {
                    dTHISYEARMONEY += StringEx.ToDouble(row["THISYEARMONEY"].ToString());
                    dTHISYEARMONEY_USD += StringEx.ToDouble(row["THISYEARMONEY_USD"].ToString());
                    dLASTYEARMONEY += StringEx.ToDouble(row["LASTYEARMONEY"].ToString());
                    dLASTYEARMONEY_USD += StringEx.ToDouble(row["LASTYEARMONEY_USD"].ToString());
                }

                foreach (DataRow item in dt_ITEM.Rows)
                {
                    if (item["ITEM_NM_NO"].ToString() == "270")
                    {
                        item.BeginEdit();
                        item["THISYEARMONEY"] = dTHISYEARMONEY;
                        item["THISYEARMONEY_USD"] = dTHISYEARMONEY_USD;
                        item["LASTYEARMONEY"] = dLASTYEARMONEY;
                        item["LASTYEARMONEY_USD"] = dLASTYEARMONEY_USD;
                        item.EndEdit();
                    }
                }

                // The second path returns here.
                return ds_BalanceSheet;
            }
            else if (Common.is133)
            {
                // The decision-"48" paths start here. Common.is133 leads to two layouts chosen by
                // Common._bBalanceShetType; otherwise the final path below applies.
                if (!Common._bBalanceShetType)
                {
                    if (ds_BalanceSheet.Tables["THIS"] == null || ds_BalanceSheet.Tables["ITEM"] == null)
                        return null;

                    // This path is reached only with decision "48", so dt_ACCDETAIL is the table
                    // named "001". Lines that query it filter on its ACC column rather than
                    // ACC_CD.
                    DataTable dt_ACCDETAIL = null;
                    if (Utils.BaseSingleton<GlobalData>.Instance.data.decision == "48")
                        dt_ACCDETAIL = ds_BalanceSheet.Tables["001"];

                    foreach (DataRow item in dt_ITEM.Rows)
                    {
                        // Each row is processed inside its own try block. An exception is caught
                        // and discarded, and the loop continues with the next row.
                        try
                        {
                            isTotal = false;
                            isHeader = false;
                            isPlus = true;
                            strITEM_NM_NO = item["ITEM_NM_NO"].ToString();

                            switch (strITEM_NM_NO)
                            {
                                // Row 110 takes the debit total of three accounts named by literal
                                // codes rather than constants.
                                case "110":
                                    sql = "ACC_CD IN ('111','112','1281')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "111, 112, 1281";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "121":
                                    // Row 121 takes the debit total of account 121.
                                    sql = "ACC_CD IN ('121')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "121";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "122":
                                    sql = "ACC_CD IN ('1281','1288')";
                                    // Company 1958 reads only 1288 for row 122. Other companies
                                    // read 1281 and 1288.
                                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1958")
                                        sql = "ACC_CD IN ('1288')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "1281, 1288";
                                        item["Formular"] = "차변 - 대변";
                                        if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1958")
                                            item["ACC_CDs"] = "1288";
                                    }
                                    break;
                                case "123":
                                    // Row 123 takes the debit total of account 228.
                                    sql = "ACC_CD IN ('228')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "228";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "124":
                                    // Row 124 takes the credit total of two accounts and forces it
                                    // to zero or below.
                                    sql = "ACC_CD IN ('2291','2292')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2291, 2292";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "131":
                                    // Row 131 reads every ACC code starting with 131 from the
                                    // detail table as a debit total. Row 312 reads the same codes
                                    // as a credit total.
                                    sql = "ACC like '131%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "131";
                                        item["Formular"] = "차변합계";
                                    }
                                    break;
                                case "132":
                                    // Row 132 reads the 331 prefix from the detail table. Row 311
                                    // reads the same prefix on the credit side.
                                    sql = "ACC like '331%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "1311";
                                        item["Formular"] = "차변합계";
                                    }
                                    break;
                                case "133":
                                    // Row 133 takes the debit total of 1361.
                                    sql = "ACC_CD  = '1361'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "1361";
                                        item["Formular"] = "대변 - 차변";
                                    }
                                    break;
                                case "134":
                                    // Row 134 gathers seven accounts into one debit total.
                                    sql = "ACC_CD IN ('1288', '1368', '1386', '1388', '334', '338','141')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "139";
                                        item["Formular"] = "대변 - 차변";
                                    }
                                    break;
                                case "135":
                                    // Row 135 takes the debit total of 1381.
                                    sql = "ACC_CD  = '1381'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "1381";
                                        item["Formular"] = "대변 - 차변";
                                    }
                                    break;
                                case "136":
                                    // Row 136 is a credit total held at or below zero.
                                    sql = "ACC_CD ='2293'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2293";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "141":
                                    // Row 141 covers seven accounts as a debit total.
                                    sql = "ACC_CD IN ( '151','152','153','154','155','156','157')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = " 151,152,153,154,155,156,157";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "142":
                                    // Row 142 is a credit total held at or below zero.
                                    sql = "ACC_CD = '2294'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2294";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "151":
                                    // Row 151 takes the debit total of account 211.
                                    sql = "ACC_CD = '211'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "311";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "152":
                                    // Row 152 is a credit total of three accounts held at or below
                                    // zero.
                                    sql = "ACC_CD IN ('2141','2142','2143')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2141, 2142, 2143";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "161":
                                    // Row 161 takes the debit total of 217.
                                    sql = "ACC_CD = '217'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "217";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "162":
                                    // Row 162 is a credit total held at or below zero.
                                    sql = "ACC_CD ='2147'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2147";
                                        item["Formular"] = "- 대변";
                                    }
                                    break;
                                case "170":
                                    // Row 170 has no SetSummary call of its own and is listed
                                    // directly among the children of row 200.
                                    sql = "ACC_CD = '241'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "241";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "181":
                                    // Row 181 takes the debit total of 133.
                                    sql = "ACC_CD = '133'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "133";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "182":
                                    // Row 182 adds 242 and 333 as one debit total.
                                    sql = "ACC_CD IN ('242','333')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "133";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "311":
                                    // Row 311 reads the 331 prefix from the detail table on the
                                    // credit side.
                                    sql = "ACC like '331%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "331";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "312":
                                    // Row 312 reads the 131 prefix on the credit side.
                                    sql = "ACC like '131%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "131";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "313":
                                    // Row 313 takes the credit total of 333.
                                    sql = "ACC_CD = '333'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "333";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "314":
                                    // Row 314 takes the credit total of 334.
                                    sql = "ACC_CD = '334'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "334";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "315":
                                    // Row 315 takes the credit total of four accounts.
                                    sql = "ACC_CD IN ('335','3368','338','1388')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "3381,3382,3383,3384,3386,3389, 33881,13882";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "316":
                                    // Row 316 takes the credit total of 341.
                                    sql = "ACC_CD ='341' ";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "3381,3382,3383,3384,3386,3389, 33881,13882";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "317":
                                    // Row 317 takes the credit total of 3361.
                                    sql = "ACC_CD = '3361'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "353";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "318":
                                    // Row 318 takes the credit total of 352.
                                    sql = "ACC_CD = '352'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "171";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "319":
                                    // Row 319 takes the credit total of 353.
                                    sql = "ACC_CD = '353'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "33871";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "320":
                                    // Row 320 takes the credit total of 356.
                                    sql = "ACC_CD = '356'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "3521";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "411":
                                    // Row 411 takes the credit total of 4111.
                                    sql = "ACC_CD = '4111'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "4111";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "412":
                                    // Row 412 uses credit minus debit, while its neighbors use a
                                    // credit total.
                                    sql = "ACC_CD = '4112'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "4112";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "413":
                                    // Row 413 takes the credit total of 4118.
                                    sql = "ACC_CD = '4118'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "4118";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "414":
                                    // Row 414 takes the debit total of account 419 and forces it
                                    // to zero or below.
                                    sql = "ACC_CD = '419'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "419";
                                        item["Formular"] = "차변";
                                    }
                                    break;
                                case "415":
                                    // Row 415 first reads 413 as credit minus debit. When all four
                                    // slots are zero, it reads the account again as debit minus
                                    // credit. Example: a fetch of 0, 0, 0, 0 is replaced by the
                                    // debit-minus-credit result.
                                    sql = "ACC_CD = '413'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                    if (dSUMMMARY[0] == 0 && dSUMMMARY[1] == 0 && dSUMMMARY[2] == 0 && dSUMMMARY[3] == 0)
                                        dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "413";
                                        item["Formular"] = "대변 ";
                                    }
                                    break;
                                case "416":
                                    // Row 416 takes the credit total of 418.
                                    sql = "ACC_CD = '418'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "418";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "417":
                                    // LIKE without a wildcard in this expression syntax matches
                                    // only the exact code 421.
                                    sql = "ACC_CD like '421'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "421";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                default:
                                    break;
                            }

                            // No case in this path sets isTotal or isHeader, so only the leaf arm
                            // runs. dItem accumulates, but the headings are filled by SetSummary
                            // after the loop.
                            if (isTotal)
                            {
                                dHeader[0] = 0;
                                dHeader[1] = 0;
                                dHeader[2] = 0;
                                dHeader[3] = 0;
                                dItem[0] = 0;
                                dItem[1] = 0;
                                dItem[2] = 0;
                                dItem[3] = 0;
                            }
                            else if (isHeader)
                            {
                                dHeader[0] += dItem[0];
                                dHeader[1] += dItem[1];
                                dHeader[2] += dItem[2];
                                dHeader[3] += dItem[3];

                                dItem[0] = 0;
                                dItem[1] = 0;
                                dItem[2] = 0;
                                dItem[3] = 0;
                            }
                            else if (isPlus)
                            {
                                // Each leaf row gets its four amounts here. Headings matching no
                                // case are written as zeros until SetSummary fills them.
                                item[dr] = dSUMMMARY[1];
                                item[ds] = dSUMMMARY[0];
                                item[dt] = dSUMMMARY[3];
                                item[dv] = dSUMMMARY[2];

                                dItem[0] += dSUMMMARY[0];
                                dItem[1] += dSUMMMARY[1];
                                dItem[2] += dSUMMMARY[2];
                                dItem[3] += dSUMMMARY[3];
                            }

                            // Zeroing happens only when the row finished without an exception.
                            dSUMMMARY[0] = 0;
                            dSUMMMARY[1] = 0;
                            dSUMMMARY[2] = 0;
                            dSUMMMARY[3] = 0;
                        }
                        catch (Exception)
                        { }
                    }

                    // SetSummary is called with a quoted list of child item numbers and the parent
                    // number to fill. Children come before parents: targets 120 to 180 reappear in
                    // the list for 200, so the calls must keep this order.
                    SetSummary("'121','122','123','124'", "120"
                            , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'131','132','133','134','135','136'", "130"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'141','142'", "140"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'151','152'", "150"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'161','162'", "160"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'181','182'", "180"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Rows 110 and 170 have no SetSummary call and enter row 200 straight from
                    // their own fetches.
                    SetSummary("'110','120','130','140','150','160','170','180'", "200"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Row 300 takes the ten leaf rows from 311 to 320.
                    SetSummary("'311','312','313','314','315','316','317','318','319','320'", "300"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Row 400 lists 410 alongside the leaf rows 411 to 417.
                    SetSummary("'410','411','412','413','414','415','416','417'", "400"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Row 500 combines rows 300 and 400, so it must be the last call.
                    SetSummary("'300','400'", "500"
                        , ref dt_ITEM);

                    // The first is133 layout returns here.
                    return ds_BalanceSheet;
                }
                else
                {
                    // The second is133 layout numbers its rows differently, with sections 100, 200
                    // and 300 and further blocks 400, 500 and 600 built by SetSummary.
                    if (ds_BalanceSheet.Tables["THIS"] == null || ds_BalanceSheet.Tables["ITEM"] == null)
                        return null;

                    // As in the other layout, dt_ACCDETAIL is the "001" table here.
                    DataTable dt_ACCDETAIL = null;
                    if (Utils.BaseSingleton<GlobalData>.Instance.data.decision == "48")
                        dt_ACCDETAIL = ds_BalanceSheet.Tables["001"];

                    // Each row again runs in its own try block, so a failing row is skipped.
                    foreach (DataRow item in dt_ITEM.Rows)
                    {
                        try
                        {
                            isTotal = false;
                            isHeader = false;
                            isPlus = true;
                            strITEM_NM_NO = item["ITEM_NM_NO"].ToString();

                            switch (strITEM_NM_NO)
                            {
                                case "110":
                                    // Row 110 here takes 111 and 112 only, without the 1281 that
                                    // the other layout adds.
                                    sql = "ACC_CD IN ('111','112')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "111, 112";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "121":
                                    // Row 121 takes the debit total of 121.
                                    sql = "ACC_CD IN ('121')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "121";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "122":
                                    // Row 122 reads 2291 alone as a credit total and holds it at
                                    // or below zero.
                                    sql = "ACC_CD IN ('2291')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2291, 2292";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "123":
                                    // Row 123 reads 12811 and 12881 as a debit total.
                                    sql = "ACC_CD IN ('12811','12881')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "228";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "131":
                                    // Row 131 reads the 1311 prefix from the detail table. Row 412
                                    // reads the same prefix on the credit side.
                                    sql = "ACC like '1311%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "1311";
                                        item["Formular"] = "차변합계";
                                    }
                                    break;
                                case "132":
                                    // Row 132 reads the 3311 prefix. Row 411 reads it on the
                                    // credit side.
                                    sql = "ACC like '3311%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "1311";
                                        item["Formular"] = "차변합계";
                                    }
                                    break;
                                case "133":
                                    // Row 133 sums seven accounts as a debit total, or six for
                                    // company 1947, and then subtracts the debit total of three
                                    // more. Example: 2,000 less 300 gives 1,700.
                                    sql = "ACC_CD IN ('12881', '13681', '13861', '13881', '334', '338','1411')";
                                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1947")
                                        sql = "ACC_CD IN ('12881', '13681', '334', '338','1411', '138')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);

                                    sqlSub = "ACC_CD IN ('33862', '33872', '33882')";
                                    // dDeduct is assigned right before it is read, so the
                                    // subtraction has an array to work on.
                                    dDeduct = GetMoney(dt_THIS, sqlSub, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    dSUMMMARY[0] -= dDeduct[0];
                                    dSUMMMARY[1] -= dDeduct[1];
                                    dSUMMMARY[2] -= dDeduct[2];
                                    dSUMMMARY[3] -= dDeduct[3];

                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "139";
                                        item["Formular"] = "대변 - 차변";
                                    }
                                    break;
                                case "134":
                                    // Row 134 takes the debit total of 1381.
                                    sql = "ACC_CD  = '1381'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "1381";
                                        item["Formular"] = "대변 - 차변";
                                    }
                                    break;
                                case "135":
                                    // Row 135 reads 22931 as a credit total held at or below zero.
                                    sql = "ACC_CD ='22931'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2293";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "141":
                                    // Row 141 covers seven accounts as a debit total.
                                    sql = "ACC_CD IN ( '151','152','153','154','155','156','157')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = " 151,152,153,154,155,156,157";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "142":
                                    // Row 142 is a credit total held at or below zero.
                                    sql = "ACC_CD = '2294'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2294";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "151":
                                    // Row 151 takes the debit total of 133.
                                    sql = "ACC_CD = '133'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "133";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "152":
                                    // Row 152 adds 2421 and 333 as one debit total.
                                    sql = "ACC_CD IN ('2421','333')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2141, 2142, 2143";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "211":
                                    // Row 211 reads the 1312 prefix from the detail table. Row 422
                                    // reads the same prefix on the credit side.
                                    sql = "ACC like '1312%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "1312";
                                        item["Formular"] = "차변합계";
                                    }
                                    break;
                                case "212":
                                    // Row 212 reads the 3312 prefix. Row 421 reads it on the
                                    // credit side.
                                    sql = "ACC like '3312%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "1312";
                                        item["Formular"] = "차변합계";
                                    }
                                    break;
                                case "213":
                                    // Row 213 takes the debit total of 1361.
                                    sql = "ACC_CD = '1361'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "241";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "214":
                                    // Company 1947 drops 13862 and 13882 from row 214. Other
                                    // companies use the seven-code list.
                                    sql = "ACC_CD IN ( '12882','13682','13862','13882','33872','33882','1412')";
                                    if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1947")
                                        sql = "ACC_CD IN ( '12882','13682','33872','33882','1412')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = " 151,152,153,154,155,156,157";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "215":
                                    // Row 215 is a credit total held at or below zero.
                                    sql = "ACC_CD = '22932'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2294";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "221":
                                    // Row 221 takes the debit total of 211.
                                    sql = "ACC_CD = '211'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "241";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "222":
                                    // Row 222 is a credit total of three accounts held at or below
                                    // zero.
                                    sql = "ACC_CD IN ( '2141','2142','2143')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2294";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "231":
                                    // Row 231 takes the debit total of 217.
                                    sql = "ACC_CD = '217'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "241";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "232":
                                    // Row 232 is a credit total held at or below zero.
                                    sql = "ACC_CD IN ( '2147')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2294";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "240":
                                    // Row 240 has no SetSummary call and enters row 200 directly.
                                    sql = "ACC_CD = '241'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "241";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "251":
                                    // Row 251 takes the debit total of 228.
                                    sql = "ACC_CD = '228'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "241";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "252":
                                    // Row 252 is a credit total held at or below zero.
                                    sql = "ACC_CD IN ( '2292')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "2294";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "253":
                                    // Row 253 takes the debit total of two accounts.
                                    sql = "ACC_CD IN ( '12812','12882')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "241";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "260":
                                    // Row 260 also has no SetSummary call and enters row 200
                                    // directly.
                                    sql = "ACC_CD = '2422'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "241";
                                        item["Formular"] = "차변 - 대변";
                                    }
                                    break;
                                case "411":
                                    // Row 411 reads the 3311 prefix from the detail table as a
                                    // credit total.
                                    sql = "ACC like '3311%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "331";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "412":
                                    // Row 412 reads the 1311 prefix as a credit total.
                                    sql = "ACC like '1311%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "131";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "413":
                                    // Row 413 takes the credit total of 333.
                                    sql = "ACC_CD = '333'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "333";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "414":
                                    // Row 414 takes the credit total of 334.
                                    sql = "ACC_CD = '334'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "334";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "415":
                                    // Row 415 takes the credit total of four accounts and
                                    // subtracts the credit total of three others. These are the
                                    // same three that row 133 deducts on the debit side.
                                    sql = "ACC_CD IN ('3351','33681','338','13881')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);

                                    sqlSub = "ACC_CD IN ('33862','33872','33882')";
                                    dDeduct = GetMoney(dt_THIS, sqlSub, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    dSUMMMARY[0] -= dDeduct[0];
                                    dSUMMMARY[1] -= dDeduct[1];
                                    dSUMMMARY[2] -= dDeduct[2];
                                    dSUMMMARY[3] -= dDeduct[3];

                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "3381,3382,3383,3384,3386,3389, 33881,13882";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "416":
                                    // Row 416 takes the credit total of two accounts.
                                    sql = "ACC_CD IN ('34111','34121')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "3381,3382,3383,3384,3386,3389, 33881,13882";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "417":
                                    // Row 417 takes the credit total of 3524.
                                    sql = "ACC_CD = '3524'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "3524";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "418":
                                    // Row 418 takes the credit total of 353.
                                    sql = "ACC_CD = '353'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "353";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "421":
                                    // Row 421 reads the 3312 prefix on the credit side.
                                    sql = "ACC like '3312%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "331";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "422":
                                    // Row 422 reads the 1312 prefix on the credit side.
                                    sql = "ACC like '1312%'";
                                    dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "131";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "423":
                                    // Row 423 takes the credit total of 3361.
                                    sql = "ACC_CD = '3361'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "333";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "424":
                                    // Row 424 takes the credit total of six accounts, including
                                    // the three that row 415 deducts.
                                    sql = "ACC_CD IN ('3352', '33682', '33862', '33872', '33882', '13882')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "3381,3382,3383,3384,3386,3389, 33881,13882";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "425":
                                    // Row 425 takes the credit total of two accounts.
                                    sql = "ACC_CD IN ('34112','34122')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "3381,3382,3383,3384,3386,3389, 33881,13882";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "426":
                                    // Row 426 takes the credit total of 3521 and 3522.
                                    sql = "ACC_CD IN ('3521','3522')";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "353";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "427":
                                    // Row 427 takes the credit total of 356.
                                    sql = "ACC_CD = '356'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "171";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "511":
                                    // Rows 511 to 517 repeat the rules of rows 411 to 417 from the
                                    // other is133 layout, under different item numbers.
                                    sql = "ACC_CD = '4111'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "4111";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "512":
                                    // Row 512 uses credit minus debit, while its neighbors use a
                                    // credit total.
                                    sql = "ACC_CD = '4112'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "4112";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "513":
                                    sql = "ACC_CD = '4118'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "4118";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "514":
                                    // Row 514 forces the debit total of 419 to zero or below.
                                    sql = "ACC_CD = '419'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                    if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                    if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                    if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                    if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "419";
                                        item["Formular"] = "차변";
                                    }
                                    break;
                                case "515":
                                    // Row 515 falls back to debit minus credit when the first
                                    // fetch is all zero.
                                    sql = "ACC_CD = '413'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                    if (dSUMMMARY[0] == 0 && dSUMMMARY[1] == 0 && dSUMMMARY[2] == 0 && dSUMMMARY[3] == 0)
                                        dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "413";
                                        item["Formular"] = "대변 ";
                                    }
                                    break;
                                case "516":
                                    sql = "ACC_CD = '418'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "418";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                case "517":
                                    // The pattern has no wildcard, so row 517 matches only the
                                    // code 421.
                                    sql = "ACC_CD like '421'";
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                    if (bRemark)
                                    {
                                        item["ACC_CDs"] = "421";
                                        item["Formular"] = "대변";
                                    }
                                    break;
                                default:
                                    break;
                            }

                            // No case here sets isTotal or isHeader, so only the leaf arm writes.
                            if (isTotal)
                            {
                                dHeader[0] = 0;
                                dHeader[1] = 0;
                                dHeader[2] = 0;
                                dHeader[3] = 0;
                                dItem[0] = 0;
                                dItem[1] = 0;
                                dItem[2] = 0;
                                dItem[3] = 0;
                            }
                            else if (isHeader)
                            {
                                dHeader[0] += dItem[0];
                                dHeader[1] += dItem[1];
                                dHeader[2] += dItem[2];
                                dHeader[3] += dItem[3];

                                dItem[0] = 0;
                                dItem[1] = 0;
                                dItem[2] = 0;
                                dItem[3] = 0;
                            }
                            else if (isPlus)
                            {
                                item[dr] = dSUMMMARY[1];
                                item[ds] = dSUMMMARY[0];
                                item[dt] = dSUMMMARY[3];
                                item[dv] = dSUMMMARY[2];

                                dItem[0] += dSUMMMARY[0];
                                dItem[1] += dSUMMMARY[1];
                                dItem[2] += dSUMMMARY[2];
                                dItem[3] += dSUMMMARY[3];
                            }

                            dSUMMMARY[0] = 0;
                            dSUMMMARY[1] = 0;
                            dSUMMMARY[2] = 0;
                            dSUMMMARY[3] = 0;
                        }
                        catch (Exception)
                        { }
                    }

                    // The roll-up runs children before parents: 120 to 150 feed 100, 210 to 260
                    // feed 200, 100 and 200 feed 300, 410 and 420 feed 400, and 400 and 500 feed
                    // 600.
                    SetSummary("'121','122','123'", "120"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'131','132','133','134','135'", "130"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'141','142'", "140"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'151','152'", "150"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Row 100 takes row 110 directly, since row 110 has no SetSummary call of its
                    // own.
                    SetSummary("'110','120','130','140','150'", "100"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Row 210 takes five leaf rows.
                    SetSummary("'211','212','213','214','215'", "210"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'221','222'", "220"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'231','232'", "230"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'251','252','253'", "250"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Row 200 takes rows 240 and 260 straight from their fetches, since neither
                    // has a SetSummary call.
                    SetSummary("'210','220','230','240','250','260'", "200"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Row 300 combines rows 100 and 200 once both are filled.
                    SetSummary("'100','200'", "300"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Row 410 takes eight leaf rows.
                    SetSummary("'411','412','413','414','415','416','417','418'", "410"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    SetSummary("'421','422','423','424','425','426','427'", "420"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Row 400 combines rows 410 and 420.
                    SetSummary("'410','420'", "400"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Row 500 takes the seven leaf rows 511 to 517.
                    SetSummary("'511','512','513','514','515','516','517'", "500"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // Row 600 combines rows 400 and 500 after both are filled.
                    SetSummary("'400','500'", "600"
                        , ref dt_ITEM);

                    Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                    // The second is133 layout returns here.
                    return ds_BalanceSheet;
                }
            }
            else
            {
                // The final path handles decision "48" without is133. It fetches leaf rows with
                // literal codes and builds every heading with SetSummary.
                if (ds_BalanceSheet.Tables["THIS"] == null || ds_BalanceSheet.Tables["ITEM"] == null)
                    return null;

                // dt_ACCDETAIL is the "001" table here as well.
                DataTable dt_ACCDETAIL = null;
                if (Utils.BaseSingleton<GlobalData>.Instance.data.decision == "48")
                    dt_ACCDETAIL = ds_BalanceSheet.Tables["001"];

                // Each row runs inside its own try block, so an exception on one row does not stop
                // the others.
                foreach (DataRow item in dt_ITEM.Rows)
                {
                    try
                    {
                        isTotal = false;
                        isHeader = false;
                        isPlus = true;
                        strITEM_NM_NO = item["ITEM_NM_NO"].ToString();

                        switch (strITEM_NM_NO)
                        {
                            // Rows 001 to 004 set isPlus false, so the post-switch block neither
                            // writes the fetched amount nor adds it to dItem.
                            case "001": //(1) 유동자산
                                sql = "ACC_CD IN ('001')";
                                isPlus = false;
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "001";
                                    item["Formular"] = "차변";
                                }
                                break;
                            case "002": //(2) 비유동자산
                                sql = "ACC_CD IN ('002')";
                                isPlus = false;
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "002";
                                    item["Formular"] = "차변";
                                }
                                break;
                            case "003": //(3) 유동부채
                                sql = "ACC_CD IN ('003')";
                                isPlus = false;
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "003";
                                    item["Formular"] = "차변";
                                }
                                break;
                            case "004": //(4) 비유동부채
                                sql = "ACC_CD IN ('004')";
                                isPlus = false;
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "004";
                                    item["Formular"] = "차변";
                                }
                                break;
                            // Row 007 reads 11221 as debit minus credit.
                            case "007":
                                sql = "ACC_CD IN ('11221')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                                // Slot 3 is copied into slot 1, so the this-year column shows the
                                // this-year USD amount. Slots 0 and 2 are left as fetched.
                                dSUMMMARY[1] = dSUMMMARY[3];

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "007";
                                    item["Formular"] = "차변";
                                }
                                break;
                            case "110":
                                // Row 110 reads three accounts as debit minus credit.
                                sql = "ACC_CD IN ('111','112','1211')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "111, 112, 1211";
                                    item["Formular"] = "차변 - 대변";
                                }
                                break;
                            case "121":
                                // Row 121 reads 1212 as debit minus credit.
                                sql = "ACC_CD IN ('1212')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "1212";
                                    item["Formular"] = "차변 - 대변";
                                }
                                break;
                            case "129":
                                // Row 129 reads 1591 and holds it at or below zero.
                                sql = "ACC_CD = '1591'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "1591";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "131":
                                // Row 131 takes the 1311 prefix from the detail table as a debit
                                // total.
                                sql = "ACC like '1311%'";
                                dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_DR_SUM, _statements);

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "1311";
                                    item["Formular"] = "차변합계";
                                }
                                break;
                            case "132":
                                // Row 132 takes the 331 prefix from the detail table. Row 312
                                // reads the narrower 3311 prefix on the credit side.
                                sql = "ACC like '331%'";
                                dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_DR_SUM, _statements);

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "1311";
                                    item["Formular"] = "차변합계";
                                }
                                break;
                            case "138":
                                // Row 138 takes the debit total of eleven accounts.
                                sql = "ACC_CD IN ('334', '3381', '3382', '3383', '3384','3386','3387','3389','33881','13882','13883')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "139";
                                    item["Formular"] = "대변 - 차변";
                                }
                                break;
                            case "139":
                                // Row 139 matches ACC 15921 exactly in the detail table and holds
                                // it at or below zero.
                                sql = "ACC = '15921'";
                                dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "15921";
                                    item["Formular"] = "대변 - 차변";
                                }
                                break;
                            case "141":
                                // Row 141 lists six accounts and leaves out 151.
                                sql = "ACC_CD IN ( '152','153','154','155','156','157')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = " 152,153,154,155,156,157";
                                    item["Formular"] = "차변 - 대변";
                                }
                                break;
                            case "149":
                                // Row 149 reads 1593 and holds it at or below zero.
                                sql = "ACC_CD = '1593'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "1593";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "151":
                                // Row 151 reads 133 as debit minus credit.
                                sql = "ACC_CD = '133'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "133";
                                    item["Formular"] = "차변 - 대변";
                                }
                                break;
                            case "152":
                                // Row 152 takes the debit total of 333.
                                sql = "ACC_CD = '333'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_SUM, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "133";
                                    item["Formular"] = "차변 - 대변";
                                }
                                break;
                            case "157":
                                // Row 157 reads 171 as debit minus credit.
                                sql = "ACC_CD IN ('171')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "171";
                                    item["Formular"] = "차변 - 대변";
                                }
                                break;
                            case "158":
                                // Row 158 groups four accounts as debit minus credit.
                                sql = "ACC_CD IN ('1381','141','142','13881')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "1381,141,142,13881";
                                    item["Formular"] = "차변 - 대변";
                                }
                                break;
                            case "211":
                                // Row 211 reads account 211 as debit minus credit.
                                sql = "ACC_CD = '211'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "211";
                                    item["Formular"] = "대변 - 차변";
                                }
                                break;
                            case "212":
                                // Row 212 reads three accounts as credit minus debit and holds the
                                // result at or below zero.
                                sql = "ACC_CD IN ('2141','2142','2143')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = " 2141,2142,2143";
                                    item["Formular"] = "- 대변";
                                    item["Remark"] = "(임시 삭제 코드)133에서 136을 가져오기 때문에 (당장 필요없다고 차 후에 하기로함)";
                                }
                                break;
                            case "213":
                                // Row 213 reads 241 as debit minus credit.
                                sql = "ACC_CD = '241'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "241";
                                    item["Formular"] = "차변";
                                }
                                break;
                            // Row 220 sets isTotal, which clears the sums and leaves the row
                            // unwritten in the loop. SetSummary later fills it from rows 221 and
                            // 222.
                            case "220":
                                isTotal = true;
                                break;
                            case "221":
                                // Row 221 reads 217 as debit minus credit.
                                sql = "ACC_CD = '217'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                if (bRemark)
                                {
                                    item["ACCs"] = "217";
                                    item["Formular"] = "차변합계";
                                }
                                break;
                            case "222":
                                // Row 222 holds 2147 at or below zero.
                                sql = "ACC_CD = '2147'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "2147";
                                    item["Formular"] = "차변 - 대변";
                                }
                                break;
                            case "231":
                                // Row 231 reads 221 as debit minus credit.
                                sql = "ACC_CD = '221'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "221";
                                    item["Formular"] = "대변 - 차변";
                                }
                                break;
                            case "239":
                                // Row 239 holds 229 at or below zero.
                                sql = "ACC_CD = '229'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "229";
                                    item["Formular"] = "대변 - 차변";
                                }
                                break;
                            case "241":
                                // Row 241 uses TYPE_DR_CR_BAL for 1312 and 33882.
                                sql = "ACC_CD IN('1312','33882')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR_BAL, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = " 1312, 33882";
                                    item["Formular"] = "차변";
                                }
                                break;
                            case "248":
                                // Row 248 reads 242 and 244 as debit minus credit.
                                sql = "ACC_CD IN ('242','244')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "242,244";
                                    item["Formular"] = "차변";
                                }
                                break;
                            case "249":
                                // Row 249 holds 15922 at or below zero.
                                sql = "ACC_CD IN ('15922')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "15922";
                                    item["Formular"] = "-대변";
                                }
                                break;
                            case "311":
                                // Row 311 matches ACC 311 and 315 in the detail table with
                                // TYPE_CR_TOTAL, the only use of that type in this method.
                                sql = "ACC IN ('311','315')";
                                dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_CR_TOTAL, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "311,315";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "312":
                                // Row 312 reads the 3311 prefix on the credit side.
                                sql = "ACC LIKE '3311%'";
                                dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "3311";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "313":
                                // Row 313 reads codes starting with 131 on the credit side. This
                                // is broader than row 131's 1311 prefix.
                                sql = "ACC like ('131%')";
                                dSUMMMARY = GetMoney(dt_ACCDETAIL, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "131";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "314":
                                // Row 314 takes the credit total of 333.
                                sql = "ACC_CD = '333'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "333";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "315":
                                // Row 315 takes the credit total of 334.
                                sql = "ACC_CD = '334'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "334";
                                    item["Formular"] = "대변 - 차변";
                                }
                                break;
                            case "316":
                                // Row 316 reads 335 as credit minus debit.
                                sql = "ACC_CD = '335'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "335";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "318":
                                // Row 318 takes the credit total of eight accounts.
                                sql = "ACC_CD IN ('3381','3382','3383','3384','3386','3389','33881','13882')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_SUM, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "3381,3382,3383,3384,3386,3389, 33881,13882";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "323":
                                // Row 323 reads 353 as credit minus debit.
                                sql = "ACC_CD = '353'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "353";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "327":
                                // Row 327 reads 171 as credit minus debit.
                                sql = "ACC_CD = '171'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "171";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "328":
                                // Row 328 reads 33871 as credit minus debit.
                                sql = "ACC_CD = '33871'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "33871";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "329":
                                // Row 329 reads 3521 as credit minus debit.
                                sql = "ACC_CD = '3521'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "3521";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "331":
                                // Row 331 reads four accounts as credit minus debit and subtracts
                                // 34132 read as debit minus credit. Example: 900 less 100 leaves
                                // 800.
                                sql = "ACC_CD IN('3411','3412','34131','34133')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);

                                sqlSub = "ACC_CD ='34132'";
                                dDeduct = GetMoney(dt_THIS, sqlSub, ACC_TYPE.TYPE_DR_CR, _statements);
                                dSUMMMARY[0] -= dDeduct[0];
                                dSUMMMARY[1] -= dDeduct[1];
                                dSUMMMARY[2] -= dDeduct[2];
                                dSUMMMARY[3] -= dDeduct[3];
                                break;
                            case "332":
                                // Row 332 reads 351 as credit minus debit.
                                sql = "ACC_CD IN ('351')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "351";
                                    item["Formular"] = "대변";
                                    item["Remark"] = "임시 삭제 코드.317에서 336을 가져오기 때문에 (당장 필요없다고 차 후에 하기로함)";
                                }
                                break;
                            case "334":
                                // Row 334 reads 33872 as credit minus debit.
                                sql = "ACC_CD IN ('33872')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "33872";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "336":
                                // Row 336 reads 356 as credit minus debit.
                                sql = "ACC_CD = '356'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "356";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "338":
                                // Row 338 uses TYPE_CR_BAL over four accounts, the only use of
                                // that type in this method.
                                sql = "ACC_CD IN('3312','33882','13883','3414')";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_BAL, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "3312,33882,13883,3414";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "339":
                                // Row 339 reads 3522 as credit minus debit.
                                sql = "ACC_CD = '3522'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "3522";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "411":
                                // Rows 411 to 413 read one account each as credit minus debit.
                                sql = "ACC_CD = '4111'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "4111";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "412":
                                sql = "ACC_CD = '4112'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "4112";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "413":
                                sql = "ACC_CD = '4118'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "4118";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "414":
                                // Row 414 reads 419 as debit minus credit and holds it at or below
                                // zero.
                                sql = "ACC_CD = '419'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                if (dSUMMMARY[0] > 0) dSUMMMARY[0] = -dSUMMMARY[0];
                                if (dSUMMMARY[1] > 0) dSUMMMARY[1] = -dSUMMMARY[1];
                                if (dSUMMMARY[2] > 0) dSUMMMARY[2] = -dSUMMMARY[2];
                                if (dSUMMMARY[3] > 0) dSUMMMARY[3] = -dSUMMMARY[3];

                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "419";
                                    item["Formular"] = "차변";
                                }
                                break;
                            case "415":
                                // Row 415 uses the same all-zero fallback as in the is133 layouts.
                                sql = "ACC_CD = '413'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (dSUMMMARY[0] == 0 && dSUMMMARY[1] == 0 && dSUMMMARY[2] == 0 && dSUMMMARY[3] == 0)
                                    dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_DR_CR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "413";
                                    item["Formular"] = "대변 ";
                                }
                                break;
                            case "416":
                                // Row 416 reads 418 as credit minus debit.
                                sql = "ACC_CD = '418'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "418";
                                    item["Formular"] = "대변";
                                }
                                break;
                            case "417":
                                // Row 417 matches the code 421 exactly.
                                sql = "ACC_CD like '421'";
                                dSUMMMARY = GetMoney(dt_THIS, sql, ACC_TYPE.TYPE_CR_DR, _statements);
                                if (bRemark)
                                {
                                    item["ACC_CDs"] = "421";
                                    item["Formular"] = "대변";
                                }
                                break;
                            default:
                                break;
                        }

                        // Only row 220 sets isTotal and no row sets isHeader, so this block mostly
                        // runs the leaf arm.
                        if (isTotal)
                        {
                            dHeader[0] = 0;
                            dHeader[1] = 0;
                            dHeader[2] = 0;
                            dHeader[3] = 0;
                            dItem[0] = 0;
                            dItem[1] = 0;
                            dItem[2] = 0;
                            dItem[3] = 0;
                        }
                        else if (isHeader)
                        {
                            dHeader[0] += dItem[0];
                            dHeader[1] += dItem[1];
                            dHeader[2] += dItem[2];
                            dHeader[3] += dItem[3];

                            dItem[0] = 0;
                            dItem[1] = 0;
                            dItem[2] = 0;
                            dItem[3] = 0;
                        }
                        else if (isPlus)
                        {
                            // Leaf rows are written here. Headings matching no case are written as
                            // zeros until SetSummary fills them.
                            item[dr] = dSUMMMARY[1];
                            item[ds] = dSUMMMARY[0];
                            item[dt] = dSUMMMARY[3];
                            item[dv] = dSUMMMARY[2];

                            dItem[0] += dSUMMMARY[0];
                            dItem[1] += dSUMMMARY[1];
                            dItem[2] += dSUMMMARY[2];
                            dItem[3] += dSUMMMARY[3];
                        }

                        // Zeroing runs only when the row finished without an exception.
                        dSUMMMARY[0] = 0;
                        dSUMMMARY[1] = 0;
                        dSUMMMARY[2] = 0;
                        dSUMMMARY[3] = 0;
                    }
                    catch (Exception)
                    { }
                }

                // The roll-up builds the subsection rows first, then rows 100 and 200 from them,
                // row 250 from 100 and 200, row 300 from 310 and 330, and row 440 from 300 and
                // 400.
                SetSummary("'121','129'", "120"
                          , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                // Row 130 takes rows 131, 132, 138 and 139.
                SetSummary("'131','132','138','139'", "130"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                SetSummary("'141','149'", "140"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                SetSummary("'151','152','157','158'", "150"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                // Row 210 takes rows 211, 212 and 213.
                SetSummary("'211','212','213'", "210"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                SetSummary("'221','222'", "220"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                SetSummary("'231','239'", "230"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                // Row 240 takes rows 241, 248 and 249.
                SetSummary("'241','248','249'", "240"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                // Row 310 takes eleven leaf rows.
                SetSummary("'311','312','313','314','315','316','318','323','327','328','329'", "310"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                // Row 330 takes six leaf rows.
                SetSummary("'331','332','334','336','338','339'", "330"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                SetSummary("'410','411','412','413','414','415','416','417'", "400"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                // Row 100 takes row 110 directly, along with the four subsection rows filled
                // above.
                SetSummary("'110','120','130','140','150'", "100"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                // Row 200 combines the four subsection rows 210 to 240.
                SetSummary("'210','220','230','240'", "200"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                // Row 250 combines rows 100 and 200 only after the two calls before it have built
                // them.
                SetSummary("'100','200'", "250"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                // Row 300 combines rows 310 and 330.
                SetSummary("'310','330'", "300"
                    , ref dt_ITEM);

                Reset(dTHISYEARMONEY, dTHISYEARMONEY_USD, dLASTYEARMONEY, dLASTYEARMONEY_USD);
                // Row 440 is the last roll-up and needs rows 300 and 400 filled first.
                SetSummary("'300','400'", "440"
                    , ref dt_ITEM);

                // The final path returns the same DataSet with ITEM updated.
                return ds_BalanceSheet;
            }
        }
    }
}
