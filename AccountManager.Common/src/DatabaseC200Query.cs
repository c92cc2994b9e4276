/*
 * Builds lists of SQL statement strings that copy one company's data from the schema `am_<code>`
 * into a parallel schema `am_c200_<code>`. Nothing here opens a connection or runs a query; the
 * caller executes each returned list in order. getQueryCopyBasicData, getQueryCopyVoucher and
 * getQueryCopyFixedAssets fill the target table by table. getQueryConvertC200Again first deletes
 * target rows that lie before a cutoff and then reinserts those rows from the source. Each query
 * builder filters the company code through toSafeCode, and the cutoff through toSafeLiteral,
 * before formatting, and within a list the order matters wherever a statement's subquery reads a
 * table that a later statement changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AccountManager
{
    /// <summary>
    /// Has only static methods and no fields, so no state carries over between calls.
    /// </summary>
    public class DatabaseC200Query
    {
        /// <summary>
        /// Maps a company code to a fixed six-character string. Codes 1504 and 1577 have their own
        /// entries; every other code, including null, takes the default branch, because a switch on
        /// a null string matches no case and does not throw.
        /// </summary>
        public static string getFinalYearMonth(string companyCD)
        {
            string retYearMonth = "201412";
            switch (companyCD)
            {
                case "1504":
                    retYearMonth = "201503";
                    break;
                case "1577":
                    retYearMonth = "201506";
                    break;
                default:
                    retYearMonth = "201412";
                    break;
            }
            return retYearMonth;
        }

        /// <summary>
        /// Maps a company code to an eight-character string. It has the same length that
        /// getQueryConvertC200Again cuts with Substring(0, 6), and the same shape as the values
        /// compared against CHIT_YMD. Codes other than 1504 and 1577, or null, get the default.
        /// </summary>
        public static string getStartC200Date(string companyCD)
        {
            string retStartC200Date = "20150101";
            switch (companyCD)
            {
                case "1504":
                    retStartC200Date = "20150328";
                    break;
                case "1577":
                    retStartC200Date = "20150701";
                    break;
                default:
                    retStartC200Date = "20150101";
                    break;
            }
            return retStartC200Date;
        }

        /// <summary>
        /// Keeps only letters, digits and underscores, so the result can sit inside the
        /// backtick-quoted schema names. For example, "12;34`x" becomes "1234x". Null is returned
        /// unchanged.
        /// </summary>
        private static string toSafeCode(string value)
        {
            if (value == null)
                return null;
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                // char.IsLetterOrDigit also accepts non-ASCII letters and digits, so those pass
                // through. Everything else is dropped, including the backtick that would close the
                // quoted identifier.
                if (char.IsLetterOrDigit(c) || c == '_')
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Escapes a value placed between single quotes in a WHERE clause by doubling backslashes
        /// and single quotes. For example, a\b'c becomes a\\b''c. Null is returned unchanged.
        /// </summary>
        private static string toSafeLiteral(string value)
        {
            if (value == null)
                return null;
            // Each Replace adds only its own character, so neither pass touches what the other
            // produced.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns one INSERT ... SELECT * per table, copying every row of the source table into
        /// the same-named target table with no filter. SELECT * relies on both tables having the
        /// same columns in the same order.
        /// </summary>
        public static List<string> getQueryCopyBasicData(string companyCD)
        {
            // The parameter is reassigned, so every String.Format below receives the filtered
            // code. For example, "15 04" becomes "1504" and targets `am_c200_1504`.
            companyCD = toSafeCode(companyCD);
            List<string> retList = new List<string>();
            // None of these statements clears the target first. Running the list twice against the
            // same target adds the rows again, or fails wherever a key rejects duplicates.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`accgroup_info` SELECT * FROM `am_{0}`.`accgroup_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`address` SELECT * FROM `am_{0}`.`address`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`bank_info` SELECT * FROM `am_{0}`.`bank_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`before_states` SELECT * FROM `am_{0}`.`before_states`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`before_states_bank` SELECT * FROM `am_{0}`.`before_states_bank`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`before_states_customer` SELECT * FROM `am_{0}`.`before_states_customer`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`bill_info` SELECT * FROM `am_{0}`.`bill_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`bill_kind` SELECT * FROM `am_{0}`.`bill_kind`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`bill_loss` SELECT * FROM `am_{0}`.`bill_loss`"
                  , companyCD));

            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`bill_release` SELECT * FROM `am_{0}`.`bill_release`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`billdetail_info` SELECT * FROM `am_{0}`.`billdetail_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`billreport_info` SELECT * FROM `am_{0}`.`billreport_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`cdgen_info` SELECT * FROM `am_{0}`.`cdgen_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`cfitem_info` SELECT * FROM `am_{0}`.`cfitem_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitnomanager` SELECT * FROM `am_{0}`.`chitnomanager`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`codedesc_info` SELECT * FROM `am_{0}`.`codedesc_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`company_info` SELECT * FROM `am_{0}`.`company_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`company_salary_info` SELECT * FROM `am_{0}`.`company_salary_info`"
                  , companyCD));

            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`cultures` SELECT * FROM `am_{0}`.`cultures`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`customer_category` SELECT * FROM `am_{0}`.`customer_category`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`customer_info` SELECT * FROM `am_{0}`.`customer_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`department_info` SELECT * FROM `am_{0}`.`department_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`employee_info` SELECT * FROM `am_{0}`.`employee_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`employee_salary_info` SELECT * FROM `am_{0}`.`employee_salary_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`geneacc_info` SELECT * FROM `am_{0}`.`geneacc_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`genechit_info` SELECT * FROM `am_{0}`.`genechit_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`itemsinfo` SELECT * FROM `am_{0}`.`itemsinfo`"
                  , companyCD));

            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`management_info` SELECT * FROM `am_{0}`.`management_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`otheracc_info` SELECT * FROM `am_{0}`.`otheracc_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`otherchit_info` SELECT * FROM `am_{0}`.`otherchit_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`product_amout_hist` SELECT * FROM `am_{0}`.`product_amout_hist`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`product_basic_rate` SELECT * FROM `am_{0}`.`product_basic_rate`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`product_cost` SELECT * FROM `am_{0}`.`product_cost`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`product_info` SELECT * FROM `am_{0}`.`product_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`productcost_acc` SELECT * FROM `am_{0}`.`productcost_acc`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`productcost_mng` SELECT * FROM `am_{0}`.`productcost_mng`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`production_bom` SELECT * FROM `am_{0}`.`production_bom`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`production_bom_delete` SELECT * FROM `am_{0}`.`production_bom_delete`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`productkind_info` SELECT * FROM `am_{0}`.`productkind_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`productstandard_info` SELECT * FROM `am_{0}`.`productstandard_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`productunit_info` SELECT * FROM `am_{0}`.`productunit_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`sellbuyacc_info` SELECT * FROM `am_{0}`.`sellbuyacc_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`sellbuychit_info` SELECT * FROM `am_{0}`.`sellbuychit_info`"
                  , companyCD));

            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`store_info` SELECT * FROM `am_{0}`.`store_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`store_info_delete` SELECT * FROM `am_{0}`.`store_info_delete`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`store_kind_info` SELECT * FROM `am_{0}`.`store_kind_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`user_info` SELECT * FROM `am_{0}`.`user_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`user_setting_info` SELECT * FROM `am_{0}`.`user_setting_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`vat_info` SELECT * FROM `am_{0}`.`vat_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`warehouse_info` SELECT * FROM `am_{0}`.`warehouse_info`"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`warehouse_info_delete` SELECT * FROM `am_{0}`.`warehouse_info_delete`"
                  , companyCD));
            return retList;
        }

        /// <summary>
        /// Copies voucher data in two date groups split at startC200YMD. It then copies all
        /// inventory tables in full and marks rows tied to accounts whose debit or credit begins
        /// with "00" by setting isdel to '1' in the target.
        /// </summary>
        public static List<string> getQueryCopyVoucher(string companyCD, string startC200YMD)
        {
            companyCD = toSafeCode(companyCD);
            // The cutoff is compared as text against CHIT_YMD. With "20150101", a chit dated
            // "20141231" falls in the second group and one dated "20150101" in the first.
            startC200YMD = toSafeLiteral(startC200YMD);
            List<string> retList = new List<string>();

            // The first group covers chits on or after the cutoff, except those with INPUT_TYPE
            // '1'. Rows whose INPUT_TYPE is NULL are also left out, because NULL <> '1' is not
            // true in SQL.
            retList.Add(String.Format(
                 @"INSERT INTO `am_c200_{0}`.`chitinfo` SELECT * FROM `am_{0}`.`chitinfo` WHERE CHIT_YMD >= '{1}' AND INPUT_TYPE <> '1';"
                 , companyCD, startC200YMD));
            // Child rows are chosen through the source chitinfo with the same filter as the
            // parent, so children of a skipped chit are skipped too. Because these selections read
            // only source tables, the insert order does not change which rows are chosen.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitdetailinfo` SELECT * FROM `am_{0}`.`chitdetailinfo` WHERE CHIT_CD IN (SELECT CHIT_CD FROM `am_{0}`.`chitinfo` WHERE CHIT_YMD >= '{1}' AND INPUT_TYPE <>'1');"
                  , companyCD, startC200YMD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitdescriptioninfo` SELECT * FROM `am_{0}`.`chitdescriptioninfo` WHERE CHIT_CD IN(SELECT CHIT_CD FROM `am_{0}`.`chitinfo` WHERE CHIT_YMD >= '{1}' AND INPUT_TYPE <> '1');"
                  , companyCD, startC200YMD));
            // Detail descriptions are reached through two levels, chitdetailinfo and then
            // chitinfo, both read from the source.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitdetaildescriptioninfo` SELECT * FROM am_{0}.chitdetaildescriptioninfo WHERE CHITDETAIL_CD IN
                    (SELECT CHITDETAIL_CD FROM am_{0}.chitdetailinfo WHERE CHIT_CD IN (SELECT CHIT_CD from am_{0}.chitinfo  WHERE INPUT_TYPE <> '1' AND CHIT_YMD >= '{1}')) ;"
                  , companyCD, startC200YMD));
            // The second group covers every chit before the cutoff, whatever its INPUT_TYPE. The
            // >= and < conditions split the dates, so no chit is copied by both groups; a chit
            // with a NULL CHIT_YMD matches neither.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitinfo` SELECT * FROM `am_{0}`.`chitinfo` WHERE CHIT_YMD < '{1}';"
                  , companyCD, startC200YMD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitdetailinfo` SELECT * FROM `am_{0}`.`chitdetailinfo` WHERE CHIT_CD IN (SELECT CHIT_CD FROM `am_{0}`.`chitinfo` WHERE CHIT_YMD < '{1}');"
                  , companyCD, startC200YMD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitdescriptioninfo` SELECT * FROM `am_{0}`.`chitdescriptioninfo` WHERE CHIT_CD IN(SELECT CHIT_CD FROM `am_{0}`.`chitinfo` WHERE CHIT_YMD < '{1}');"
                  , companyCD, startC200YMD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitdetaildescriptioninfo` SELECT * FROM am_{0}.chitdetaildescriptioninfo WHERE CHITDETAIL_CD IN
                    (SELECT CHITDETAIL_CD FROM am_{0}.chitdetailinfo WHERE CHIT_CD IN (SELECT CHIT_CD from am_{0}.chitinfo  WHERE CHIT_YMD < '{1}')) ;",
                  companyCD, startC200YMD));


            // Inventory tables are copied whole, without regard to the cutoff or to which chits
            // were copied.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_input` SELECT * FROM `am_{0}`.`inventory_input`;"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_output` SELECT * FROM `am_{0}`.`inventory_output`;"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_adjust` SELECT * FROM `am_{0}`.`inventory_adjust`;"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_adjust_state` SELECT * FROM `am_{0}`.`inventory_adjust_state`;"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_stock` SELECT * FROM `am_{0}`.`inventory_stock`;"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_summary_product` SELECT * FROM `am_{0}`.`inventory_summary_product`;"
                  , companyCD));
            // These updates work on the target tables, so they must follow the inserts above. LIKE
            // '00%' matches a code such as "0012" but not "1000". Stock rows are found through the
            // input_cd and output_cd of movements whose state_cd points at such a detail line.
            retList.Add(String.Format(
                  @"UPDATE `am_c200_{0}`.`inventory_stock` SET isdel = '1' WHERE in_out_cd in
                        (
 	                        select input_cd from `am_c200_{0}`.`inventory_input` where state_cd in (select chitdetail_cd from `am_c200_{0}`.`chitdetailinfo` where (debit like '00%' or credit like '00%'))
	                        union
	                        select output_cd from `am_c200_{0}`.`inventory_output` where state_cd in (select chitdetail_cd from `am_c200_{0}`.`chitdetailinfo` where (debit like '00%' or credit like '00%'))
                        );"
                  , companyCD));
            // Input and output movements are marked by the same state_cd test used for the stock
            // rows above.
            retList.Add(String.Format(
                  @"UPDATE `am_c200_{0}`.`inventory_input` SET isdel = '1' WHERE state_cd in (select chitdetail_cd from `am_c200_{0}`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));"
                  , companyCD));
            retList.Add(String.Format(
                  @"UPDATE `am_c200_{0}`.`inventory_output` set isdel = '1' WHERE state_cd in (select chitdetail_cd from `am_c200_{0}`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));"
                  , companyCD));
            retList.Add(String.Format(
                  @"UPDATE `am_c200_{0}`.`chitdetaildescriptioninfo` set isdel = '1' WHERE chitdetail_cd in (select chitdetail_cd from `am_c200_{0}`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));"
                    , companyCD));
            // The detail lines are marked last. None of the earlier updates selects by isdel; each
            // tests debit and credit directly, so moving this update earlier would not change
            // which rows the others mark.
            retList.Add(String.Format(
                  @"UPDATE `am_c200_{0}`.`chitdetailinfo` set isdel = '1' WHERE (debit like '00%' or credit like '00%' );"
                    , companyCD));
            return retList;
        }

        /// <summary>
        /// Copies the three fixed-asset tables in full, with no date filter.
        /// getQueryConvertC200Again, by contrast, restores only rows before the cutoff.
        /// </summary>
        public static List<string> getQueryCopyFixedAssets(string companyCD)
        {
            companyCD = toSafeCode(companyCD);
            List<string> retList = new List<string>();
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`fixedassets_exception` SELECT * FROM `am_{0}`.`fixedassets_exception`;"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`fixedassets_info` SELECT * FROM `am_{0}`.`fixedassets_info`;"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`monthlyfixedassets_info` SELECT * FROM `am_{0}`.`monthlyfixedassets_info`;"
                  , companyCD));
            return retList;
        }

        /// <summary>
        /// Rebuilds the part of an existing target that lies before the cutoff. It deletes those
        /// target rows, including all STATE = 0 movements and the before_states tables, reinserts
        /// the matching rows from the source, and then repeats the isdel marking. Target rows on or
        /// after the cutoff are kept, except the closing-month tables, which are emptied and not
        /// refilled here.
        /// </summary>
        public static List<string> getQueryConvertC200Again(string companyCD, string startC200YMD)
        {
            companyCD = toSafeCode(companyCD);
            // The first six characters serve as a second cutoff for CLOSE_YM, so "20150328" gives
            // "201503". A null argument throws NullReferenceException and one shorter than six
            // characters throws ArgumentOutOfRangeException, before any statement is built.
            string startC200YM = toSafeLiteral(startC200YMD.Substring(0, 6));
            startC200YMD = toSafeLiteral(startC200YMD);
            List<string> retList = new List<string>();

            // The three before_states tables are emptied whole and refilled whole from the source
            // further down.
            retList.Add(String.Format(
                   @"DELETE FROM `am_c200_{0}`.`before_states` ;"
                   , companyCD));
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`before_states_bank` ;"
                  , companyCD));
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`before_states_customer`;"
                  , companyCD));
            // Only summary rows dated before the cutoff are removed; the source's rows before the
            // cutoff replace them later.
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`inventory_summary_product` WHERE SUMMARY_YMD < '{1}';"
                  , companyCD, startC200YMD));

            // Stock rows go first because their subquery reads inventory_input and
            // inventory_output. If those deletes ran earlier, no STATE = 0 movement would be found
            // and their stock rows would remain.
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`inventory_stock` WHERE IN_OUT_CD IN
                                    (
	                                    SELECT INPUT_CD FROM `am_c200_{0}`.`inventory_input` WHERE STATE = 0
                                        UNION
                                        SELECT OUTPUT_CD FROM `am_c200_{0}`.`inventory_output` WHERE STATE = 0
                                    );"
                  , companyCD));
            // Movements with STATE = 0 are removed whatever their date and are later recopied in
            // full from the source.
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`inventory_input` WHERE STATE = 0;"
                  , companyCD));
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`inventory_output` WHERE STATE = 0;"
                  , companyCD));


            // Stock rows tied to detail lines before the cutoff go before their movements, for the
            // same reason as above. This and the next two deletes must also precede the
            // chitdetailinfo delete, since each of them reads chitdetailinfo.CHIT_YMD.
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`inventory_stock` WHERE IN_OUT_CD IN
                                    (
	                                    SELECT INPUT_CD FROM `am_c200_{0}`.`inventory_input` WHERE STATE_CD IN (SELECT CHITDETAIL_CD FROM `am_c200_{0}`.`chitdetailinfo` WHERE CHIT_YMD < '{1}')
	                                    UNION
	                                    SELECT OUTPUT_CD FROM `am_c200_{0}`.`inventory_output` WHERE STATE_CD IN (SELECT CHITDETAIL_CD FROM `am_c200_{0}`.`chitdetailinfo` WHERE CHIT_YMD < '{1}')
                                    );"
                  , companyCD, startC200YMD));
            // Removes input movements whose state_cd points at a target detail line dated before
            // the cutoff.
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`inventory_input` WHERE STATE_CD IN (SELECT CHITDETAIL_CD FROM am_c200_{0}.chitdetailinfo WHERE CHIT_YMD < '{1}');"
                  , companyCD, startC200YMD));
            // Removes output movements by the same detail-line test.
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`inventory_output` WHERE STATE_CD IN (SELECT CHITDETAIL_CD FROM am_c200_{0}.chitdetailinfo WHERE CHIT_YMD < '{1}');"
                  , companyCD, startC200YMD));

            // Adjustments dated before the cutoff are removed and later reinserted from the source
            // with the same condition.
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`inventory_adjust` WHERE ADJUST_YMD < '{1}';"
                  , companyCD, startC200YMD));

            // Fixed assets with USE_YMD before the cutoff are removed; the rest stay in the
            // target.
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`fixedassets_info` WHERE USE_YMD < '{1}';"
                  , companyCD, startC200YMD));
            // Compared against the six-character cutoff. With "201503", rows with CLOSE_YM
            // "201502" are deleted and rows with "201503" are kept.
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`monthlyfixedassets_info` WHERE CLOSE_YM < '{1}';"
                  , companyCD, startC200YM));

            // Chit tables are deleted from the deepest child up. Each delete finds its rows
            // through chitdetailinfo or chitinfo, so chitinfo must go last or the child rows could
            // no longer be found.
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`chitdetaildescriptioninfo` WHERE CHITDETAIL_CD IN
                    (SELECT CHITDETAIL_CD FROM am_c200_{0}.chitdetailinfo WHERE CHIT_CD IN (SELECT CHIT_CD from am_c200_{0}.chitinfo  WHERE CHIT_YMD < '{1}'));"
                  , companyCD, startC200YMD));
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`chitdescriptioninfo` WHERE CHIT_CD IN(SELECT CHIT_CD FROM `am_c200_{0}`.`chitinfo` WHERE CHIT_YMD < '{1}');"
                  , companyCD, startC200YMD));
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`chitdetailinfo` WHERE CHIT_CD IN (SELECT CHIT_CD FROM `am_c200_{0}`.`chitinfo` WHERE CHIT_YMD < '{1}');"
                  , companyCD, startC200YMD));
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`chitinfo` WHERE CHIT_YMD < '{1}';"
                  , companyCD, startC200YMD));

            // Both closing-month tables are cleared entirely, and this list does not refill them.
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`closingmonth_detail`;"
                  , companyCD));
            retList.Add(String.Format(
                  @"DELETE FROM `am_c200_{0}`.`closingmonth_info`;"
                  , companyCD));

            // Refills the before_states tables emptied at the start of this list.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`before_states` SELECT * FROM `am_{0}`.`before_states`;"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`before_states_bank` SELECT * FROM `am_{0}`.`before_states_bank`;"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`before_states_customer` SELECT * FROM `am_{0}`.`before_states_customer`;"
                  , companyCD));
            
            // Reinserts source chits before the cutoff without any INPUT_TYPE filter, the same set
            // the second group of getQueryCopyVoucher copies. The children below are chosen
            // through the source chitinfo, so their order does not change the rows selected.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitinfo` SELECT * FROM `am_{0}`.`chitinfo` WHERE CHIT_YMD < '{1}';"
                  , companyCD, startC200YMD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitdetailinfo` SELECT * FROM `am_{0}`.`chitdetailinfo` WHERE CHIT_CD IN (SELECT CHIT_CD FROM `am_{0}`.`chitinfo` WHERE CHIT_YMD < '{1}');"
                  , companyCD, startC200YMD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitdescriptioninfo` SELECT * FROM `am_{0}`.`chitdescriptioninfo` WHERE CHIT_CD IN(SELECT CHIT_CD FROM `am_{0}`.`chitinfo` WHERE CHIT_YMD < '{1}');"
                  , companyCD, startC200YMD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`chitdetaildescriptioninfo` SELECT * FROM am_{0}.chitdetaildescriptioninfo WHERE CHITDETAIL_CD IN
                    (SELECT CHITDETAIL_CD FROM am_{0}.chitdetailinfo WHERE CHIT_CD IN (SELECT CHIT_CD FROM am_{0}.chitinfo  WHERE CHIT_YMD < '{1}'));"
                  , companyCD, startC200YMD));

            // Matches the STATE = 0 deletes above: every such movement is copied from the source
            // regardless of date.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_input` SELECT * FROM `am_{0}`.`inventory_input` WHERE STATE = 0;"
                  , companyCD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_output` SELECT * FROM `am_{0}`.`inventory_output` WHERE STATE = 0;"
                  , companyCD));
            // Stock rows for STATE = 0 movements, chosen through the source input and output
            // tables.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_stock` SELECT * FROM `am_{0}`.`inventory_stock` WHERE IN_OUT_CD IN
                                    (
	                                    SELECT INPUT_CD FROM `am_{0}`.`inventory_input` WHERE STATE = 0
                                        UNION
                                        SELECT OUTPUT_CD FROM `am_{0}`.`inventory_output` WHERE STATE = 0
                                    );"
                  , companyCD));

            // A movement with STATE = 0 that is also linked to a detail line dated before the
            // cutoff was already copied by the STATE = 0 insert above, so it is left out here.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_input` SELECT * FROM `am_{0}`.`inventory_input` WHERE (STATE IS NULL OR STATE <> 0) AND STATE_CD IN (SELECT CHITDETAIL_CD FROM am_{0}.chitdetailinfo WHERE CHIT_YMD < '{1}');"
                  , companyCD, startC200YMD));
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_output` SELECT * FROM `am_{0}`.`inventory_output` WHERE (STATE IS NULL OR STATE <> 0) AND STATE_CD IN (SELECT CHITDETAIL_CD FROM am_{0}.chitdetailinfo WHERE CHIT_YMD < '{1}');"
                  , companyCD, startC200YMD));
            // Adjustments before the cutoff, the same condition as the delete above.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_adjust` SELECT * FROM `am_{0}`.`inventory_adjust`  WHERE ADJUST_YMD < '{1}';"
                  , companyCD, startC200YMD));
            // Uses the same (STATE IS NULL OR STATE <> 0) test as the two inserts before it, so
            // stock rows already copied for STATE = 0 movements are not inserted a second time.
            // The IS NULL check keeps movements whose STATE is NULL, which a plain STATE <> 0
            // would drop.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_stock` SELECT * FROM `am_{0}`.`inventory_stock` WHERE IN_OUT_CD IN
                                    (
	                                    SELECT INPUT_CD FROM `am_{0}`.`inventory_input` WHERE (STATE IS NULL OR STATE <> 0) AND STATE_CD IN (SELECT CHITDETAIL_CD FROM `am_{0}`.`chitdetailinfo` WHERE CHIT_YMD < '{1}')
	                                    UNION
	                                    SELECT OUTPUT_CD FROM `am_{0}`.`inventory_output` WHERE (STATE IS NULL OR STATE <> 0) AND STATE_CD IN (SELECT CHITDETAIL_CD FROM `am_{0}`.`chitdetailinfo` WHERE CHIT_YMD < '{1}')
                                    );"
                  , companyCD, startC200YMD));
            // Summary rows before the cutoff, replacing those deleted at the start.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`inventory_summary_product` SELECT * FROM `am_{0}`.`inventory_summary_product` WHERE SUMMARY_YMD < '{1}';"
                  , companyCD, startC200YMD));


            // Fixed assets with USE_YMD before the cutoff, replacing those deleted above.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`fixedassets_info` SELECT * FROM `am_{0}`.`fixedassets_info` WHERE USE_YMD < '{1}';"
                  , companyCD, startC200YMD));
            // Monthly rows use the six-character cutoff, the same as the matching delete.
            retList.Add(String.Format(
                  @"INSERT INTO `am_c200_{0}`.`monthlyfixedassets_info` SELECT * FROM `am_{0}`.`monthlyfixedassets_info` WHERE CLOSE_YM < '{1}';"
                  , companyCD, startC200YM));

            // Repeats the isdel marking from getQueryCopyVoucher over the whole target tables, so
            // both reinserted rows and rows left in place on or after the cutoff are marked if
            // their detail line's debit or credit begins with "00".
            retList.Add(String.Format(
                  @"UPDATE `am_c200_{0}`.`inventory_stock` SET isdel = '1' WHERE in_out_cd in
                        (
 	                        select input_cd from `am_c200_{0}`.`inventory_input` where state_cd in (select chitdetail_cd from `am_c200_{0}`.`chitdetailinfo` where (debit like '00%' or credit like '00%'))
	                        union
	                        select output_cd from `am_c200_{0}`.`inventory_output` where state_cd in (select chitdetail_cd from `am_c200_{0}`.`chitdetailinfo` where (debit like '00%' or credit like '00%'))
                        );"
                  , companyCD));
            // Marks input movements by the same detail-line test as the stock rows above.
            retList.Add(String.Format(
                  @"UPDATE `am_c200_{0}`.`inventory_input` SET isdel = '1' WHERE state_cd in (select chitdetail_cd from `am_c200_{0}`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));"
                  , companyCD));
            // Marks output movements by the same test.
            retList.Add(String.Format(
                  @"UPDATE `am_c200_{0}`.`inventory_output` set isdel = '1' WHERE state_cd in (select chitdetail_cd from `am_c200_{0}`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));"
                  , companyCD));
            // Detail descriptions are marked by chitdetail_cd against the same set of detail
            // lines.
            retList.Add(String.Format(
                  @"UPDATE `am_c200_{0}`.`chitdetaildescriptioninfo` set isdel = '1' WHERE chitdetail_cd in (select chitdetail_cd from `am_c200_{0}`.`chitdetailinfo` where (debit like '00%' or credit like '00%'));"
                    , companyCD));
            // Detail lines are marked last, as in getQueryCopyVoucher. The updates above select by
            // debit and credit, not isdel, so this order does not change which rows they mark.
            retList.Add(String.Format(
                  @"UPDATE `am_c200_{0}`.`chitdetailinfo` set isdel = '1' WHERE (debit like '00%' or credit like '00%' );"
                    , companyCD));

            return retList;
        }
    }
}
