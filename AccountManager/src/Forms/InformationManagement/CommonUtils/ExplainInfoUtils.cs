/*
 * Builds the key/value option lists that the information-management forms bind to. Each list is a
 * List<KeyValuePair<string,string>> whose Key is the stored code and whose Value is the text
 * shown. Fixed lists pair literal codes with labels resolved through the LanguageManager
 * singleton. The rest come from the Net_Procedur singleton, either by running a Net_Define
 * procedure or a raw SQL string against the company database, then checking the DataSet, table
 * count and row count and mapping two columns of the first table into pairs in row order. The
 * configured language and GlobalData's decision are read on every call and spliced into column
 * names and filters, and nothing is cached.
 */
using AccountManager.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utils;

namespace AccountManager.Forms.InformationManagement.CommonUtils
{
    /// <summary>
    /// Holds only static list builders and keeps no state. Every public method builds and returns a
    /// new list, so a caller may add to or reorder its copy without affecting later calls.
    /// </summary>
    public class ExplainInfoUtils
    {
        /// <summary>
        /// Runs a Net_Define procedure on the given database and returns the first table of the
        /// result. It returns null when the DataSet is null, has no tables, or execute throws. The
        /// params array goes to execute unchanged, so each caller's argument order must match what
        /// that procedure expects.
        /// </summary>
        private static DataTable getDataToDataTable(Net_Define net_Define, Net_DB net_DB, params object[] param)
        {
            DataTable dataTable = null;
            // Any exception from execute is caught and discarded, leaving dataTable null. A failed
            // call and an absent result therefore look the same to callers, which turn both into
            // an empty list.
            try
            {
                // Only this one call can throw inside the try. The table selection below cannot
                // fail once the count check has passed.
                DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(net_Define, net_DB, param);
                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    // Only the first table is kept. Any further tables the procedure returns are
                    // ignored.
                    dataTable = dataSet.Tables[0];
                }
            }
            catch (Exception)
            {

            }
            finally
            {

            }
            // Returns null in every failure path and on a table-less result, but returns a table
            // with zero rows as is. Callers check both.
            return dataTable;
        }

        /// <summary>
        /// Fixed four-entry list keyed "1" to "4", with labels from the rpt_txttitle_01 to
        /// rpt_txttitle_04 language keys in the same order. The integers are turned into their
        /// digit strings, so key "3" pairs with rpt_txttitle_03.
        /// </summary>
        public static List<KeyValuePair<String, String>> getChitTypes()
        {
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>(1.ToString(), BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_01", true));
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>(2.ToString(), BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_02", true));
            KeyValuePair<String, String> value3 = new KeyValuePair<string, string>(3.ToString(), BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_03", true));
            KeyValuePair<String, String> value4 = new KeyValuePair<string, string>(4.ToString(), BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", true));

            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                value1, value2, value3, value4
            };
            // The collection initializer adds the four pairs in declaration order, which is the
            // order a bound control shows them.
            return result;
        }

        /// <summary>
        /// Lists the rows of chitnomanager. The SQL has no ORDER BY, so entries come in whatever
        /// order the database returns.
        /// </summary>
        public static List<KeyValuePair<String, String>> getTypeOfVoucher()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            String sql = "SELECT SEQ_NO,CHIT_NO FROM chitnomanager";
            // Unlike the helper-based methods, this indexes the first table of the execute result
            // directly. The null and count checks below then run on that table's parent DataSet
            // rather than on the raw result.
            DataTable dataTable = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company).Tables[0];
            DataSet dataSet = dataTable.DataSet;
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            // CHIT_NO is both key and text, so a control's selected value equals
                            // what the user sees.
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["CHIT_NO"].ToString(), itemRow["CHIT_NO"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            // Returns an empty list when the DataSet or its first table has no rows.
            return result;
        }

        /// <summary>
        /// Calls the department procedure with selector "2", the configured language and an empty
        /// filter string. The list may be empty, because failures in getDataToDataTable come back
        /// as null.
        /// </summary>
        public static List<KeyValuePair<String, String>> getDepartments()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            DataTable dataTable = getDataToDataTable(Net_Define.Net_GetDepartment_Info, Net_DB.Net_DB_Company, "2", BaseSingleton<Config>.Instance.configData.languages, "");
            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow itemRow in dataTable.Rows)
                    {
                        // Columns are read by position: column 0 becomes the key and column 1 the
                        // text. A change in the procedure's column order changes the list without
                        // any error.
                        KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow[0].ToString(), itemRow[1].ToString());
                        result.Add(value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Department list that starts with a fixed "A001" entry labelled with the "ALL" language
        /// key, followed by one entry per department row.
        /// </summary>
        public static List<KeyValuePair<String, String>> getDepartmentSelect()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // Passes only the language to this procedure, with no selector or filter argument.
            DataTable dataTable = getDataToDataTable(Net_Define.Net_Department_Select, Net_DB.Net_DB_Company, BaseSingleton<Config>.Instance.configData.languages);
            // This entry is added before the query result is checked. The list therefore always
            // has at least one item, with "A001" first, even when the query fails or returns
            // nothing. Code that maps positions to departments must allow for this leading entry.
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("A001", BaseSingleton<LanguageManager>.Instance.getLanguage("ALL", true));
            result.Add(value1);
            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow itemRow in dataTable.Rows)
                    {
                        // Rows must expose VALUE and NAME columns. Indexing DataRow by a missing
                        // column name throws ArgumentException.
                        KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["VALUE"].ToString(), itemRow["NAME"].ToString());
                        result.Add(value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Accounts for the current decision, returned as account code to localized title.
        /// </summary>
        public static List<KeyValuePair<String, String>> getAccountCode()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // Selector "1" with a filter string built from GlobalData. With decision D, the filter
            // becomes DECISION = 'D', so only accounts under the current decision are returned.
            DataTable dataTable = getDataToDataTable(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, "1", BaseSingleton<Config>.Instance.configData.languages, "DECISION = '" + BaseSingleton<GlobalData>.Instance.data.decision + "'");
            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow itemRow in dataTable.Rows)
                    {
                        // The title column is chosen by language: with languages set to X, the
                        // column read is ACCTITLE_NM_X. If the procedure returns no such column,
                        // the row indexer throws. The name is rebuilt on every row, but its value
                        // cannot change inside the loop.
                        var fieldName = String.Format("ACCTITLE_NM_{0}", BaseSingleton<Config>.Instance.configData.languages);
                        KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["ACC_CD"].ToString(), itemRow[fieldName].ToString());
                        result.Add(value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Bank code to bank name from the bank procedure, using selector "1" and an empty filter.
        /// Unlike the customer calls, no language argument is passed.
        /// </summary>
        public static List<KeyValuePair<String, String>> getBanks()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // Calls execute directly instead of going through getDataToDataTable. An exception
            // from the call therefore reaches the caller instead of becoming an empty list.
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetBank_Info, Net_DB.Net_DB_Company, "1", String.Empty);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["BANK_CD"].ToString(), itemRow["BANK_NM"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Customer code to customer name, from the customer procedure with selector "1", the
        /// configured language and an empty filter.
        /// </summary>
        public static List<KeyValuePair<String, String>> getCustomers()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // Direct execute call, so exceptions propagate. The three getCustomers variants each
            // run this same query separately, costing one round trip per list.
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetCustomer_Info, Net_DB.Net_DB_Company, "1", BaseSingleton<Config>.Instance.configData.languages, String.Empty);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["CUSTOMER_CD"].ToString(), itemRow["CUSTOMER_NM"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same customer query as getCustomers, but paired with CUSTOMER_USER_CD. Looking up a
        /// customer code in this list yields that customer's user code instead of its name.
        /// </summary>
        public static List<KeyValuePair<String, String>> getCustomers_UserCD()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetCustomer_Info, Net_DB.Net_DB_Company, "1", BaseSingleton<Config>.Instance.configData.languages, String.Empty);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            // The key stays CUSTOMER_CD in all three variants. Lists from them can
                            // be joined by key to show name, user code and English name for one
                            // customer.
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["CUSTOMER_CD"].ToString(), itemRow["CUSTOMER_USER_CD"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same query again, with CUSTOMER_NM_EN as the text whatever the configured language is.
        /// </summary>
        public static List<KeyValuePair<String, String>> getCustomers_EN()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetCustomer_Info, Net_DB.Net_DB_Company, "1", BaseSingleton<Config>.Instance.configData.languages, String.Empty);

            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["CUSTOMER_CD"].ToString(), itemRow["CUSTOMER_NM_EN"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Management codes with localized descriptions. The filter argument drops the codes 'AUTO'
        /// and '999' before any row reaches this method.
        /// </summary>
        public static List<KeyValuePair<String, String>> getManagements()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // The third argument is passed to the procedure as a condition string. Its quotes
            // around AUTO and 999 are part of the condition text itself.
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetManagement_Info, Net_DB.Net_DB_Company, "1", BaseSingleton<Config>.Instance.configData.languages, "MG_CD != 'AUTO' AND MG_CD != '999'");

            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Computed once per call, and only when rows exist. With languages set to
                        // X, the column read is MG_DESC_X.
                        var fieldName = String.Format("MG_DESC_{0}", BaseSingleton<Config>.Instance.configData.languages);
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["MG_CD"].ToString(), itemRow[fieldName].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Seven fixed entries keyed "1" to "7". The keys run in sequence, while the language keys
        /// use a two-level naming. For example, key "1" shows VAT_EXCEL_TYPE_1, key "3" shows
        /// VAT_EXCEL_TYPE_1_3 and key "4" shows VAT_EXCEL_TYPE_2_1. Stored keys depend on this
        /// exact order.
        /// </summary>
        public static List<KeyValuePair<String, String>> getVATRemark()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("1", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_EXCEL_TYPE_1", true));
            result.Add(value1);
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>("2", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_EXCEL_TYPE_1_2", true));
            result.Add(value2);
            KeyValuePair<String, String> value3 = new KeyValuePair<string, string>("3", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_EXCEL_TYPE_1_3", true));
            result.Add(value3);
            KeyValuePair<String, String> value4 = new KeyValuePair<string, string>("4", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_EXCEL_TYPE_2_1", true));
            result.Add(value4);
            KeyValuePair<String, String> value5 = new KeyValuePair<string, string>("5", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_EXCEL_TYPE_2_2", true));
            result.Add(value5);
            KeyValuePair<String, String> value6 = new KeyValuePair<string, string>("6", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_EXCEL_TYPE_2_3", true));
            result.Add(value6);
            KeyValuePair<String, String> value7 = new KeyValuePair<string, string>("7", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_EXCEL_TYPE_2_4", true));
            result.Add(value7);
            return result;
        }
        /// <summary>
        /// Single fixed entry whose key and text are both "USD", with no language lookup.
        /// </summary>
        public static List<KeyValuePair<String, String>> getCountry()
        {
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("USD", "USD");
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                value1
            };
            return result;
        }

        /// <summary>
        /// Three fixed entries keyed "1", "2" and "3", labelled from the isself, iscustomer and
        /// isbank language keys in that order.
        /// </summary>
        public static List<KeyValuePair<String, String>> getIsAbleType()
        {
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("1", BaseSingleton<LanguageManager>.Instance.getLanguage("isself", true));
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>("2", BaseSingleton<LanguageManager>.Instance.getLanguage("iscustomer", true));
            KeyValuePair<String, String> value3 = new KeyValuePair<string, string>("3", BaseSingleton<LanguageManager>.Instance.getLanguage("isbank", true));

            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                value1, value2, value3
            };
            return result;
        }

        /// <summary>
        /// Reads the code descriptions kept in codedesc_info for the CATEGORY_TYPE field of
        /// CUSTOMER_INFO, returned as field value to localized description.
        /// </summary>
        public static List<KeyValuePair<String, String>> getCustomerCategory()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // With languages set to X, the query selects DESC_X and aliases it DESCFIELD. The row
            // reader below can then use one fixed column name for every language.
            var gov = BaseSingleton<Config>.Instance.configData.languages;
            String iQuery = String.Empty;
            DataSet dds = null;
            String szTableName2 = "CUSTOMER_INFO"; String szFieldName2 = "CATEGORY_TYPE";
            // Applying UCase to both sides makes the table-name and field-name match
            // case-insensitive. Order By FIELD_VALUE fixes the list order, which most other raw
            // queries here leave to the database.
            String szSP = "SELECT FIELD_VALUE, DESC_" + gov + " AS DESCFIELD From codedesc_info Where UCase(TABLE_NM) =Ucase('" + szTableName2 + "') and UCase(FIELD_NM)=UCase('" + szFieldName2 + "')   Order By FIELD_VALUE";
            iQuery = szSP;
            // Direct execute with raw SQL, so exceptions propagate to the caller. The three nested
            // checks below only guard against a null or empty result.
            dds = BaseSingleton<Net_Procedur>.Instance.execute(iQuery, Net_DB.Net_DB_Company);
            if (dds != null)
            {
                if (dds.Tables.Count > 0)
                {
                    if (dds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dds.Tables[0].Rows)
                        {
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["FIELD_VALUE"].ToString(), itemRow["DESCFIELD"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Calls the getAddress stored procedure and maps its VALUE and NAME columns to key and
        /// text.
        /// </summary>
        public static List<KeyValuePair<String, String>> getAddress()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            var sql = "VIET";
            // The argument is a fixed literal placed inside single quotes in the CALL text, so
            // every call requests the same data.
            String s = "CALL getAddress('" + sql + "')";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(s, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            // Rows must carry columns named VALUE and NAME. The procedure's result
                            // shape is the contract here.
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["VALUE"].ToString(), itemRow["NAME"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Two fixed entries: "1" labelled rbinternal and "2" labelled rbforeign.
        /// </summary>
        public static List<KeyValuePair<String, String>> getCustomerType()
        {
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("1", BaseSingleton<LanguageManager>.Instance.getLanguage("rbinternal", true));
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>("2", BaseSingleton<LanguageManager>.Instance.getLanguage("rbforeign", true));

            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                value1, value2
            };
            return result;
        }

        /// <summary>
        /// Account list from the account procedure with selector "9" and an empty filter. Columns 0
        /// and 1 are read by position.
        /// </summary>
        public static List<KeyValuePair<String, String>> getTypeOfAsset()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // This call is identical to getAccCode() with its default argument, so both return the
            // same list.
            DataTable dataTable = getDataToDataTable(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, "9", BaseSingleton<Config>.Instance.configData.languages, "");
            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow itemRow in dataTable.Rows)
                    {
                        KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow[0].ToString(), itemRow[1].ToString());
                        result.Add(value);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Same call as getTypeOfAsset, but it forwards where as the procedure's filter argument.
        /// The default empty string means no extra condition. A non-empty value follows the same
        /// condition-string form as getAccountCode's DECISION = '...'.
        /// </summary>
        public static List<KeyValuePair<String, String>> getAccCode(String @where = "")
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // The parameter is named with @ because where is a contextual keyword in C#. The
            // argument itself is the plain string where.
            DataTable dataTable = getDataToDataTable(Net_Define.Net_GetAcclist_Info, Net_DB.Net_DB_Company, "9", BaseSingleton<Config>.Instance.configData.languages, where);
            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow itemRow in dataTable.Rows)
                    {
                        KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow[0].ToString(), itemRow[1].ToString());
                        result.Add(value);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Product kind code to name, from the product-kind procedure with selector "1" and an
        /// empty filter, read by column name.
        /// </summary>
        public static List<KeyValuePair<String, String>> getProductKinds()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // Goes through getDataToDataTable, so a failing call yields an empty list here instead
            // of an exception.
            DataTable dataTable = getDataToDataTable(Net_Define.Net_GetProductKind_Info, Net_DB.Net_DB_Company, "1", String.Empty);
            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow itemRow in dataTable.Rows)
                    {
                        KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["PRODUCTKIND_CD"].ToString(), itemRow["PRODUCTKIND_NM"].ToString());
                        result.Add(value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Unit code to unit name, using the same calling pattern and failure behaviour as
        /// getProductKinds.
        /// </summary>
        public static List<KeyValuePair<String, String>> getProductUnits()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            DataTable dataTable = getDataToDataTable(Net_Define.Net_GetProductUnit_Info, Net_DB.Net_DB_Company, "1", String.Empty);
            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow itemRow in dataTable.Rows)
                    {
                        KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["UNIT_CD"].ToString(), itemRow["UNIT_NM"].ToString());
                        result.Add(value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Store code to store name, using the same selector "1", empty-filter pattern.
        /// </summary>
        public static List<KeyValuePair<String, String>> getStores()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            DataTable dataTable = getDataToDataTable(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company, "1", String.Empty);
            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow itemRow in dataTable.Rows)
                    {
                        KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["STORE_CD"].ToString(), itemRow["STORE_NM"].ToString());
                        result.Add(value);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Products that are in use and not deleted, with product code as key and product name as
        /// text. sWhere is appended after ISUSE = '1' and a space, so it must start with a
        /// connector and refer to the table as A. For example, "AND A.PRODUCT_CD LIKE 'P%'" gives
        /// ...ISUSE = '1' AND A.PRODUCT_CD LIKE 'P%';.
        /// </summary>
        public static List<KeyValuePair<String, String>> getProduc_CD(String sWhere = "")
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // The ISDEL test names NULL explicitly, because under SQL comparison rules a NULL
            // ISDEL does not satisfy != '1' on its own and would otherwise drop the row.
            String sql = "select A.PRODUCT_NM as NAME, A.PRODUCT_CD as VALUE from PRODUCT_INFO AS A where (A.ISDEL IS NULL OR A.ISDEL != '1') AND A.ISUSE = '1' " + sWhere + ";";
            // Direct execute, so exceptions, including ones caused by a malformed sWhere, reach
            // the caller.
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            // The SELECT aliases PRODUCT_CD as VALUE and PRODUCT_NM as NAME. The
                            // key is therefore the code, even though NAME comes first in the
                            // column list.
                            var valueKey = itemRow["VALUE"].ToString();
                            var valueValue = itemRow["NAME"].ToString();
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(valueKey, valueValue);
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Product standard code to standard name, with the same pattern and failure behaviour as
        /// the other product lists.
        /// </summary>
        public static List<KeyValuePair<String, String>> getProductStandards()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            DataTable dataTable = getDataToDataTable(Net_Define.Net_GetProductStandard_Info, Net_DB.Net_DB_Company, "1", String.Empty);
            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow itemRow in dataTable.Rows)
                    {
                        KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["STANDARD_CD"].ToString(), itemRow["STANDARD_NM"].ToString());
                        result.Add(value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Two fixed entries, "1" for Use and "0" for NotUse, with "1" listed first.
        /// </summary>
        public static List<KeyValuePair<String, String>> getUseOrNotuse()
        {
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("1", BaseSingleton<LanguageManager>.Instance.getLanguage("Use", true));
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>("0", BaseSingleton<LanguageManager>.Instance.getLanguage("NotUse", true));

            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                value1, value2
            };
            return result;
        }

        /// <summary>
        /// Store kind code to name. It calls execute directly, so unlike getStores an exception is
        /// not turned into an empty list.
        /// </summary>
        public static List<KeyValuePair<String, String>> getStoreKinds()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetStoreKind_Info, Net_DB.Net_DB_Company, "1", "");
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["STORE_KIND_CD"].ToString(), itemRow["STORE_KIND_NM"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Keys are the first four entries of Common.USER_LV in index order. That array must hold
        /// at least four items, or an IndexOutOfRangeException is thrown while the list is built.
        /// </summary>
        public static List<KeyValuePair<String, String>> getUsers()
        {
            // Entries 0 and 1 both show the lblTopAdmin text, and entries 2 and 3 both show
            // lbluser. The chosen level can be told apart only by key, not by the displayed text.
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>(Common.USER_LV[0], BaseSingleton<LanguageManager>.Instance.getLanguage("lblTopAdmin", true));
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>(Common.USER_LV[1], BaseSingleton<LanguageManager>.Instance.getLanguage("lblTopAdmin", true));
            KeyValuePair<String, String> value3 = new KeyValuePair<string, string>(Common.USER_LV[2], BaseSingleton<LanguageManager>.Instance.getLanguage("lbluser", true));
            KeyValuePair<String, String> value4 = new KeyValuePair<string, string>(Common.USER_LV[3], BaseSingleton<LanguageManager>.Instance.getLanguage("lbluser", true));

            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                value1, value2, value3, value4
            };
            return result;
        }

        /// <summary>
        /// Two fixed entries: "1" labelled MAN and "2" labelled WOMAN.
        /// </summary>
        public static List<KeyValuePair<String, String>> getGenders()
        {
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("1", BaseSingleton<LanguageManager>.Instance.getLanguage("MAN", true));
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>("2", BaseSingleton<LanguageManager>.Instance.getLanguage("WOMAN", true));

            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                value1, value2
            };
            return result;
        }

        /// <summary>
        /// Fixed entries "0" No and "1" Yes. The English text is used directly, without
        /// LanguageManager.
        /// </summary>
        public static List<KeyValuePair<String, String>> getYesOrNo()
        {
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("0", "No");
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>("1", "Yes");

            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                value1, value2
            };
            return result;
        }

        /// <summary>
        /// Two fixed entries: "0" labelled LABOR_CONTRACT and "1" labelled SERVICE_CONTRACT.
        /// </summary>
        public static List<KeyValuePair<String, String>> getEmployeeTypes()
        {
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("0", BaseSingleton<LanguageManager>.Instance.getLanguage("LABOR_CONTRACT", true));
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>("1", BaseSingleton<LanguageManager>.Instance.getLanguage("SERVICE_CONTRACT", true));

            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                value1, value2
            };
            return result;
        }

        /// <summary>
        /// Currency choices keyed by position, "0" for VND and "1" for USD. The stored key is the
        /// index, not the currency code, unlike getCountry, where the key is the code itself.
        /// </summary>
        public static List<KeyValuePair<String, String>> getEmployeeSalaryCurrency()
        {
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("0", "VND");
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>("1", "USD");

            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                value1, value2
            };
            return result;
        }

        /// <summary>
        /// Fixed entries "0" Gross and "1" Net, shown untranslated.
        /// </summary>
        public static List<KeyValuePair<String, String>> getGrossOrNet()
        {
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("0", "Gross");
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>("1", "Net");

            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                value1, value2
            };
            return result;
        }
        /// <summary>
        /// Employee code to employee name. Columns are read by position in the SELECT order, so
        /// column 0 is EMPLOYEE_CODE and column 1 is NAME.
        /// </summary>
        public static List<KeyValuePair<String, String>> getEmployees()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // Under SQL comparison rules a NULL IS_DEL does not satisfy <> '1'. Only employees
            // with a non-null IS_DEL other than '1' are returned.
            String sql = "select EMPLOYEE_CODE, NAME from employee_info where IS_DEL <> '1'";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            // Reordering the SELECT list would swap key and text without any
                            // error, because the columns are taken by index.
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow[0].ToString(), itemRow[1].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Salary periods keyed by COMPANY_SALARY_NO, with the text taken from SHOW_YEAR_MONTH as a
        /// month and year.
        /// </summary>
        public static List<KeyValuePair<String, String>> getStaffSalaryYearMonth()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // SHOW_YEAR_MONTH is cast to DateTime in SQL so it arrives as a date. IS_DEL is
            // compared with the number 1 here, and the same NULL rule as in getEmployees applies.
            String sql = "select cast(SHOW_YEAR_MONTH as DateTime) as NAME, COMPANY_SALARY_NO as VALUE, '' as IS_DB_DATA from company_salary_info where IS_DEL <> 1";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            // COMPANY_SALARY_NO becomes the key through its ToString, whatever its
                            // column type.
                            var valueKey = itemRow["VALUE"].ToString();
                            // Unboxes directly. A NULL value arrives as DBNull and throws
                            // InvalidCastException, which stops the whole list.
                            DateTime firstDate = (DateTime)itemRow["NAME"];
                            // MM pads the month to two digits and yyyy gives four digits, so the
                            // seventh month shows as 07 followed by the separator and the year. In
                            // .NET custom formats, "/" is replaced by the current culture's date
                            // separator.
                            var date_str = firstDate.ToString("MM/yyyy");
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(valueKey, date_str);
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Pairs each account's carry-forward debit with its credit. The key is the debit amount as
        /// a string and the text is the credit, so keys are not unique across accounts.
        /// </summary>
        public static List<KeyValuePair<String, String>> getCarryForwardAmount()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // The LEFT JOIN keeps accounts that have no carry-forward row. Their debit and credit
            // come back as DBNull, whose ToString is an empty string. FROM, WHERE and ORDER BY
            // match getCarryForward, so the nth pair here lines up with the nth account there on
            // the same data.
            String sql = "SELECT ca.debit,ca.credit FROM acclist_info ac left JOIN carryforward_vw ca on ac.ACC_CD = ca.ACC_CD WHERE ac.DECISION = '" + BaseSingleton<GlobalData>.Instance.data.decision + "' AND ISABLETYPE = 1 AND (ISDEL IS NULL OR ISDEL != '1') AND ISABLEINPUT <> 0 ORDER BY ac.ACC_CD";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            // Column names are looked up as debit and credit, matching the
                            // lower-case names in the SELECT.
                            var valueKey = itemRow["debit"].ToString();
                            var valueValue = itemRow["credit"].ToString();
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(valueKey, valueValue);
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Account code to localized title, for the same rows and order as getCarryForwardAmount.
        /// </summary>
        public static List<KeyValuePair<String, String>> getCarryForward()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // The title column ACCTITLE_NM_X, where X is the configured language, is selected
            // without an alias. The reader below must rebuild exactly the same name to find it.
            String sql = "SELECT ac.ACC_CD,ac.ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages + " FROM acclist_info ac left JOIN carryforward_vw ca on ac.ACC_CD = ca.ACC_CD WHERE ac.DECISION = '" + BaseSingleton<GlobalData>.Instance.data.decision + "' AND ISABLETYPE = 1 AND (ISDEL IS NULL OR ISDEL != '1') AND ISABLEINPUT <> 0 ORDER BY ac.ACC_CD";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);

            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            var valueKey = itemRow["ACC_CD"].ToString();
                            // Rebuilds the column name from Config on each row. It matches the
                            // SELECT because both are built from the same languages value.
                            var valueValue = itemRow["ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages].ToString();
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(valueKey, valueValue);
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Employee code as key and EMPLOYEE_NO as text. It uses the same IS_DEL filter as
        /// getEmployees, so NULL IS_DEL rows are left out.
        /// </summary>
        public static List<KeyValuePair<String, String>> getEmployeeCodeNo()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            String sql = "select EMPLOYEE_NO, EMPLOYEE_CODE, NAME from employee_info where IS_DEL <> '1'";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            // Read by column name, so the order of columns in the SELECT does not
                            // matter here, unlike getEmployees.
                            var valueKey = itemRow["EMPLOYEE_CODE"].ToString();
                            var valueValue = itemRow["EMPLOYEE_NO"].ToString();
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(valueKey, valueValue);
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Expense-type accounts under the current decision, returned as code to localized title.
        /// The WHERE clause is assembled in pieces.
        /// </summary>
        public static List<KeyValuePair<String, String>> getExpenseFixed()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // acc_cd_like starts with a quote that closes the DECISION literal opened in the
            // SELECT below. The four NOT LIKE items have no wildcard, so they exclude codes
            // exactly equal to _s641, _s642, _s627 or _s623. The LIKE items with % keep codes
            // starting with those same values or with _s811 or _s154. The OR group opened before
            // {4} is still open here.
            String acc_cd_like = String.Format("' AND (ACC_CD NOT LIKE '{0}') AND (ACC_CD NOT LIKE '{1}') AND (ACC_CD NOT LIKE '{2}') AND (ACC_CD NOT LIKE '{3}') AND (ACC_CD LIKE '{4}%' OR ACC_CD LIKE '{5}%' OR ACC_CD LIKE '{6}%' OR ACC_CD LIKE '{7}%' OR ACC_CD LIKE '{8}%'  OR ACC_CD LIKE '{9}%'", Account_C200_Manager._s641, Account_C200_Manager._s642, Account_C200_Manager._s627, Account_C200_Manager._s623, Account_C200_Manager._s641, Account_C200_Manager._s642, Account_C200_Manager._s627, Account_C200_Manager._s623, Account_C200_Manager._s811, Account_C200_Manager._s154);
            if (BaseSingleton<GlobalData>.Instance.data.decision == "48")
            {
                // For decision "48", two more alternatives join the open OR group. These patterns
                // have no %, so they match only codes equal to 6421 or 154.
                acc_cd_like = acc_cd_like + "OR ACC_CD LIKE '6421' OR ACC_CD LIKE '154'";
            }
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1626")
            {
                // For this one companyCD, the group also admits codes starting with _s6421 or
                // _s6411. Both special cases must be appended before the closing parenthesis
                // below, or they would fall outside the group.
                acc_cd_like = acc_cd_like + String.Format("OR ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%'", Account_C200_Manager._s6421, Account_C200_Manager._s6411);
            }
            // Closes the OR group and adds ISDEL is NULL. Unlike most queries here, this excludes
            // every non-null ISDEL, not only '1'.
            acc_cd_like += " ) AND (ISDEL is NULL)";
            // With neither special case applying, this produces WHERE DECISION = 'D' AND (ACC_CD
            // NOT LIKE ...) ... AND (ACC_CD LIKE ... OR ...) AND (ISDEL is NULL) ORDER BY ACC_CD,
            // with codes aliased CD and titles NM.
            string sql = "SELECT ACC_CD AS CD, ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages + " AS NM FROM acclist_info WHERE DECISION = '" + BaseSingleton<GlobalData>.Instance.data.decision + acc_cd_like + " ORDER BY ACC_CD";
            // Direct execute, so exceptions propagate to the caller.
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            var valueKey = itemRow["CD"].ToString();
                            var valueValue = itemRow["NM"].ToString();
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(valueKey, valueValue);
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Accounts of the current decision whose codes start with 214, 142 or 242, that are
        /// input-enabled and not deleted, returned as code to localized title.
        /// </summary>
        public static List<KeyValuePair<String, String>> getDepFixed()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // The prefixes are written into the SQL as literals. Compare getFixed, which takes its
            // prefixes from constants.
            String sql = "SELECT ACC_CD AS CD, ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages + " AS NM FROM acclist_info WHERE DECISION = '" + BaseSingleton<GlobalData>.Instance.data.decision + "' AND (ACC_CD LIKE '214%' OR ACC_CD LIKE '142%' OR ACC_CD LIKE '242%') AND ISABLEINPUT = '1' AND (ISDEL IS NULL OR ISDEL !='1')";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            var valueKey = itemRow["CD"].ToString();
                            var valueValue = itemRow["NM"].ToString();
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(valueKey, valueValue);
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same shape as getDepFixed, but with six prefix constants filled in by String.Format.
        /// </summary>
        public static List<KeyValuePair<String, String>> getFixed()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // The placeholders {0} to {5} stay in this string as literal text until the Format
            // call below fills them. Language and decision are concatenated in before formatting.
            String sql = "SELECT ACC_CD AS CD, ACCTITLE_NM_" + BaseSingleton<Config>.Instance.configData.languages + " AS NM FROM acclist_info WHERE DECISION = '" + BaseSingleton<GlobalData>.Instance.data.decision + "' AND (ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%' OR ACC_CD LIKE '{3}%' OR ACC_CD LIKE '{4}%' OR ACC_CD LIKE '{5}%') AND ISABLEINPUT = '1' AND (ISDEL IS NULL OR ISDEL !='1');";
            // Fills the placeholders in order with _s211, _s212, _s213, _s217, _s142 and _s242.
            // Each becomes a prefix match through the % already written after its placeholder.
            String sqlformat = String.Format(sql, Account_C200_Manager._s211, Account_C200_Manager._s212, Account_C200_Manager._s213, Account_C200_Manager._s217, Account_C200_Manager._s142, Account_C200_Manager._s242);

            // Runs the formatted statement. The unformatted sql string still holds raw
            // placeholders and is not executed.
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sqlformat, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            var valueKey = itemRow["CD"].ToString();
                            var valueValue = itemRow["NM"].ToString();
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(valueKey, valueValue);
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Culture codes with names in the configured language, read from cultures_vw. There is no
        /// ORDER BY, so the order comes from the view.
        /// </summary>
        public static List<KeyValuePair<String, String>> getCountryCombo()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // With languages set to X, CULTURE_NM_X is aliased NM, so the reader uses fixed names
            // whatever the language.
            string sql = "SELECT CULTURE_CD AS CD , CULTURE_NM_" + BaseSingleton<Config>.Instance.configData.languages + " AS NM FROM cultures_vw";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            var valueKey = itemRow["CD"].ToString();
                            var valueValue = itemRow["NM"].ToString();
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(valueKey, valueValue);
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Fixed assets that are not deleted and have no English name, keyed by FA_PRODUCT_CD with
        /// FA_NM as text.
        /// </summary>
        public static List<KeyValuePair<String, String>> getfixasset_modify_ENG()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            // FA_NM_EN counts as missing when it is NULL or equal to the empty string. Both cases
            // are tested because NULL never equals ''.
            string sql = "Select FA_CD, FA_PRODUCT_CD, FA_NM, FA_NM_EN from fixedassets_info Where (ISDEL IS NULL OR ISDEL !='1') and (FA_NM_EN is null or FA_NM_EN = '')";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["FA_PRODUCT_CD"].ToString(), itemRow["FA_NM"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same query as getfixasset_modify_ENG, but keyed by FA_CD with FA_NM_EN as the text.
        /// </summary>
        public static List<KeyValuePair<String, String>> getfixasset_NM_EN_modify()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            string sql = "Select FA_CD, FA_PRODUCT_CD, FA_NM, FA_NM_EN from fixedassets_info Where (ISDEL IS NULL OR ISDEL !='1') and (FA_NM_EN is null or FA_NM_EN = '')";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            // The filter keeps only rows where FA_NM_EN is null or equal to '', so
                            // the text comes only from such values. The key is what tells the rows
                            // apart.
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["FA_CD"].ToString(), itemRow["FA_NM_EN"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Not-deleted fixed assets with no TOTAL_DEP_MONTH value, keyed by FA_PRODUCT_CD with
        /// FA_NM as text.
        /// </summary>
        public static List<KeyValuePair<String, String>> getfixasset_modify_TOTAL_DEP_MONTH()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            string sql = "Select FA_CD, FA_PRODUCT_CD, FA_NM, TOTAL_DEP_MONTH from fixedassets_info Where (ISDEL IS NULL OR ISDEL !='1') and (TOTAL_DEP_MONTH is null or TOTAL_DEP_MONTH = '')";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            // The same product code can label several rows here, since nothing in
                            // the query groups or filters by it.
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["FA_PRODUCT_CD"].ToString(), itemRow["FA_NM"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Same filter as getfixasset_modify_TOTAL_DEP_MONTH, but keyed by FA_CD with
        /// TOTAL_DEP_MONTH as the text.
        /// </summary>
        public static List<KeyValuePair<String, String>> getfixasset_TOTAL_DEP_MONTH_modify()
        {
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>();
            string sql = "Select FA_CD, FA_PRODUCT_CD, FA_NM, TOTAL_DEP_MONTH from fixedassets_info Where (ISDEL IS NULL OR ISDEL !='1')  and (TOTAL_DEP_MONTH is null or TOTAL_DEP_MONTH = '')";
            DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow itemRow in dataSet.Tables[0].Rows)
                        {
                            // The text comes only from rows where TOTAL_DEP_MONTH is null or equal
                            // to '', as the WHERE clause requires.
                            KeyValuePair<String, String> value = new KeyValuePair<string, string>(itemRow["FA_CD"].ToString(), itemRow["TOTAL_DEP_MONTH"].ToString());
                            result.Add(value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Two fixed entries: "1" labelled TIT_ENTER and "2" labelled lng_Export.
        /// </summary>
        public static List<KeyValuePair<String, String>> getType_QuantityOfInventories()
        {
            KeyValuePair<String, String> value1 = new KeyValuePair<string, string>("1", BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_ENTER", true));
            KeyValuePair<String, String> value2 = new KeyValuePair<string, string>("2", BaseSingleton<LanguageManager>.Instance.getLanguage("lng_Export", true));
            List<KeyValuePair<String, String>> result = new List<KeyValuePair<String, String>>()
            {
                  value1, value2
            };
            return result;
        }
    }
}
