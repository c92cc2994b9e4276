/*
 * Computes closing balances for a trial-balance table and then rolls child account amounts up into
 * their parent accounts, editing the table behind the given DataView in place. Each row carries
 * opening (pre), period and closing (end) debit and credit amounts in local currency and in FC_
 * columns. A first pass derives every closing amount from opening plus period totals, with the
 * rule chosen by the code's first character. A user closing-month setting then picks one of two
 * rollups: folding each code into the code one character shorter, or keeping running sums by code
 * length. The same setting can also trigger the last stage, where rows under _s131, _s331 and, for
 * company "1733", _s3388 take their amounts from customer-ledger results and are rebuilt level by
 * level through CalAmount131And331. Several passes depend on the view's sort order: descending
 * while summing children into parents, ascending for the level rebuild.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing.Design;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using ValvaVio;

namespace AccountManager
{
    public partial class frmTrial : XtraForm
    {
        /// <summary>
        /// begin and end are date strings in yyyymmdd form, since begin is compared as an integer
        /// against a yyyymmdd value built from the carry-forward date. fcType is passed unchanged
        /// to each query. The method returns without changing anything when the table has no rows
        /// or the account subgroup list is missing or empty. It also adds a ColumnforLength column,
        /// so the same table cannot be passed in twice: DataColumnCollection.Add throws on a
        /// duplicate name.
        /// </summary>
        public void setDataProcess(DataView dv, string begin, string end, string fcType)
        {
            // An empty table returns here, before ColumnforLength is added or any setting is read.
            if (dv.Table.Rows.Count < 1) return;

            DataTable accList = Common.GetAccSUBGroup();
            // The subgroup list acts only as a gate: when it is null or has no rows, the method
            // stops before any row is edited.
            if (accList == null || accList.Rows.Count <= 0) return;

            // For company code "2026", when the carry-forward date string is not equal to end,
            // setCurrentOpenningBalace runs before any totals are read. The opening columns read
            // in the first pass therefore come after that call.
            if ((Utils.BaseSingleton<Config>.Instance.configData.companyCD == "2026" && Common.VarCARRYFORWARD_YMD != end)) setCurrentOpenningBalace(dv, begin, end);

            // These locals are reused, first in the per-row closing pass and again later when the
            // _s331, _s3311, _s1311 and _s131 rows are netted a second time.
            double totalDeb;
            double totalCdt;
            double pDeb;
            double pCdt;
            double pDeb_1;
            double pCdt_1;
            double pFC_Deb_1;
            double pFC_Cdt_1;

            // value defaults to "0" when the setting has no row. It controls two later choices:
            // nBalanceCheck, which selects the rollup and the ledger stage, and whether the four
            // special codes are netted again, which happens only when value is exactly "0".
            string value = "0";
            DataSet dataBanlance = Common.getUserSettingInfoClosingMonth("Balance_sheet_account", "Balance_sheet_account");
            if (dataBanlance != null && dataBanlance.Tables.Count > 0 && dataBanlance.Tables[0].Rows.Count > 0)
            {
                value = dataBanlance.Tables[0].Rows[0]["VALUE"].ToString();
            }

            // First pass over the raw table rows, in whatever order the table holds them. No sort
            // is needed because each row's closing amounts depend only on that row's own columns.
            foreach (DataRow row in dv.Table.Rows)
            {
                row.BeginEdit();
                string type;
                // A row with an empty code gets no closing values in this pass. Such rows are
                // removed from the view after the rollup.
                if (string.Empty == row["ACC_CD"].ToString())
                {
                    continue;
                }
                else
                {
                    // Only the first character of the code is kept, and it selects the case below.
                    // Substring(0, 1) is safe here because an empty code has already been skipped.
                    type = row["ACC_CD"].ToString().Substring(0, 1);
                }

                // totalDeb and totalCdt are local-currency debit and credit totals, each the opening amount plus
                // the period amount. For example, preDeb 100, Deb 50, preCdt 30 and Cdt 40 give totalDeb
                // = 150 and totalCdt = 70. That yields endDeb 80 and endCdt 0. Foreign-currency totals
                // are rounded to Common.NUMBER_DIGIT places before netting.
                totalDeb = StringEx.ToDouble(row["preDeb"].ToString()) + StringEx.ToDouble(row["Deb"].ToString());
                totalCdt = StringEx.ToDouble(row["preCdt"].ToString()) + StringEx.ToDouble(row["Cdt"].ToString());
                pDeb = Math.Round(StringEx.ToDouble(row["FC_preDeb"].ToString()) + StringEx.ToDouble(row["FC_Deb"].ToString()), Common.NUMBER_DIGIT);
                pCdt = Math.Round(StringEx.ToDouble(row["FC_preCdt"].ToString()) + StringEx.ToDouble(row["FC_Cdt"].ToString()), Common.NUMBER_DIGIT);

                // The digit classes "1"/"2" and "3"/"4" leave some codes untouched, and those rows
                // keep the endDeb/endCdt they arrived with. The default case nets every other
                // first character. For example, a code starting with "5" with totals 150 and 70
                // gets endDeb 80 and endCdt 0.
                switch (type)
                {
                    case "BALANCE_PROCESS":
                        string year_month = Common.VarCARRYFORWARD_YMD.ToString();
                        // The year comes from the first four characters of the carry-forward
                        // string and the month from the next two. DaysInMonth returns 28 to 31, so
                        // the day appended below always has two digits and year_month stays eight
                        // characters long. A carry-forward value in a 30-day month becomes its
                        // first six characters followed by "30".
                        int maxDay = DateTime.DaysInMonth(int.Parse(year_month.Substring(0, 4)), int.Parse(year_month.Substring(4, 2)));
                        year_month = string.Format("{0}{1}", year_month.Substring(0, 6), maxDay);
                        // When the period starts on or after that month-end, the closing amounts
                        // come from the database instead of the row's own totals.
                        if (StringEx.ToInt32(begin) >= StringEx.ToInt32(year_month))
                        {
                            string sql;
                            // The query gets the account code, fcType, the first day of the
                            // carry-forward month (its first six characters plus "01"), and begin
                            // and end.
                            sql = Utils.BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getTrialEachCustomer_info", row["ACC_CD"].ToString(), fcType, (string.Format("{0}01", Common.VarCARRYFORWARD_YMD.Substring(0, 6))), begin, end);
                            DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql);

                            if (dt != null && dt.Rows.Count > 0)
                            {
                                // The first four result columns are read by position, in this
                                // order: local closing debit, local closing credit, foreign
                                // closing debit, foreign closing credit.
                                row["endDeb"] = Convert.ToDouble(dt.Rows[0].ItemArray[0]);
                                row["endCdt"] = Convert.ToDouble(dt.Rows[0].ItemArray[1]);
                                row["FC_endDeb"] = Convert.ToDouble(dt.Rows[0].ItemArray[2]);
                                row["FC_endCdt"] = Convert.ToDouble(dt.Rows[0].ItemArray[3]);
                            }
                            else
                            {
                                // The chained assignment sets all four closing columns to 0 when
                                // the query gives back no row.
                                row["endDeb"] = row["FC_endDeb"] = row["endCdt"] = row["FC_endCdt"] = 0;
                            }
                        }
                        else
                        {
                            // The closing balance is placed on one side only. When totalDeb equals totalCdt, the
                            // debit side is 0 and the credit side gets totalCdt - totalDeb = 0.
                            if (totalDeb - totalCdt > 0.0)
                            {
                                row["endDeb"] = totalDeb - totalCdt;
                                row["endCdt"] = 0.0;
                                row["FC_endDeb"] = pDeb - pCdt;
                                row["FC_endCdt"] = 0.0;
                            }
                            else
                            {
                                row["endDeb"] = 0.0;
                                row["endCdt"] = totalCdt - totalDeb;
                                row["FC_endDeb"] = 0.0;
                                row["FC_endCdt"] = pCdt - pDeb;
                            }
                        }
                        break;
                    case "1":
                    case "2":
                        // Class "1"/"2" codes that begin with _s214 are always netted onto one
                        // side.
                        if (row["ACC_CD"].ToString().IndexOf(Account_C200_Manager._s214) == 0)
                        {
                            if (totalDeb - totalCdt > 0.0)
                            {
                                row["endDeb"] = totalDeb - totalCdt;
                                row["endCdt"] = 0;
                                row["FC_endDeb"] = pDeb - pCdt;
                                row["FC_endCdt"] = 0;
                            }
                            else
                            {
                                row["endDeb"] = 0;
                                row["endCdt"] = totalCdt - totalDeb;
                                row["FC_endDeb"] = 0;
                                row["FC_endCdt"] = pCdt - pDeb;
                            }
                        }
                        else if ((row["ACC_CD"].ToString().IndexOf(Account_C200_Manager._s131) != 0 || row["ACC_CD"].ToString().Length != 3))
                        {
                            if (totalDeb - totalCdt > 0.0)
                            {
                                row["endDeb"] = totalDeb - totalCdt;
                                row["endCdt"] = 0;
                                row["FC_endDeb"] = pDeb - pCdt;
                                row["FC_endCdt"] = 0;
                            }
                            else
                            {
                                row["endDeb"] = 0;
                                row["endCdt"] = totalCdt - totalDeb;
                                row["FC_endDeb"] = 0;
                                row["FC_endCdt"] = pCdt - pDeb;
                            }
                        }

                        break;
                    case "3":
                    case "4":
                        // Class "3"/"4" codes that begin with _s333, _s413 or _s421 are always
                        // netted.
                        if (row["ACC_CD"].ToString().IndexOf(Account_C200_Manager._s333) == 0 || row["ACC_CD"].ToString().IndexOf(Account_C200_Manager._s413) == 0 || row["ACC_CD"].ToString().IndexOf(Account_C200_Manager._s421) == 0)
                        {
                            if (totalDeb - totalCdt > 0.0)
                            {
                                row["endDeb"] = totalDeb - totalCdt;
                                row["endCdt"] = 0;
                                row["FC_endDeb"] = pDeb - pCdt;
                                row["FC_endCdt"] = 0;
                            }
                            else
                            {
                                row["endDeb"] = 0;
                                row["endCdt"] = totalCdt - totalDeb;
                                row["FC_endDeb"] = 0;
                                row["FC_endCdt"] = pCdt - pDeb;
                            }
                        }
                        else
                        {
                            // The remaining class "3"/"4" codes are netted unless the code is
                            // exactly three characters and begins with _s331. That row keeps its
                            // incoming closing values.
                            if ((row["ACC_CD"].ToString().IndexOf(Account_C200_Manager._s331) != 0 || row["ACC_CD"].ToString().Length != 3))
                            {
                                if (totalDeb - totalCdt > 0.0)
                                {
                                    row["endDeb"] = totalDeb - totalCdt;
                                    row["endCdt"] = 0;
                                    row["FC_endDeb"] = pDeb - pCdt;
                                    row["FC_endCdt"] = 0;
                                }
                                else
                                {
                                    row["endDeb"] = 0;
                                    row["endCdt"] = totalCdt - totalDeb;
                                    row["FC_endDeb"] = 0;
                                    row["FC_endCdt"] = pCdt - pDeb;
                                }
                            }
                        }
                        break;
                    // All other first characters, including "0", "5" to "9" and any non-digit, are
                    // netted with the same one-sided rule.
                    default:
                        if (totalDeb - totalCdt > 0.0)
                        {
                            row["endDeb"] = totalDeb - totalCdt;
                            row["endCdt"] = 0;
                            row["FC_endDeb"] = pDeb - pCdt;
                            row["FC_endCdt"] = 0;
                        }
                        else
                        {
                            row["endDeb"] = 0;
                            row["endCdt"] = totalCdt - totalDeb;
                            row["FC_endDeb"] = 0;
                            row["FC_endCdt"] = pCdt - pDeb;
                        }
                        break;
                }

                row.EndEdit();
            }

            //COA제어계정, 제어계정종류, 회계계정 기말잔액재처리
            Dictionary<string, double> pDC1 = new Dictionary<string, double>();
            // Each dictionary is keyed by every column whose name contains "Deb" or "Cdt":
            // opening, period and closing, in both currencies. In the length-based rollup, pDC1
            // holds running sums for six-character codes, pDC2 for five-character codes and pDC3
            // for four-character codes.
            Dictionary<string, double> pDC2 = new Dictionary<string, double>();
            Dictionary<string, double> pDC3 = new Dictionary<string, double>();

            int nLength = 0;

            // The expression column holds the length of ACC_CD and is only read by the Select on
            // five-character codes further down. It is added before the key loop, but its name has
            // neither "Deb" nor "Cdt", so it never becomes a dictionary key.
            dv.Table.Columns.Add("ColumnforLength", typeof(int), "len(ACC_CD)");
            foreach (DataColumn column in dv.Table.Columns)
            {
                // Dictionary.Add throws on a repeated key. Column names in a DataTable are unique,
                // so each matching column is added once to each dictionary.
                if (column.ColumnName.IndexOf("Deb") > -1 || column.ColumnName.IndexOf("Cdt") > -1) pDC1.Add(column.ColumnName, 0);
                if (column.ColumnName.IndexOf("Deb") > -1 || column.ColumnName.IndexOf("Cdt") > -1) pDC2.Add(column.ColumnName, 0);
                if (column.ColumnName.IndexOf("Deb") > -1 || column.ColumnName.IndexOf("Cdt") > -1) pDC3.Add(column.ColumnName, 0);
            }

            // A descending string sort puts a longer code before any code that is its prefix. For
            // example, "5112" comes before "511". Both rollups depend on this so that children are
            // visited before their parents.
            dv.Table.DefaultView.Sort = "ACC_CD DESC";
            // The setting is read a second time. value is replaced only when a row comes back;
            // otherwise it keeps what the first read produced.
            dataBanlance = Common.getUserSettingInfoClosingMonth("Balance_sheet_account", "Balance_sheet_account");

            if (dataBanlance != null && dataBanlance.Tables.Count > 0 && dataBanlance.Tables[0].Rows.Count > 0)
            {
                value = dataBanlance.Tables[0].Rows[0]["VALUE"].ToString();
            }

            // A non-zero number selects the prefix-folding rollup and, later, the customer-ledger
            // stage. Zero, including a value that does not parse, selects the length-based rollup.
            int nBalanceCheck = StringEx.ToInt32(value);

            if (0 != nBalanceCheck)
            {
                foreach (DataRowView row in dv.Table.DefaultView)
                {
                    if (string.Empty == row["ACC_CD"].ToString())
                    {
                        continue;
                    }
                    else
                    {
                        row.BeginEdit();
                        // The opening amounts of the literal "331" row are cleared before the
                        // fold, so after folding its opening columns hold only what its
                        // four-character children add into it.
                        if (row["ACC_CD"].ToString() == "331")
                        {
                            if (StringEx.ToDouble(row["preDeb"].ToString()) != 0)
                            {
                                row["preDeb"] = 0;
                            }
                            if (StringEx.ToDouble(row["preCdt"].ToString()) != 0)
                            {
                                row["preCdt"] = 0;
                            }
                        }
                        row.EndEdit();
                    }
                }

                foreach (DataRowView row in dv.Table.DefaultView)
                {
                    if (string.Empty == row["ACC_CD"].ToString())
                    {
                        continue;
                    }
                    else
                    {
                        // A code containing "00" anywhere is not folded. Its values are copied
                        // into a new row added through the view, and the original row is deleted.
                        if (row["ACC_CD"].ToString().IndexOf("00") > -1)
                        {
                            DataRowView dr = dv.Table.DefaultView.AddNew();
                            dr.BeginEdit();
                            dr.Row.ItemArray = row.Row.ItemArray;
                            dr.EndEdit();
                            row.Delete();
                        }
                        else if (row["ACC_CD"].ToString().Length == 3)
                        { }
                        else
                        {
                            // For codes of four or more characters, the parent is the code minus
                            // its last character, so "51123" folds into "5112". The inner loop
                            // adds all twelve amount columns into the first view row whose code
                            // equals that parent, then stops. If no such row exists, nothing is
                            // added. Because of the descending order, "5112" already holds its own
                            // children when it is folded into "511". Three-character codes are
                            // never folded.
                            string superAcc = row["ACC_CD"].ToString().Substring(0, row["ACC_CD"].ToString().Length - 1);
                            row.BeginEdit();
                            foreach (DataRowView subRow in dv.Table.DefaultView)
                            {
                                if (superAcc == subRow["ACC_CD"].ToString())
                                {
                                    subRow["preDeb"] = StringEx.ToDouble(subRow["preDeb"].ToString()) + StringEx.ToDouble(row["preDeb"].ToString());
                                    subRow["preCdt"] = StringEx.ToDouble(subRow["preCdt"].ToString()) + StringEx.ToDouble(row["preCdt"].ToString());
                                    subRow["Deb"] = StringEx.ToDouble(subRow["Deb"].ToString()) + StringEx.ToDouble(row["Deb"].ToString());
                                    subRow["Cdt"] = StringEx.ToDouble(subRow["Cdt"].ToString()) + StringEx.ToDouble(row["Cdt"].ToString());
                                    subRow["endDeb"] = StringEx.ToDouble(subRow["endDeb"].ToString()) + StringEx.ToDouble(row["endDeb"].ToString());
                                    subRow["endCdt"] = StringEx.ToDouble(subRow["endCdt"].ToString()) + StringEx.ToDouble(row["endCdt"].ToString());
                                    subRow["FC_preDeb"] = StringEx.ToDouble(subRow["FC_preDeb"].ToString()) + StringEx.ToDouble(row["FC_preDeb"].ToString());
                                    subRow["FC_preCdt"] = StringEx.ToDouble(subRow["FC_preCdt"].ToString()) + StringEx.ToDouble(row["FC_preCdt"].ToString());
                                    subRow["FC_Deb"] = StringEx.ToDouble(subRow["FC_Deb"].ToString()) + StringEx.ToDouble(row["FC_Deb"].ToString());
                                    subRow["FC_Cdt"] = StringEx.ToDouble(subRow["FC_Cdt"].ToString()) + StringEx.ToDouble(row["FC_Cdt"].ToString());
                                    subRow["FC_endDeb"] = StringEx.ToDouble(subRow["FC_endDeb"].ToString()) + StringEx.ToDouble(row["FC_endDeb"].ToString());
                                    subRow["FC_endCdt"] = StringEx.ToDouble(subRow["FC_endCdt"].ToString()) + StringEx.ToDouble(row["FC_endCdt"].ToString());
                                    break;
                                }
                            }
                            row.EndEdit();
                        }
                    }
                }
            }
            else
            {
                // Length-based rollup, driven by nLength, the length of the previous non-"00" code
                // in descending order. When the length grows, the running sums restart. When it
                // stays the same, they accumulate. When it shrinks, the shorter row takes in the
                // sums of the longer rows just before it. Rows are matched by length and position
                // in the sort, not by prefix.
                foreach (DataRowView row in dv.Table.DefaultView)
                {
                    if (string.Empty == row["ACC_CD"].ToString())
                    {
                        continue;
                    }
                    else
                    {
                        if (row["ACC_CD"].ToString().IndexOf("00") > -1)
                        {
                            DataRowView dr = dv.Table.DefaultView.AddNew();
                            dr.BeginEdit();
                            dr.Row.ItemArray = row.Row.ItemArray;
                            dr.EndEdit();
                            row.Delete();
                        }
                        else if (nLength < row["ACC_CD"].ToString().Length)
                        {
                            nLength = row["ACC_CD"].ToString().Length;

                            foreach (DataColumn column in dv.Table.Columns)
                            {
                                if (column.ColumnName.IndexOf("Deb") > -1 || column.ColumnName.IndexOf("Cdt") > -1)
                                {
                                    if (row["ACC_CD"].ToString().Length == 5)
                                    {
                                        pDC2[column.ColumnName] = AM_CommonAPI.AsDouble(row[column.ColumnName]);
                                    }
                                    else if (row["ACC_CD"].ToString().Length == 6)
                                    {
                                        pDC1[column.ColumnName] = AM_CommonAPI.AsDouble(row[column.ColumnName]);
                                    }
                                    else if (row["ACC_CD"].ToString().Length == 4)
                                    {
                                        pDC3[column.ColumnName] += AM_CommonAPI.AsDouble(row[column.ColumnName]);
                                    }

                                }
                            }
                        }
                        else if (nLength == row["ACC_CD"].ToString().Length)
                        {
                            foreach (DataColumn column in dv.Table.Columns)
                            {
                                if (column.ColumnName.IndexOf("Deb") > -1 || column.ColumnName.IndexOf("Cdt") > -1)
                                {
                                    if (row["ACC_CD"].ToString().Length == 5)
                                    {
                                        pDC2[column.ColumnName] += AM_CommonAPI.AsDouble(row[column.ColumnName]);
                                    }
                                    else if (row["ACC_CD"].ToString().Length == 6)
                                    {
                                        pDC1[column.ColumnName] += AM_CommonAPI.AsDouble(row[column.ColumnName]);
                                    }
                                    else if (row["ACC_CD"].ToString().Length == 4)
                                    {
                                        pDC3[column.ColumnName] += AM_CommonAPI.AsDouble(row[column.ColumnName]);
                                    }
                                }
                            }
                        }
                        else if (nLength > row["ACC_CD"].ToString().Length)
                        {
                            nLength = row["ACC_CD"].ToString().Length;

                            row.BeginEdit();

                            foreach (DataColumn column in dv.Table.Columns)
                            {
                                if (column.ColumnName.IndexOf("Deb") > -1 || column.ColumnName.IndexOf("Cdt") > -1)
                                {
                                    if (row["ACC_CD"].ToString().Length == 5)
                                    {
                                        // A five-character row adds the six-character sums in pDC1
                                        // to its own amount, and its new total then joins pDC2 for
                                        // the next four-character row.
                                        row[column.ColumnName] = pDC1[column.ColumnName] + AM_CommonAPI.AsDouble(row[column.ColumnName]);

                                        pDC2[column.ColumnName] += AM_CommonAPI.AsDouble(row[column.ColumnName]);
                                    }
                                    else if (row["ACC_CD"].ToString().Length == 4)
                                    {
                                        row[column.ColumnName] = pDC2[column.ColumnName] + AM_CommonAPI.AsDouble(row[column.ColumnName]);
                                        pDC3[column.ColumnName] += AM_CommonAPI.AsDouble(row[column.ColumnName]);
                                        pDC2[column.ColumnName] = 0;

                                    }
                                    else if (row["ACC_CD"].ToString().Length == 3)
                                    {
                                        // A three-character row's column is overwritten only when
                                        // the four-character sum is non-zero. Otherwise the row
                                        // keeps its own amount. The sum is then reset for the next
                                        // group.
                                        if (pDC3[column.ColumnName] != 0)
                                        {
                                            row[column.ColumnName] = pDC3[column.ColumnName];
                                            pDC3[column.ColumnName] = 0;
                                        }
                                    }
                                }
                            }

                            row.EndEdit();
                        }
                    }
                }
            }

            pDC2.Clear();
            pDC3.Clear();

            // Rows with an empty code, which every earlier pass skipped, are deleted here.
            foreach (DataRowView row in dv.Table.DefaultView)
            {
                if (string.Empty == row["ACC_CD"].ToString())
                {
                    row.Delete();
                }
            }

            // Select works on the table rather than the view, and finds five-character codes
            // starting with _s6427. When there are none, the whole _s6427 and _s642 rebuild is
            // skipped.
            DataRow[] drSubGroup = dv.Table.Select(string.Format("ColumnforLength = 5 and acc_cd like '{0}%'", Account_C200_Manager._s6427));

            if (drSubGroup.Length != 0)
            {
                foreach (DataRowView row in dv.Table.DefaultView)
                {
                    // The amount columns of the literal "6427" row are zeroed, so the sums that
                    // follow replace the rollup result instead of adding to it.
                    if ("6427" == row["ACC_CD"].ToString())
                    {
                        foreach (DataColumn column in dv.Table.Columns)
                        {
                            if (column.ColumnName.IndexOf("Deb") > -1 || column.ColumnName.IndexOf("Cdt") > -1)
                            {
                                row[column.ColumnName] = 0;
                            }
                        }
                    }
                }

                foreach (DataRowView row in dv.Table.DefaultView)
                {
                    if (string.Empty == row["ACC_CD"].ToString())
                    {
                        continue;
                    }
                    else
                    {
                        // Each five-character code whose first four characters equal _s6427 adds
                        // its twelve amounts into the row coded _s6427. Only the first matching
                        // row is updated.
                        if (row["ACC_CD"].ToString().Length == 5)
                        {
                            string superAcc = row["ACC_CD"].ToString().Substring(0, row["ACC_CD"].ToString().Length - 1);
                            if (superAcc == Account_C200_Manager._s6427)
                            {
                                row.BeginEdit();
                                foreach (DataRowView subRow in dv.Table.DefaultView)
                                {
                                    if (superAcc == subRow["ACC_CD"].ToString())
                                    {
                                        subRow["preDeb"] = StringEx.ToDouble(subRow["preDeb"].ToString()) + StringEx.ToDouble(row["preDeb"].ToString());
                                        subRow["preCdt"] = StringEx.ToDouble(subRow["preCdt"].ToString()) + StringEx.ToDouble(row["preCdt"].ToString());
                                        subRow["Deb"] = StringEx.ToDouble(subRow["Deb"].ToString()) + StringEx.ToDouble(row["Deb"].ToString());
                                        subRow["Cdt"] = StringEx.ToDouble(subRow["Cdt"].ToString()) + StringEx.ToDouble(row["Cdt"].ToString());
                                        subRow["endDeb"] = StringEx.ToDouble(subRow["endDeb"].ToString()) + StringEx.ToDouble(row["endDeb"].ToString());
                                        subRow["endCdt"] = StringEx.ToDouble(subRow["endCdt"].ToString()) + StringEx.ToDouble(row["endCdt"].ToString());
                                        subRow["FC_preDeb"] = StringEx.ToDouble(subRow["FC_preDeb"].ToString()) + StringEx.ToDouble(row["FC_preDeb"].ToString());
                                        subRow["FC_preCdt"] = StringEx.ToDouble(subRow["FC_preCdt"].ToString()) + StringEx.ToDouble(row["FC_preCdt"].ToString());
                                        subRow["FC_Deb"] = StringEx.ToDouble(subRow["FC_Deb"].ToString()) + StringEx.ToDouble(row["FC_Deb"].ToString());
                                        subRow["FC_Cdt"] = StringEx.ToDouble(subRow["FC_Cdt"].ToString()) + StringEx.ToDouble(row["FC_Cdt"].ToString());
                                        subRow["FC_endDeb"] = StringEx.ToDouble(subRow["FC_endDeb"].ToString()) + StringEx.ToDouble(row["FC_endDeb"].ToString());
                                        subRow["FC_endCdt"] = StringEx.ToDouble(subRow["FC_endCdt"].ToString()) + StringEx.ToDouble(row["FC_endCdt"].ToString());
                                        break;
                                    }
                                }
                                row.EndEdit();
                            }
                        }
                    }
                }

                foreach (DataRowView row in dv.Table.DefaultView)
                {
                    // The _s642 row is zeroed the same way before it is rebuilt from its
                    // four-character children.
                    if (Account_C200_Manager._s642 == row["ACC_CD"].ToString())
                    {
                        foreach (DataColumn column in dv.Table.Columns)
                        {
                            if (column.ColumnName.IndexOf("Deb") > -1 || column.ColumnName.IndexOf("Cdt") > -1)
                            {
                                row[column.ColumnName] = 0;
                            }
                        }
                    }
                }

                foreach (DataRowView row in dv.Table.DefaultView)
                {
                    if (string.Empty == row["ACC_CD"].ToString())
                    {
                        continue;
                    }
                    else
                    {
                        // Four-character codes whose first three characters equal _s642 are summed
                        // into the _s642 row. This runs after the previous pass, so any
                        // four-character child that was just rebuilt contributes its new total.
                        if (row["ACC_CD"].ToString().Length == 4)
                        {
                            string superAcc = row["ACC_CD"].ToString().Substring(0, row["ACC_CD"].ToString().Length - 1);
                            if (superAcc == Account_C200_Manager._s642)
                            {
                                row.BeginEdit();
                                foreach (DataRowView subRow in dv.Table.DefaultView)
                                {
                                    if (superAcc == subRow["ACC_CD"].ToString())
                                    {
                                        subRow["preDeb"] = StringEx.ToDouble(subRow["preDeb"].ToString()) + StringEx.ToDouble(row["preDeb"].ToString());
                                        subRow["preCdt"] = StringEx.ToDouble(subRow["preCdt"].ToString()) + StringEx.ToDouble(row["preCdt"].ToString());
                                        subRow["Deb"] = StringEx.ToDouble(subRow["Deb"].ToString()) + StringEx.ToDouble(row["Deb"].ToString());
                                        subRow["Cdt"] = StringEx.ToDouble(subRow["Cdt"].ToString()) + StringEx.ToDouble(row["Cdt"].ToString());
                                        subRow["endDeb"] = StringEx.ToDouble(subRow["endDeb"].ToString()) + StringEx.ToDouble(row["endDeb"].ToString());
                                        subRow["endCdt"] = StringEx.ToDouble(subRow["endCdt"].ToString()) + StringEx.ToDouble(row["endCdt"].ToString());
                                        subRow["FC_preDeb"] = StringEx.ToDouble(subRow["FC_preDeb"].ToString()) + StringEx.ToDouble(row["FC_preDeb"].ToString());
                                        subRow["FC_preCdt"] = StringEx.ToDouble(subRow["FC_preCdt"].ToString()) + StringEx.ToDouble(row["FC_preCdt"].ToString());
                                        subRow["FC_Deb"] = StringEx.ToDouble(subRow["FC_Deb"].ToString()) + StringEx.ToDouble(row["FC_Deb"].ToString());
                                        subRow["FC_Cdt"] = StringEx.ToDouble(subRow["FC_Cdt"].ToString()) + StringEx.ToDouble(row["FC_Cdt"].ToString());
                                        subRow["FC_endDeb"] = StringEx.ToDouble(subRow["FC_endDeb"].ToString()) + StringEx.ToDouble(row["FC_endDeb"].ToString());
                                        subRow["FC_endCdt"] = StringEx.ToDouble(subRow["FC_endCdt"].ToString()) + StringEx.ToDouble(row["FC_endCdt"].ToString());
                                        break;
                                    }
                                }
                                row.EndEdit();
                            }
                        }
                    }
                }
            }

            // After the rollups, the closing balances of exactly _s331, _s3311, _s1311 and _s131
            // are netted again from their summed opening and period amounts. This happens only
            // when the setting value is exactly "0". Totals are computed for every row but used
            // only for these four codes.
            foreach (DataRowView row in dv.Table.DefaultView)
            {
                row.BeginEdit();
                string type;
                type = row["ACC_CD"].ToString();

                totalDeb = StringEx.ToDouble(row["preDeb"].ToString()) + StringEx.ToDouble(row["Deb"].ToString());
                totalCdt = StringEx.ToDouble(row["preCdt"].ToString()) + StringEx.ToDouble(row["Cdt"].ToString());
                pDeb = Math.Round(StringEx.ToDouble(row["FC_preDeb"].ToString()) + StringEx.ToDouble(row["FC_Deb"].ToString()), Common.NUMBER_DIGIT);
                pCdt = Math.Round(StringEx.ToDouble(row["FC_preCdt"].ToString()) + StringEx.ToDouble(row["FC_Cdt"].ToString()), Common.NUMBER_DIGIT);

                if (type == Account_C200_Manager._s331 || type == Account_C200_Manager._s3311 || type == Account_C200_Manager._s1311 || type == Account_C200_Manager._s131)
                {
                    if ("0" == value)
                    {
                        if (totalDeb - totalCdt > 0.0)
                        {
                            row["endDeb"] = totalDeb - totalCdt;
                            row["endCdt"] = 0.0;
                            row["FC_endDeb"] = pDeb - pCdt;
                            row["FC_endCdt"] = 0.0;
                        }
                        else
                        {
                            row["endDeb"] = 0.0;
                            row["endCdt"] = totalCdt - totalDeb;
                            row["FC_endDeb"] = 0.0;
                            row["FC_endCdt"] = pCdt - pDeb;
                        }
                    }
                }

                row.EndEdit();
            }

            // For the same four codes, the local opening amounts are written back as read. The
            // foreign opening debit and credit are swapped and rounded to Common.NUMBER_DIGIT
            // places. For example, FC_preDeb 7 and FC_preCdt 3 become FC_preDeb 3 and FC_preCdt 7.
            foreach (DataRowView row in dv.Table.DefaultView)
            {
                row.BeginEdit();
                if (row["ACC_CD"].ToString() == Account_C200_Manager._s331 || row["ACC_CD"].ToString() == Account_C200_Manager._s3311 || row["ACC_CD"].ToString() == Account_C200_Manager._s1311 || row["ACC_CD"].ToString() == Account_C200_Manager._s131)
                {
                    pDeb_1 = StringEx.ToDouble(row["preDeb"].ToString());
                    pCdt_1 = StringEx.ToDouble(row["preCdt"].ToString());
                    pFC_Deb_1 = Math.Round(StringEx.ToDouble(row["FC_preCdt"].ToString()), Common.NUMBER_DIGIT);
                    pFC_Cdt_1 = Math.Round(StringEx.ToDouble(row["FC_preDeb"].ToString()), Common.NUMBER_DIGIT);

                    row["preDeb"] = pDeb_1;
                    row["preCdt"] = pCdt_1;
                    row["FC_preDeb"] = pFC_Cdt_1;
                    row["FC_preCdt"] = pFC_Deb_1;
                }
                row.EndEdit();
            }

            // This loop goes over the raw rows, so rows deleted earlier are skipped explicitly.
            // Reading a deleted row's values throws DeletedRowInaccessibleException.
            foreach (DataRow row in dv.Table.Rows)
            {
                if (DataRowState.Deleted == row.RowState)
                {
                    continue;
                }
                else
                {
                    row.BeginEdit();

                    // Each title column that exists gets the same getLanguage result for the row,
                    // called with the "ACCTITLE_NM_" prefix.
                    if (row.Table.Columns.Contains("ACCTITLE_NM_KOR"))
                    {
                        row["ACCTITLE_NM_KOR"] = getLanguage(row, "ACCTITLE_NM_");
                    }

                    if (row.Table.Columns.Contains("ACCTITLE_NM_ENG"))
                    {
                        row["ACCTITLE_NM_ENG"] = getLanguage(row, "ACCTITLE_NM_");
                    }

                    if (row.Table.Columns.Contains("ACCTITLE_NM_VIET"))
                    {
                        row["ACCTITLE_NM_VIET"] = getLanguage(row, "ACCTITLE_NM_");
                    }

                    row.EndEdit();
                }
            }

            foreach (DataRowView row in dv.Table.DefaultView)
            {
                row.BeginEdit();
                if (string.Empty == row["ACC_CD"].ToString())
                {
                    continue;
                }
                else
                {
                    // For any code that contains _s007 anywhere, the six local-currency columns
                    // are overwritten with their foreign-currency counterparts, so both sets of
                    // columns then hold the foreign figures.
                    if (row["ACC_CD"].ToString().IndexOf(Account_C200_Manager._s007) > -1)
                    {
                        row["preDeb"] = StringEx.ToDouble(row["FC_preDeb"].ToString());
                        row["preCdt"] = StringEx.ToDouble(row["FC_preCdt"].ToString());
                        row["Deb"] = StringEx.ToDouble(row["FC_Deb"].ToString());
                        row["Cdt"] = StringEx.ToDouble(row["FC_Cdt"].ToString());
                        row["endDeb"] = StringEx.ToDouble(row["FC_endDeb"].ToString());
                        row["endCdt"] = StringEx.ToDouble(row["FC_endCdt"].ToString());
                    }
                    row.EndEdit();
                }
            }

            // Ascending order places a parent before its children and keeps codes with the same
            // prefix next to each other. The level loops below rely on this grouping when they
            // break out early.
            dv.Table.DefaultView.Sort = "ACC_CD ASC";

            if (0 != nBalanceCheck)
            {
                // For company "1733", the third prefix in the maximum-level query is _s3388. For
                // any other company it is _s131 again, so that query groups only two prefixes.
                string sumAcc = Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1733" ? Account_C200_Manager._s3388 : Account_C200_Manager._s131;

                // levelList holds the code and LEVEL of every non-deleted account (isdel null or
                // not '1') for the current decision whose code starts with _s131, _s331 or _s338.
                // Each level loop looks up a row's level here.
                string levelSql = string.Format("SELECT ACC_CD, LEVEL FROM acclist_info WHERE decision={0} AND (acc_cd like '{1}%' or acc_cd like '{2}%' or acc_cd like '{3}%') AND (isdel is null or isdel<>'1')",
                                                Utils.BaseSingleton<GlobalData>.Instance.data.decision,
                                                Account_C200_Manager._s131,
                                                Account_C200_Manager._s331,
                                                Account_C200_Manager._s338);
                DataTable levelList = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(levelSql);

                // The query groups by the first three characters of the code and returns each
                // group's deepest level together with its smallest code. Only groups whose
                // smallest code is exactly _s131, _s331 or _s3388 set a depth below. Any depth
                // left at 0 makes the matching level loop run zero times.
                DataTable maxLevelList = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(string.Format(" select max(level) as LEVEL,min(acc_cd) as ACC_CD from acclist_info where decision={0} and (acc_cd like '{1}%' or acc_cd like '{2}%' or acc_cd like '{3}%') and (isdel is null or isdel<>'1') group by left(acc_cd,3)",
                                                                                                                Utils.BaseSingleton<GlobalData>.Instance.data.decision,
                                                                                                                Account_C200_Manager._s131,
                                                                                                                Account_C200_Manager._s331,
                                                                                                                sumAcc));

                int nSV_131 = 0;
                int nSV_332 = 0;
                int nSV_388 = 0;
                // int.Parse throws when a group's LEVEL is empty or not numeric, so every matched
                // group needs a numeric level.
                for (int nRow = 0; nRow < maxLevelList.Rows.Count; nRow++)
                {
                    if (maxLevelList.Rows[nRow]["ACC_CD"].ToString() == Account_C200_Manager._s131)
                    {
                        nSV_131 = int.Parse(maxLevelList.Rows[nRow]["LEVEL"].ToString());
                    }
                    else if (maxLevelList.Rows[nRow]["ACC_CD"].ToString() == Account_C200_Manager._s331)
                    {
                        nSV_332 = int.Parse(maxLevelList.Rows[nRow]["LEVEL"].ToString());
                    }
                    else if (maxLevelList.Rows[nRow]["ACC_CD"].ToString() == Account_C200_Manager._s3388)
                    {
                        nSV_388 = int.Parse(maxLevelList.Rows[nRow]["LEVEL"].ToString());
                    }
                }

                // Customer-ledger amounts for the _s131 prefix, for the period begin to end, with
                // the carry-forward date as the opening date and the department filter from
                // ucDepartment1. The first table is passed through
                // frmCustomerLedger.setDataProcess before its rows are summed below.
                DataSet dataSetDebCMUserDefineLevelSimple = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetCustomerledger, Net_DB.Net_DB_Company, Common.VarCARRYFORWARD_YMD,//기초잔액일자 채번          
                                                                                                                 "ALL",//column_name
                                                                                                                 begin,//slip_begin /// 일자
                                                                                                                 end,			/// 일자
                                                                                                                 "-1",				/// Leveㅣ사용
                                                                                                                 Account_C200_Manager._s131,
                                                                                                                 Utils.BaseSingleton<GlobalData>.Instance.data.decision,
                                                                                                                 fcType,//로직으로 구현
                                                                                                                 string.Empty,
                                                                                                                 ucDepartment1.getResult());
                new frmCustomerLedger().setDataProcess(dataSetDebCMUserDefineLevelSimple.Tables[0].DefaultView);
                // The same ledger query and processing are repeated for the _s331 prefix.
                DataSet dataSetCreditCMUserDefineLevelSimple = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetCustomerledger, Net_DB.Net_DB_Company, Common.VarCARRYFORWARD_YMD,//기초잔액일자 채번          
                                                                                                                   "ALL",//column_name
                                                                                                                   begin,//slip_begin /// 일자
                                                                                                                   end,			/// 일자
                                                                                                                   "-1",				/// Leveㅣ사용
                                                                                                                   Account_C200_Manager._s331,
                                                                                                                   Utils.BaseSingleton<GlobalData>.Instance.data.decision,
                                                                                                                   fcType,//로직으로 구현
                                                                                                                   string.Empty,
                                                                                                                   ucDepartment1.getResult());
                new frmCustomerLedger().setDataProcess(dataSetCreditCMUserDefineLevelSimple.Tables[0].DefaultView);
                // For companies other than "1733", this stays an empty DataSet. It is read only
                // for _s3388 rows, and the condition in the next loop admits those rows only for
                // that company.
                DataSet dataSetVATCMUserDefineLevelSimple = new DataSet();

                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1733")
                {
                    dataSetVATCMUserDefineLevelSimple = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetCustomerledger, Net_DB.Net_DB_Company, Common.VarCARRYFORWARD_YMD,//기초잔액일자 채번          
                                                                                                                              "ALL",//column_name
                                                                                                                              begin,//slip_begin /// 일자
                                                                                                                              end,			/// 일자
                                                                                                                              "-1",				/// Leveㅣ사용
                                                                                                                              Account_C200_Manager._s3388,
                                                                                                                              Utils.BaseSingleton<GlobalData>.Instance.data.decision,
                                                                                                                              fcType,//로직으로 구현
                                                                                                                              string.Empty,
                                                                                                                              ucDepartment1.getResult());
                    new frmCustomerLedger().setDataProcess(dataSetVATCMUserDefineLevelSimple.Tables[0].DefaultView);
                }
                //해당 코드와 레벨과 일치하는 정보 1,2,3방식으로 update

                foreach (DataRowView row in dv.Table.DefaultView)
                {
                    // && binds tighter than ||, so a row qualifies when it starts with _s131 but
                    // is not _s131 itself, starts with _s331 but is not _s331, or is any _s3388
                    // code for company "1733". In that last case the code itself also qualifies.
                    if (row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s131) && row["ACC_CD"].ToString() != Account_C200_Manager._s131 || row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s331) && row["ACC_CD"].ToString() != Account_C200_Manager._s331 || (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1733" && row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s3388)))
                    {
                        row.BeginEdit();
                        DataSet dataSetAmount = new DataSet();
                        if (row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s131))
                            dataSetAmount = dataSetDebCMUserDefineLevelSimple;
                        else if (row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s331))
                            dataSetAmount = dataSetCreditCMUserDefineLevelSimple;
                        else
                            dataSetAmount = dataSetVATCMUserDefineLevelSimple;
                        // Ledger rows are matched on an exact ACC code, not a prefix. All twelve
                        // columns are replaced by the sums over the matches. For example, two
                        // matches with endDeb 40 and 60 give 100. With no match, every column
                        // becomes 0.
                        DataRow[] amounts = dataSetAmount.Tables[0].Select(string.Format("ACC='{0}'", row["ACC_CD"].ToString()));
                        double[] endAmount = new double[4];
                        double[] TOTAL_amount = new double[4];
                        double[] preAmount = new double[4];

                        for (int ind = 0; ind < amounts.Length; ind++)
                        {
                            endAmount[0] += StringEx.ToDouble(amounts[ind]["endDeb"].ToString());
                            endAmount[1] += StringEx.ToDouble(amounts[ind]["endCdt"].ToString());
                            endAmount[2] += StringEx.ToDouble(amounts[ind]["FC_endDeb"].ToString());
                            endAmount[3] += StringEx.ToDouble(amounts[ind]["FC_endCdt"].ToString());

                            TOTAL_amount[0] += StringEx.ToDouble(amounts[ind]["Deb"].ToString());
                            TOTAL_amount[1] += StringEx.ToDouble(amounts[ind]["Cdt"].ToString());
                            TOTAL_amount[2] += StringEx.ToDouble(amounts[ind]["FC_Deb"].ToString());
                            TOTAL_amount[3] += StringEx.ToDouble(amounts[ind]["FC_Cdt"].ToString());

                            preAmount[0] += StringEx.ToDouble(amounts[ind]["preDeb"].ToString());
                            preAmount[1] += StringEx.ToDouble(amounts[ind]["preCdt"].ToString());
                            preAmount[2] += StringEx.ToDouble(amounts[ind]["FC_preDeb"].ToString());
                            preAmount[3] += StringEx.ToDouble(amounts[ind]["FC_preCdt"].ToString());
                        }
                        row["endDeb"] = endAmount[0];
                        row["endCdt"] = endAmount[1];
                        row["FC_endDeb"] = endAmount[2];
                        row["FC_endCdt"] = endAmount[3];

                        row["Deb"] = TOTAL_amount[0];
                        row["Cdt"] = TOTAL_amount[1];
                        row["FC_Deb"] = TOTAL_amount[2];
                        row["FC_Cdt"] = TOTAL_amount[3];

                        row["preDeb"] = preAmount[0];
                        row["preCdt"] = preAmount[1];
                        row["FC_preDeb"] = preAmount[2];
                        row["FC_preCdt"] = preAmount[3];
                        row.EndEdit();
                    }
                }


                // Levels run from one above the deepest _s131 level down to level 1. Rows at the
                // deepest level keep their ledger sums, and deeper rows are always updated before
                // shallower ones. For example, nSV_131 3 visits level 2 and then level 1, while 0
                // or 1 skips the loop. In the returned array, indexes 0-3 are closing, 4-7 period
                // and 8-11 opening, each in the order local debit, local credit, foreign debit,
                // foreign credit.
                for (int nCheck = nSV_131 - 1; nCheck >= 1; nCheck--)
                {
                    bool bheck = false;
                    foreach (DataRowView row in dv.Table.DefaultView)
                    {
                        if (row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s131))
                        {
                            bheck = true;
                            DataRow[] dr = levelList.Select(string.Format("ACC_CD = '{0}'", row["ACC_CD"].ToString()));
                            if (dr != null && dr.Length > 0)
                            {
                                if (StringEx.ToInt32(dr[0]["LEVEL"].ToString()) == nCheck)
                                {
                                    row.BeginEdit();
                                    double[] dValues = CalAmount131And331(dv.Table, levelList, row["ACC_CD"].ToString(), nCheck);
                                    row["endDeb"] = dValues[0];
                                    row["endCdt"] = dValues[1];
                                    row["FC_endDeb"] = dValues[2];
                                    row["FC_endCdt"] = dValues[3];

                                    row["Deb"] = dValues[4];
                                    row["Cdt"] = dValues[5];
                                    row["FC_Deb"] = dValues[6];
                                    row["FC_Cdt"] = dValues[7];

                                    row["preDeb"] = dValues[8];
                                    row["preCdt"] = dValues[9];
                                    row["FC_preDeb"] = dValues[10];
                                    row["FC_preCdt"] = dValues[11];
                                    row.EndEdit();
                                }
                            }
                        }
                        // With the ascending sort, once a _s131 row has been seen, the first row
                        // outside that prefix ends the group and the scan for this level stops.
                        if (bheck && !row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s131)) break;
                    }
                }

                // The same level rebuild is done for _s331 rows. Rows whose ISABLEINPUT is not "0"
                // keep their ledger sums. A row missing from levelList is skipped with continue,
                // which also skips the early-break check for that row.
                for (int nCheck = nSV_332 - 1; nCheck >= 1; nCheck--)
                {
                    bool bheck = false;
                    foreach (DataRowView row in dv.Table.DefaultView)
                    {
                        if (row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s331))
                        {
                            bheck = true;
                            DataRow[] dr = levelList.Select(string.Format("ACC_CD = '{0}'", row["ACC_CD"].ToString()));
                            if (dr == null || dr.Length <= 0)
                            {
                                continue;
                            }
                            if (StringEx.ToInt32(dr[0]["LEVEL"].ToString()) == nCheck && row["ISABLEINPUT"].ToString() == "0")
                            {
                                row.BeginEdit();
                                double[] dValues = CalAmount131And331(dv.Table, levelList, row["ACC_CD"].ToString(), nCheck);
                                row["endDeb"] = dValues[0];
                                row["endCdt"] = dValues[1];
                                row["FC_endDeb"] = dValues[2];
                                row["FC_endCdt"] = dValues[3];

                                row["Deb"] = dValues[4];
                                row["Cdt"] = dValues[5];
                                row["FC_Deb"] = dValues[6];
                                row["FC_Cdt"] = dValues[7];

                                row["preDeb"] = dValues[8];
                                row["preCdt"] = dValues[9];
                                row["FC_preDeb"] = dValues[10];
                                row["FC_preCdt"] = dValues[11];
                                row.EndEdit();
                            }
                        }
                        if (bheck && !row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s331)) break;
                    }
                }

                if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1733")
                {
                    // For company "1733" only. The loop runs nSV_388 - 1 times, but every pass
                    // uses fixed levels: level 2 for _s3388 rows and level 1 for _s338 rows. The
                    // _s3388 test comes first, so a code matching both prefixes is handled as
                    // _s3388.
                    for (int nCheck = nSV_388 - 1; nCheck >= 1; nCheck--)
                    {
                        bool bCheckDaekeup = false;
                        bool bCheckPre = false;
                        foreach (DataRowView row in dv.Table.DefaultView)
                        {
                            if (row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s3388))
                            {
                                bCheckDaekeup = true;
                                DataRow[] dr = levelList.Select(string.Format("ACC_CD = '{0}'", row["ACC_CD"].ToString()));
                                if (dr == null || dr.Length <= 0)
                                {
                                    continue;
                                }
                                if (StringEx.ToInt32(dr[0]["LEVEL"].ToString()) == 2)
                                {
                                    row.BeginEdit();
                                    double[] dValues = CalAmount131And331(dv.Table, levelList, row["ACC_CD"].ToString(), 2);
                                    row["endDeb"] = dValues[0];
                                    row["endCdt"] = dValues[1];
                                    row["FC_endDeb"] = dValues[2];
                                    row["FC_endCdt"] = dValues[3];

                                    row["Deb"] = dValues[4];
                                    row["Cdt"] = dValues[5];
                                    row["FC_Deb"] = dValues[6];
                                    row["FC_Cdt"] = dValues[7];

                                    row["preDeb"] = dValues[8];
                                    row["preCdt"] = dValues[9];
                                    row["FC_preDeb"] = dValues[10];
                                    row["FC_preCdt"] = dValues[11];
                                    row.EndEdit();
                                }
                            }
                            else if (row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s338))
                            {
                                bCheckPre = true;
                                DataRow[] dr = levelList.Select(string.Format("ACC_CD = '{0}'", row["ACC_CD"].ToString()));
                                if (dr == null || dr.Length <= 0)
                                {
                                    continue;
                                }
                                if (StringEx.ToInt32(dr[0]["LEVEL"].ToString()) == 1)
                                {
                                    row.BeginEdit();
                                    double[] dValues = CalAmount131And331(dv.Table, levelList, row["ACC_CD"].ToString(), 1);
                                    row["endDeb"] = dValues[0];
                                    row["endCdt"] = dValues[1];
                                    row["FC_endDeb"] = dValues[2];
                                    row["FC_endCdt"] = dValues[3];

                                    row["Deb"] = dValues[4];
                                    row["Cdt"] = dValues[5];
                                    row["FC_Deb"] = dValues[6];
                                    row["FC_Cdt"] = dValues[7];

                                    row["preDeb"] = dValues[8];
                                    row["preCdt"] = dValues[9];
                                    row["FC_preDeb"] = dValues[10];
                                    row["FC_preCdt"] = dValues[11];
                                    row.EndEdit();
                                }
                            }
                            // The scan stops only after both a _s3388 row and a _s338 row have
                            // been seen and the current row no longer starts with _s338.
                            if (bCheckDaekeup == true && bCheckPre != false && !row["ACC_CD"].ToString().StartsWith(Account_C200_Manager._s338)) break;
                        }
                    }
                }
            }
        }
    }
}
