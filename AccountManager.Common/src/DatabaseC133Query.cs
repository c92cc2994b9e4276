/*
 * Builds ordered lists of SQL statements that copy one company's data from the schema
 * am_<companyCD> into the schema am_c133_<companyCD>, with the company code pasted into every
 * schema name. getStartC133Date gives a yyyyMMdd cutoff string, and the voucher and re-conversion
 * builders take a string of that shape as startC133YMD to split rows into those dated before it
 * and those dated on or after it. The basic-data, voucher and fixed-asset builders only insert
 * into the target. getQueryConvertC133Again first deletes the target's pre-cutoff rows and then
 * copies them again. Nothing here runs SQL: each method returns plain strings, and the order of
 * entries in a list matters when they are run.
 */
using System.Collections.Generic;
namespace AccountManager
{
    /// <summary>
    /// Holds only static builders and no fields, so the methods share nothing but the companyCD and
    /// cutoff strings the caller passes to each of them.
    /// </summary>
    public class DatabaseC133Query
    {
        /// <summary>
        /// Returns a six-character year-month string. The two listed codes and the default branch
        /// all assign the same literal, so every companyCD gets one value. That includes null,
        /// because a C# switch on a null string goes to default. No other method in this class
        /// calls it.
        /// </summary>
        public static string getFinalYearMonth(string companyCD)
        {
            // The default branch always assigns, so this initial value is overwritten on every
            // path through the switch.
            string FinalYearMonth = "201612";
            switch(companyCD)
            {
                // These cases repeat the default literal instead of relying on it. If only the
                // default is edited, these two codes keep the old value.
                case "1504" : FinalYearMonth = "201612"; break;
                case "1577" : FinalYearMonth = "201612"; break;
                default: FinalYearMonth = "201612"; break;
            }
            // Returns the value assigned by whichever branch matched.
            return FinalYearMonth;
        }
        /// <summary>
        /// Returns an eight-character yyyyMMdd cutoff, the same shape the later builders expect for
        /// startC133YMD. getQueryConvertC133Again takes the first six characters of that string, so
        /// any new literal needs at least six characters or Substring throws
        /// ArgumentOutOfRangeException. The switch has the same structure as getFinalYearMonth, and
        /// null again goes to default.
        /// </summary>
        public static string getStartC133Date(string companyCD)
        {
            // The default branch always replaces this initial value.
            string StartC133YMD = "20170101";
            switch(companyCD)
            {
                // Each case repeats the default literal, so editing only the default would leave
                // these codes on the old cutoff.
                case "1504" : StartC133YMD = "20170101"; break;
                case "1577" : StartC133YMD = "20170101"; break;
                default: StartC133YMD = "20170101"; break;
            }
            // Returns the cutoff chosen by the switch.
            return StartC133YMD;
        }
        /// <summary>
        /// Copies each listed table from am_&lt;code&gt; to am_c133_&lt;code&gt; in full, with no
        /// date or state filter. INSERT ... SELECT * matches columns by position, so each target
        /// table must have the same column count and order as its source. The target is not cleared
        /// first: running this list twice, or against a target that already holds the rows, inserts
        /// them again or fails on a unique key. For a code "X" an entry reads INSERT INTO
        /// `am_c133_X`.`address` SELECT * FROM `am_X`.`address`. A null companyCD concatenates as
        /// empty, which gives the schemas am_c133_ and am_.
        /// </summary>
        public static List<string> getQueryCopyBasicData(string companyCD)
        {
            // Unlike the entries of the other lists, these have no trailing semicolon, so joining
            // them into one batch string would need separators added.
            return new List<string>() 
            {
                #region 기본정보 Copy
                "INSERT INTO `am_c133_"+companyCD+"`.`accgroup_info` SELECT * FROM `am_"+companyCD+"`.`accgroup_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`address` SELECT * FROM `am_"+companyCD+"`.`address`",
                "INSERT INTO `am_c133_"+companyCD+"`.`bank_info` SELECT * FROM `am_"+companyCD+"`.`bank_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`before_states` SELECT * FROM `am_"+companyCD+"`.`before_states`",
                "INSERT INTO `am_c133_"+companyCD+"`.`before_states_bank` SELECT * FROM `am_"+companyCD+"`.`before_states_bank`",
                "INSERT INTO `am_c133_"+companyCD+"`.`before_states_customer` SELECT * FROM `am_"+companyCD+"`.`before_states_customer`",
                "INSERT INTO `am_c133_"+companyCD+"`.`bill_info` SELECT * FROM `am_"+companyCD+"`.`bill_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`bill_kind` SELECT * FROM `am_"+companyCD+"`.`bill_kind`",
                "INSERT INTO `am_c133_"+companyCD+"`.`bill_loss` SELECT * FROM `am_"+companyCD+"`.`bill_loss`",
                "INSERT INTO `am_c133_"+companyCD+"`.`bill_release` SELECT * FROM `am_"+companyCD+"`.`bill_release`",
                "INSERT INTO `am_c133_"+companyCD+"`.`billdetail_info` SELECT * FROM `am_"+companyCD+"`.`billdetail_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`billreport_info` SELECT * FROM `am_"+companyCD+"`.`billreport_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`cdgen_info` SELECT * FROM `am_"+companyCD+"`.`cdgen_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`cfitem_info` SELECT * FROM `am_"+companyCD+"`.`cfitem_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`chitnomanager` SELECT * FROM `am_"+companyCD+"`.`chitnomanager`",
                "INSERT INTO `am_c133_"+companyCD+"`.`codedesc_info` SELECT * FROM `am_"+companyCD+"`.`codedesc_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`company_info` SELECT * FROM `am_"+companyCD+"`.`company_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`company_salary_info` SELECT * FROM `am_"+companyCD+"`.`company_salary_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`cultures` SELECT * FROM `am_"+companyCD+"`.`cultures`",
                "INSERT INTO `am_c133_"+companyCD+"`.`customer_category` SELECT * FROM `am_"+companyCD+"`.`customer_category`",
                "INSERT INTO `am_c133_"+companyCD+"`.`customer_info` SELECT * FROM `am_"+companyCD+"`.`customer_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`department_info` SELECT * FROM `am_"+companyCD+"`.`department_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`employee_info` SELECT * FROM `am_"+companyCD+"`.`employee_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`employee_salary_info` SELECT * FROM `am_"+companyCD+"`.`employee_salary_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`geneacc_info` SELECT * FROM `am_"+companyCD+"`.`geneacc_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`genechit_info` SELECT * FROM `am_"+companyCD+"`.`genechit_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`itemsinfo` SELECT * FROM `am_"+companyCD+"`.`itemsinfo`",
                "INSERT INTO `am_c133_"+companyCD+"`.`management_info` SELECT * FROM `am_"+companyCD+"`.`management_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`otheracc_info` SELECT * FROM `am_"+companyCD+"`.`otheracc_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`otherchit_info` SELECT * FROM `am_"+companyCD+"`.`otherchit_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`product_amout_hist` SELECT * FROM `am_"+companyCD+"`.`product_amout_hist`",
                "INSERT INTO `am_c133_"+companyCD+"`.`product_basic_rate` SELECT * FROM `am_"+companyCD+"`.`product_basic_rate`",
                "INSERT INTO `am_c133_"+companyCD+"`.`product_cost` SELECT * FROM `am_"+companyCD+"`.`product_cost`",
                "INSERT INTO `am_c133_"+companyCD+"`.`product_info` SELECT * FROM `am_"+companyCD+"`.`product_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`productcost_acc` SELECT * FROM `am_"+companyCD+"`.`productcost_acc`",
                "INSERT INTO `am_c133_"+companyCD+"`.`productcost_mng` SELECT * FROM `am_"+companyCD+"`.`productcost_mng`",
                "INSERT INTO `am_c133_"+companyCD+"`.`production_bom` SELECT * FROM `am_"+companyCD+"`.`production_bom`",
                "INSERT INTO `am_c133_"+companyCD+"`.`production_bom_delete` SELECT * FROM `am_"+companyCD+"`.`production_bom_delete`",
                "INSERT INTO `am_c133_"+companyCD+"`.`productkind_info` SELECT * FROM `am_"+companyCD+"`.`productkind_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`productstandard_info` SELECT * FROM `am_"+companyCD+"`.`productstandard_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`productunit_info` SELECT * FROM `am_"+companyCD+"`.`productunit_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`sellbuyacc_info` SELECT * FROM `am_"+companyCD+"`.`sellbuyacc_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`sellbuychit_info` SELECT * FROM `am_"+companyCD+"`.`sellbuychit_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`store_info` SELECT * FROM `am_"+companyCD+"`.`store_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`store_info_delete` SELECT * FROM `am_"+companyCD+"`.`store_info_delete`",
                "INSERT INTO `am_c133_"+companyCD+"`.`store_kind_info` SELECT * FROM `am_"+companyCD+"`.`store_kind_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`user_info` SELECT * FROM `am_"+companyCD+"`.`user_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`user_setting_info` SELECT * FROM `am_"+companyCD+"`.`user_setting_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`vat_info` SELECT * FROM `am_"+companyCD+"`.`vat_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`warehouse_info` SELECT * FROM `am_"+companyCD+"`.`warehouse_info`",
                "INSERT INTO `am_c133_"+companyCD+"`.`warehouse_info_delete` SELECT * FROM `am_"+companyCD+"`.`warehouse_info_delete`",
                "INSERT INTO `am_c133_"+companyCD+"`.`transfer_history` SELECT * FROM `am_"+companyCD+"`.`transfer_history`",
                "INSERT INTO `am_c133_"+companyCD+"`.`inquiry_transaction_type` SELECT * FROM `am_"+companyCD+"`.`inquiry_transaction_type`",
                "INSERT INTO `am_c133_"+companyCD+"`.`inquiry_history` SELECT * FROM `am_"+companyCD+"`.`inquiry_history`",
                "INSERT INTO `am_c133_"+companyCD+"`.`customer_bankaccount` SELECT * FROM `am_"+companyCD+"`.`customer_bankaccount`",
                "INSERT INTO `am_c133_"+companyCD+"`.`balance_history` SELECT * FROM `am_"+companyCD+"`.`balance_history`"
                #endregion
            };
        }
        /// <summary>
        /// Copies vouchers (chitinfo) and their child tables in two passes split on startC133YMD.
        /// The first pass takes headers dated on or after the cutoff whose INPUT_TYPE is not '1'; a
        /// NULL INPUT_TYPE also fails that test under SQL three-valued logic. The second pass takes
        /// every header dated before the cutoff, whatever its INPUT_TYPE. Each child table is
        /// filtered through the source chitinfo with the same condition as its parent, so each
        /// copied child set matches the copied headers. Example: a header dated the day before the
        /// cutoff with INPUT_TYPE '1' is copied in the second pass, while one dated on the cutoff
        /// with INPUT_TYPE '1' is never copied.
        /// </summary>
        public static List<string> getQueryCopyVoucher(string companyCD, string startC133YMD)
        {
            // The change-store and inventory tables are copied whole, with no cutoff. The trailing
            // UPDATEs touch only the target schema, so they must stay after every INSERT; a row
            // inserted after them would keep the isdel value it had in the source. Their
            // subqueries match on debit and credit, not on isdel, so marking chitdetailinfo last
            // does not hide rows from the earlier updates. inventory_stock is reached through
            // inventory_input and inventory_output by in_out_cd. LIKE '00%' matches values whose
            // first two characters are zeros, such as "0012" but not "0100".
            return new List<string>() 
            {
                #region 증빙데이터 Copy
                "INSERT INTO `am_c133_"+companyCD+"`.`chitinfo` SELECT * FROM `am_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD >= '"+startC133YMD+"' AND INPUT_TYPE <> '1';",
                "INSERT INTO `am_c133_"+companyCD+"`.`chitdetailinfo` SELECT * FROM `am_"+companyCD+"`.`chitdetailinfo` WHERE CHIT_CD IN (SELECT CHIT_CD FROM `am_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD >= '"+startC133YMD+"' AND INPUT_TYPE <>'1');",
                "INSERT INTO `am_c133_"+companyCD+"`.`chitdescriptioninfo` SELECT * FROM `am_"+companyCD+"`.`chitdescriptioninfo` WHERE CHIT_CD IN(SELECT CHIT_CD FROM `am_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD >= '"+startC133YMD+"' AND INPUT_TYPE <> '1');",
                @"INSERT INTO `am_c133_"+companyCD+@"`.`chitdetaildescriptioninfo` SELECT * FROM am_"+companyCD+@".chitdetaildescriptioninfo WHERE CHITDETAIL_CD IN
                    (SELECT CHITDETAIL_CD FROM am_"+companyCD+@".chitdetailinfo WHERE CHIT_CD IN (SELECT CHIT_CD from am_"+companyCD+@".chitinfo  WHERE INPUT_TYPE <> '1' AND CHIT_YMD >= '"+startC133YMD+"')) ;",
                "INSERT INTO `am_c133_"+companyCD+"`.`chitinfo` SELECT * FROM `am_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD < '"+startC133YMD+"';",
                "INSERT INTO `am_c133_"+companyCD+"`.`chitdetailinfo` SELECT * FROM `am_"+companyCD+"`.`chitdetailinfo` WHERE CHIT_CD IN (SELECT CHIT_CD FROM `am_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD < '"+startC133YMD+"');",
                "INSERT INTO `am_c133_"+companyCD+"`.`chitdescriptioninfo` SELECT * FROM `am_"+companyCD+"`.`chitdescriptioninfo` WHERE CHIT_CD IN(SELECT CHIT_CD FROM `am_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD < '"+startC133YMD+"');",
                @"INSERT INTO `am_c133_"+companyCD+@"`.`chitdetaildescriptioninfo` SELECT * FROM am_"+companyCD+@".chitdetaildescriptioninfo WHERE CHITDETAIL_CD IN
                    (SELECT CHITDETAIL_CD FROM am_"+companyCD+@".chitdetailinfo WHERE CHIT_CD IN (SELECT CHIT_CD from am_"+companyCD+@".chitinfo  WHERE CHIT_YMD < '"+startC133YMD+"')) ;",
                "INSERT INTO `am_c133_"+companyCD+"`.`change_store_info` SELECT * FROM `am_"+companyCD+"`.`change_store_info`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`change_store_detailinfo` SELECT * FROM `am_"+companyCD+"`.`change_store_detailinfo`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`change_store_descriptioninfo` SELECT * FROM `am_"+companyCD+"`.`change_store_descriptioninfo`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`change_store_detaildescriptioninfo` SELECT * FROM am_"+companyCD+".`change_store_detaildescriptioninfo`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_input` SELECT * FROM `am_"+companyCD+"`.`inventory_input`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_output` SELECT * FROM `am_"+companyCD+"`.`inventory_output`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_adjust` SELECT * FROM `am_"+companyCD+"`.`inventory_adjust`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_adjust_state` SELECT * FROM `am_"+companyCD+"`.`inventory_adjust_state`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_stock` SELECT * FROM `am_"+companyCD+"`.`inventory_stock`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_summary_product` SELECT * FROM `am_"+companyCD+"`.`inventory_summary_product`;",
                // 예외적인 전표 처리 - 00으로 시작하는 예외적인 전표 및 입출고 데이터와 전표설명을 처리한다.
                @"UPDATE `am_c133_"+companyCD+@"`.`inventory_stock` SET isdel = '1' WHERE in_out_cd in
                        (
 	                        select input_cd from `am_c133_"+companyCD+@"`.`inventory_input` where state_cd in (select chitdetail_cd from `am_c133_"+companyCD+@"`.`chitdetailinfo` where (debit like '00%' or credit like '00%'))
	                        union
	                        select output_cd from `am_c133_"+companyCD+@"`.`inventory_output` where state_cd in (select chitdetail_cd from `am_c133_"+companyCD+@"`.`chitdetailinfo` where (debit like '00%' or credit like '00%'))
                        );",
                @"UPDATE `am_c133_"+companyCD+@"`.`inventory_input` SET isdel = '1' WHERE state_cd in (select chitdetail_cd from `am_c133_"+companyCD+@"`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));",
                @"UPDATE `am_c133_"+companyCD+@"`.`inventory_output` set isdel = '1' WHERE state_cd in (select chitdetail_cd from `am_c133_"+companyCD+@"`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));",
                @"UPDATE `am_c133_"+companyCD+@"`.`chitdetaildescriptioninfo` set isdel = '1' WHERE chitdetail_cd in (select chitdetail_cd from `am_c133_"+companyCD+@"`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));",
                @"UPDATE `am_c133_"+companyCD+@"`.`chitdetailinfo` set isdel = '1' WHERE (debit like '00%' or credit like '00%' );"
                #endregion
            };
        }
        /// <summary>
        /// Copies the three fixed-asset tables whole, with no cutoff. The column-order and
        /// no-clearing rules of getQueryCopyBasicData apply here too. getQueryConvertC133Again
        /// later replaces only the pre-cutoff rows of fixedassets_info and monthlyfixedassets_info
        /// and never touches fixedassets_exception.
        /// </summary>
        public static List<string> getQueryCopyFixedAssets(string companyCD)
        {
            // Unlike the basic-data list, each entry here ends with a semicolon.
            return new List<string>() 
            {
                #region 고정자산 Copy
                "INSERT INTO `am_c133_"+companyCD+"`.`fixedassets_exception` SELECT * FROM `am_"+companyCD+"`.`fixedassets_exception`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`fixedassets_info` SELECT * FROM `am_"+companyCD+"`.`fixedassets_info`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`monthlyfixedassets_info` SELECT * FROM `am_"+companyCD+"`.`monthlyfixedassets_info`;"
                #endregion
            };
        }
        /// <summary>
        /// Rebuilds the pre-cutoff part of an existing target. It clears the opening-balance tables
        /// and both closing-month tables completely, removes pre-cutoff voucher, change-store,
        /// inventory and fixed-asset rows, then re-inserts the matching source rows. Target rows
        /// dated on or after the cutoff are kept, with one exception: inventory_input and
        /// inventory_output rows with STATE = 0 are deleted and re-copied whatever their date.
        /// Substring(0,6) turns a "yyyyMMdd" cutoff into "yyyyMM" for the CLOSE_YM comparisons. A
        /// cutoff shorter than six characters throws ArgumentOutOfRangeException, and a null one
        /// throws NullReferenceException, while the list is being built.
        /// </summary>
        public static List<string> getQueryConvertC133Again(string companyCD, string startC133YMD)
        {
            // Deletes run child before parent. inventory_stock goes before inventory_input and
            // inventory_output because its subquery reads their codes. The inventory deletes go
            // before the chitdetailinfo delete because they look up CHIT_YMD in chitdetailinfo.
            // The voucher tables follow the order chitdetaildescriptioninfo, chitdescriptioninfo,
            // chitdetailinfo, chitinfo. Moving a parent delete ahead of its children would leave
            // the children's subqueries empty and the child rows orphaned. The inserts then run
            // parent first, filtering through the source tables. The non-zero inventory inserts
            // use STATE IS NULL OR STATE <> 0: NULL <> 0 is not true in SQL, and leaving out STATE
            // = 0 stops rows inserted just above from being inserted twice.
            List<string> listResult = new List<string>() 
            {
                #region 기초이월,자료처리 자료 다시 C133이관하기
                "DELETE FROM `am_c133_" + companyCD + "`.`before_states` ;",
                "DELETE FROM `am_c133_" + companyCD + "`.`before_states_bank` ;",
                "DELETE FROM `am_c133_" + companyCD + "`.`before_states_customer`;",
                "DELETE FROM `am_c133_" + companyCD + "`.`inventory_summary_product` WHERE SUMMARY_YMD < '" + startC133YMD + "';",
                @"DELETE FROM `am_c133_"+companyCD+@"`.`inventory_stock` WHERE IN_OUT_CD IN
                                    (
	                                    SELECT INPUT_CD FROM `am_c133_"+companyCD+@"`.`inventory_input` WHERE STATE = 0
                                        UNION
                                        SELECT OUTPUT_CD FROM `am_c133_"+companyCD+@"`.`inventory_output` WHERE STATE = 0
                                    );",
                "DELETE FROM `am_c133_"+companyCD+"`.`inventory_input` WHERE STATE = 0;",
                "DELETE FROM `am_c133_"+companyCD+"`.`inventory_output` WHERE STATE = 0;",
                @"DELETE FROM `am_c133_"+companyCD+@"`.`inventory_stock` WHERE IN_OUT_CD IN
                                    (
	                                    SELECT INPUT_CD FROM `am_c133_"+companyCD+@"`.`inventory_input` WHERE STATE_CD IN (SELECT CHITDETAIL_CD FROM `am_c133_"+companyCD+@"`.`chitdetailinfo` WHERE CHIT_YMD < '"+startC133YMD+@"')
	                                    UNION
	                                    SELECT OUTPUT_CD FROM `am_c133_"+companyCD+@"`.`inventory_output` WHERE STATE_CD IN (SELECT CHITDETAIL_CD FROM `am_c133_"+companyCD+@"`.`chitdetailinfo` WHERE CHIT_YMD < '"+startC133YMD+@"')
                                    );",
                "DELETE FROM `am_c133_"+companyCD+"`.`inventory_input` WHERE STATE_CD IN (SELECT CHITDETAIL_CD FROM am_c133_"+companyCD+".chitdetailinfo WHERE CHIT_YMD < '"+startC133YMD+"');",
                "DELETE FROM `am_c133_"+companyCD+"`.`inventory_output` WHERE STATE_CD IN (SELECT CHITDETAIL_CD FROM am_c133_"+companyCD+".chitdetailinfo WHERE CHIT_YMD < '"+startC133YMD+"');",
                "DELETE FROM `am_c133_"+companyCD+"`.`inventory_adjust` WHERE ADJUST_YMD < '"+startC133YMD+"';",
                "DELETE FROM `am_c133_"+companyCD+"`.`fixedassets_info` WHERE USE_YMD < '"+startC133YMD+"';",
                "DELETE FROM `am_c133_"+companyCD+"`.`monthlyfixedassets_info` WHERE CLOSE_YM < '"+ startC133YMD.Substring(0,6) + "';",
                // 증빙자료
                @"DELETE FROM `am_c133_"+companyCD+@"`.`chitdetaildescriptioninfo` WHERE CHITDETAIL_CD IN
                    (SELECT CHITDETAIL_CD FROM am_c133_"+companyCD+@".chitdetailinfo WHERE CHIT_CD IN (SELECT CHIT_CD from am_c133_"+companyCD+@".chitinfo  WHERE CHIT_YMD < '"+startC133YMD+@"'));",
                "DELETE FROM `am_c133_"+companyCD+"`.`chitdescriptioninfo` WHERE CHIT_CD IN(SELECT CHIT_CD FROM `am_c133_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD < '"+startC133YMD+"');",
                "DELETE FROM `am_c133_"+companyCD+"`.`chitdetailinfo` WHERE CHIT_CD IN (SELECT CHIT_CD FROM `am_c133_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD < '"+startC133YMD+"');",
                "DELETE FROM `am_c133_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD < '"+startC133YMD+"';",

                // 대체전표 삭제
                @"DELETE FROM `am_c133_"+companyCD+@"`.`change_store_detaildescriptioninfo` WHERE CHANGE_STORE_DETAIL_CD IN
                    (SELECT CHANGE_STORE_DETAIL_CD FROM am_c133_"+companyCD+@".change_store_detailinfo WHERE CHANGE_STORE_CD IN (SELECT CHANGE_STORE_CD from am_c133_"+companyCD+@".change_store_info  WHERE CHANGE_STORE_YMD < '"+startC133YMD+"'));",
                "DELETE FROM `am_c133_"+companyCD+"`.`change_store_descriptioninfo` WHERE CHANGE_STORE_CD IN(SELECT CHANGE_STORE_CD FROM `am_c133_"+companyCD+"`.`change_store_info` WHERE CHANGE_STORE_YMD < '"+startC133YMD+"');",
                "DELETE FROM `am_c133_"+companyCD+"`.`change_store_detailinfo` WHERE CHANGE_STORE_CD IN (SELECT CHANGE_STORE_CD FROM `am_c133_"+companyCD+"`.`change_store_info` WHERE CHANGE_STORE_YMD < '"+startC133YMD+"');",
                "DELETE FROM `am_c133_"+companyCD+"`.`change_store_info` WHERE CHANGE_STORE_YMD < '"+startC133YMD+"';",

                // 결산내역 삭제
                "DELETE FROM `am_c133_"+companyCD+"`.`closingmonth_detail`;",
                "DELETE FROM `am_c133_"+companyCD+"`.`closingmonth_info`;",

                // 기초이월,자료처리 자료 C133 이관
                "INSERT INTO `am_c133_"+companyCD+"`.`before_states` SELECT * FROM `am_"+companyCD+"`.`before_states`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`before_states_bank` SELECT * FROM `am_"+companyCD+"`.`before_states_bank`;",
                "INSERT INTO `am_c133_"+companyCD+"`.`before_states_customer` SELECT * FROM `am_"+companyCD+"`.`before_states_customer`;",

                // 증빙데이터 이관
                "INSERT INTO `am_c133_"+companyCD+"`.`chitinfo` SELECT * FROM `am_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD < '"+startC133YMD+"';",
                "INSERT INTO `am_c133_"+companyCD+"`.`chitdetailinfo` SELECT * FROM `am_"+companyCD+"`.`chitdetailinfo` WHERE CHIT_CD IN (SELECT CHIT_CD FROM `am_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD < '"+startC133YMD+"');",
                "INSERT INTO `am_c133_"+companyCD+"`.`chitdescriptioninfo` SELECT * FROM `am_"+companyCD+"`.`chitdescriptioninfo` WHERE CHIT_CD IN(SELECT CHIT_CD FROM `am_"+companyCD+"`.`chitinfo` WHERE CHIT_YMD < '"+startC133YMD+"');",
                @"INSERT INTO `am_c133_"+companyCD+@"`.`chitdetaildescriptioninfo` SELECT * FROM am_"+companyCD+@".chitdetaildescriptioninfo WHERE CHITDETAIL_CD IN
                    (SELECT CHITDETAIL_CD FROM am_"+companyCD+@".chitdetailinfo WHERE CHIT_CD IN (SELECT CHIT_CD FROM am_"+companyCD+@".chitinfo  WHERE CHIT_YMD < '"+startC133YMD+@"'));",

                // 대체전표 이관
                "INSERT INTO `am_c133_"+companyCD+"`.`change_store_info` SELECT * FROM `am_"+companyCD+"`.`change_store_info` WHERE CHANGE_STORE_YMD < '"+startC133YMD+"';",
                "INSERT INTO `am_c133_"+companyCD+"`.`change_store_detailinfo` SELECT * FROM `am_"+companyCD+"`.`change_store_detailinfo` WHERE CHANGE_STORE_CD IN (SELECT CHANGE_STORE_CD FROM `am_"+companyCD+"`.`change_store_info` WHERE CHANGE_STORE_YMD < '"+startC133YMD+"');",
                "INSERT INTO `am_c133_"+companyCD+"`.`change_store_descriptioninfo` SELECT * FROM `am_"+companyCD+"`.`change_store_descriptioninfo` WHERE CHANGE_STORE_CD IN(SELECT CHANGE_STORE_CD FROM `am_"+companyCD+"`.`change_store_info` WHERE CHANGE_STORE_YMD < '"+startC133YMD+"');",
                @"INSERT INTO `am_c133_"+companyCD+@"`.`change_store_detaildescriptioninfo` SELECT * FROM am_"+companyCD+@".change_store_detaildescriptioninfo WHERE CHANGE_STORE_DETAIL_CD IN
                    (SELECT CHANGE_STORE_DETAIL_CD FROM am_"+companyCD+@".change_store_detailinfo WHERE CHANGE_STORE_CD IN (SELECT CHANGE_STORE_CD FROM am_"+companyCD+@".change_store_info  WHERE CHANGE_STORE_YMD < '"+startC133YMD+@"'));",
 
                // 재고입출고 이관
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_input` SELECT * FROM `am_"+companyCD+"`.`inventory_input` WHERE STATE = 0;",
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_output` SELECT * FROM `am_"+companyCD+"`.`inventory_output` WHERE STATE = 0;",
                @"INSERT INTO `am_c133_"+companyCD+@"`.`inventory_stock` SELECT * FROM `am_"+companyCD+@"`.`inventory_stock` WHERE IN_OUT_CD IN
                                    (
	                                    SELECT INPUT_CD FROM `am_"+companyCD+@"`.`inventory_input` WHERE STATE = 0
                                        UNION
                                        SELECT OUTPUT_CD FROM `am_"+companyCD+@"`.`inventory_output` WHERE STATE = 0
                                    );",
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_input` SELECT * FROM `am_"+companyCD+"`.`inventory_input` WHERE (STATE IS NULL OR STATE <> 0) AND STATE_CD IN (SELECT CHITDETAIL_CD FROM am_"+companyCD+".chitdetailinfo WHERE CHIT_YMD < '"+startC133YMD+"');",
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_output` SELECT * FROM `am_"+companyCD+"`.`inventory_output` WHERE (STATE IS NULL OR STATE <> 0) AND STATE_CD IN (SELECT CHITDETAIL_CD FROM am_"+companyCD+".chitdetailinfo WHERE CHIT_YMD < '"+startC133YMD+"');",
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_adjust` SELECT * FROM `am_"+companyCD+"`.`inventory_adjust`  WHERE ADJUST_YMD < '"+startC133YMD+"';",
                @"INSERT INTO `am_c133_"+companyCD+@"`.`inventory_stock` SELECT * FROM `am_"+companyCD+@"`.`inventory_stock` WHERE IN_OUT_CD IN
                                    (
	                                    SELECT INPUT_CD FROM `am_"+companyCD+@"`.`inventory_input` WHERE (STATE IS NULL OR STATE <> 0) AND STATE_CD IN (SELECT CHITDETAIL_CD FROM `am_"+companyCD+@"`.`chitdetailinfo` WHERE CHIT_YMD < '"+startC133YMD+@"')
	                                    UNION
	                                    SELECT OUTPUT_CD FROM `am_"+companyCD+@"`.`inventory_output` WHERE (STATE IS NULL OR STATE <> 0) AND STATE_CD IN (SELECT CHITDETAIL_CD FROM `am_"+companyCD+@"`.`chitdetailinfo` WHERE CHIT_YMD < '"+startC133YMD+@"')
                                    );",
                "INSERT INTO `am_c133_"+companyCD+"`.`inventory_summary_product` SELECT * FROM `am_"+companyCD+"`.`inventory_summary_product` WHERE SUMMARY_YMD < '"+startC133YMD+"';",

                // 고정자산
                "INSERT INTO `am_c133_"+companyCD+"`.`fixedassets_info` SELECT * FROM `am_"+companyCD+"`.`fixedassets_info` WHERE USE_YMD < '"+startC133YMD+@"';",
                "INSERT INTO `am_c133_"+companyCD+"`.`monthlyfixedassets_info` SELECT * FROM `am_"+companyCD+"`.`monthlyfixedassets_info` WHERE CLOSE_YM < '"+startC133YMD.Substring(0,6)+@"';",

                // 예외적인 전표 처리 - 00으로 시작하는 예외적인 전표 및 입출고 데이터와 전표설명을 처리한다.
                @"UPDATE `am_c133_"+companyCD+@"`.`inventory_stock` SET isdel = '1' WHERE in_out_cd in
                        (
 	                        select input_cd from `am_c133_"+companyCD+@"`.`inventory_input` where state_cd in (select chitdetail_cd from `am_c133_"+companyCD+@"`.`chitdetailinfo` where (debit like '00%' or credit like '00%'))
	                        union
	                        select output_cd from `am_c133_"+companyCD+@"`.`inventory_output` where state_cd in (select chitdetail_cd from `am_c133_"+companyCD+@"`.`chitdetailinfo` where (debit like '00%' or credit like '00%'))
                        );",
                @"UPDATE `am_c133_"+companyCD+@"`.`inventory_input` SET isdel = '1' WHERE state_cd in (select chitdetail_cd from `am_c133_"+companyCD+@"`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));",
                @"UPDATE `am_c133_"+companyCD+@"`.`inventory_output` set isdel = '1' WHERE state_cd in (select chitdetail_cd from `am_c133_"+companyCD+@"`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));",
                @"UPDATE `am_c133_"+companyCD+@"`.`chitdetaildescriptioninfo` set isdel = '1' WHERE chitdetail_cd in (select chitdetail_cd from `am_c133_"+companyCD+@"`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));",
                @"UPDATE `am_c133_"+companyCD+@"`.`chitdetailinfo` set isdel = '1' WHERE (debit like '00%' or credit like '00%' );"
                #endregion
            };

            // The list repeats the isdel marking of getQueryCopyVoucher as its last step, because
            // the re-inserted rows arrive carrying the source's isdel values. Those UPDATEs must
            // remain at the end of the list.
            return listResult;
        }
    }
}
