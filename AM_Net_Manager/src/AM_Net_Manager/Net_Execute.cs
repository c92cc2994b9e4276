/*
 * Builds MySQL `call` statements from a procedure name and argument values, optionally rewrites
 * text through a replacement table held in the global account data, and runs the statements on an
 * already-open connection. Data moves from execute through getSQLQuery (procedure overload only)
 * and CompoundToUnicode into sqlExeDataSet, which fills a DataSet. executeProcess instead runs a
 * prepared command and collects its output parameters. Both runners report MySQL errors through
 * the trace output and a message box instead of throwing, and they flag the connection's database
 * in errorDBConnectList when the connection-failure code appears.
 */
using Utils;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;

namespace AM_Net_Manager
{
    #region Net_Execute
    class Net_Execute
    {
        /// <summary>
        /// Keyed by database name; an entry is set to true on a connection failure and is never
        /// cleared here.
        /// </summary>
        public Hashtable errorDBConnectList = new Hashtable();

        public DataSet execute(string procedureName, MySqlConnection conn, params object[] param)
        { 
            //Unicode 가 있다면 
            string query = getSQLQuery(procedureName, param);

            if (BaseSingleton<AccountManager.GlobalData>.Instance.data.Unicode != null)
                query = CompoundToUnicode(query);

            return sqlExeDataSet(query, conn);
        }

        public DataSet execute(string query, MySqlConnection conn)
        {
            //Unicode 가 있다면 
            if (BaseSingleton<AccountManager.GlobalData>.Instance.data.Unicode != null)
                query = CompoundToUnicode(query);

            return sqlExeDataSet(query, conn);
        }

        private DataSet sqlExeDataSet(string query, MySqlConnection conn)
        {
            // trace
            BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.HINT, query);
            // end

            DataSet retDataSet = new DataSet();

            // A null connection, or one not in the Open state, yields an empty DataSet with no
            // tables instead of an exception.
            if (null == conn)
            return retDataSet;

            if (ConnectionState.Open == conn.State)
            {
                try
                {
                    MySqlDataAdapter dataAdapter;

                    //Unicode 가 있다면 
                    if (BaseSingleton<AccountManager.GlobalData>.Instance.data.Unicode != null)
                        query = CompoundToUnicode(query);

                    dataAdapter = new MySqlDataAdapter(query, conn);
                    dataAdapter.Fill(retDataSet);
                }
                catch (MySqlException ex)
                {
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);

                    // Unable to connect to any of the specified MySQL hosts.
                    if (ex.ErrorCode == -2147467259)
                    {
                        errorDBConnectList[conn.Database] = true;
                    }

                    // After the message box the method still returns the DataSet, which may be
                    // empty or partly filled.
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "Error", MessageBoxExButton.OK);
                }
            }

            return retDataSet;
        }

        /// <summary>
        /// The command must already carry its connection and parameters. Only parameters whose
        /// Direction is exactly Output are returned, in collection order, so InputOutput and
        /// ReturnValue parameters are skipped; after a MySqlException the list is empty.
        /// </summary>
        public List<object> executeProcess(MySqlCommand cmd)
        {
            // trace
            BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.HINT, cmd.CommandText);
            // end

            List<object> retParam = new List<object>();

            try
            {
                // A result of -1 skips output collection, so the caller gets an empty list.
                if (cmd.ExecuteNonQuery() != -1)
                {
                    foreach (MySqlParameter param in cmd.Parameters)
                    {
                        if (param.Direction == ParameterDirection.Output)
                        {
                            retParam.Add(param.Value);
                        }
                    }
                }
            }
            catch (MySqlException ex)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);

                if (ex.ErrorCode == -2147467259)
                {
                    errorDBConnectList[cmd.Connection.Database] = true;
                }

                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "Error", MessageBoxExButton.OK);
            }

            return retParam;
        }
   
        public string getSQLQuery(string procedureName, params object[] param)
        {
            string strSqlQuery = this.getSQLQuery(param);

            // Example: getSQLQuery("p", 5, "ab") produces call p(5, 'ab');
            return "call " + procedureName + "(" + strSqlQuery + ");";
        }
        
        /// <summary>
        /// Turns each value into a SQL literal and joins them with ", ". A null value becomes ''. A
        /// DateTime is first formatted with formatDate (eight digits, year-month-day by default),
        /// then falls into the final branch and is quoted like a string.
        /// </summary>
        public string getSQLQuery(Object[] param, string formatDate = "yyyyMMdd")
        {
            string strSqlQuery = string.Empty;

            bool containsProcedure = false;
            // The flag is set when any value's text contains "call" anywhere, in any case, so a
            // value such as "Recall" also sets it.
            foreach (object obj in param)
            {
                if (null != obj)
                {
                    if (obj.ToString().ToLower().IndexOf("call") != -1)
                    {
                        containsProcedure = true;
                    }
                }
            }

            for (int idx = 0; idx < param.Length; ++idx)
            {
                if (idx > 0)
                    strSqlQuery += ", ";

                string tempParam = string.Empty;

                if (null != param[idx])
                {
                    tempParam = param[idx].ToString();

                    // convert to input date
                    if (typeof(DateTime) == param[idx].GetType())
                    {
                        tempParam = ((DateTime)param[idx]).ToString(formatDate);
                    }

                    // int and bool keep their plain ToString text, so a bool is written as True or
                    // False.
                    if (typeof(int) == param[idx].GetType() || typeof(bool) == param[idx].GetType())
                    {

                    }

                    else if (typeof(double) == param[idx].GetType() || typeof(float) == param[idx].GetType() || typeof(decimal) == param[idx].GetType())
                    {
                        // Under a culture that uses a comma as the decimal separator, 1.5 prints
                        // as 1,5, and this step turns it back into 1.5.
                        string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                        tempParam = tempParam.Replace(decimalSeparator, ".");
                    }

                    else
                    {
                        if (-1 != tempParam.IndexOf("'"))
                        {
                            // A string with an apostrophe is escaped and wrapped in double quotes
                            // with a leading space when the flag is set. Otherwise every string is
                            // escaped and single-quoted.
                            if (containsProcedure)
                            {
                                tempParam = " \"" + MySqlHelper.EscapeString(tempParam) + "\"";
                            }

                            else
                            {
                                tempParam = MySqlHelper.EscapeString(tempParam);
                                tempParam = "'" + tempParam + "'";
                            }
                        }

                        else
                        {
                            tempParam = "'" + MySqlHelper.EscapeString(tempParam) + "'";
                        }
                    }
                }

                else
                {
                    tempParam = "''";
                }

                strSqlQuery += tempParam;
            }

            return strSqlQuery;
        }

        /// <summary>
        /// For each table row, replaces the Unicode_Cop text with Unicode_Stand, first as stored
        /// and then with both upper-cased. Rows apply in table order, so later rows see the output
        /// of earlier replacements.
        /// </summary>
        private string CompoundToUnicode(string strroot)
        {
            foreach (DataRow row in BaseSingleton<AccountManager.GlobalData>.Instance.data.Unicode.Rows)
            {
                strroot = strroot.Replace(row["Unicode_Cop"].ToString(), row["Unicode_Stand"].ToString());
                strroot = strroot.Replace(row["Unicode_Cop"].ToString().ToUpper(), row["Unicode_Stand"].ToString().ToUpper());
            }

            return strroot;
        }
    }

    #endregion
}
