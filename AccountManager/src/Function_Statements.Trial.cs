/*
 * Builds the data behind the financial statements of a period. GetDataSetTrial runs one statement
 * query, names its five result tables by position and passes the current and comparison trial
 * balances through frmTrial. For decision "48" it also adds a customer ledger table, and for the
 * statement by period it adds zeroed month columns. Get_Trial sets the shared _bProfitLoss flag
 * for the two profit statements, runs the builder for the statement kind and returns the ITEM
 * table. GetMoney sums and nets the debit and credit columns of a filtered trial balance, and
 * Get_TrialBlance fetches a customer ledger table.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
    public partial class Function_Statements
    {
       /// <summary>
       /// Returns four netted amounts. Slot 0 is the opening balance and slot 1 is the period
       /// (Deb/Cdt for the 손익계산서, the end balance columns otherwise). Slots 2 and 3 are the same
       /// two in foreign currency. Each slot sums its debit and credit columns over the rows
       /// passing filter, then nets them by type.
       /// </summary>
       private double[] GetMoney(DataTable dt_ThisProfit, string filter, ACC_TYPE type, statements states)
       {
           // An empty table gives four zeros before the view filter is touched.
           if (dt_ThisProfit.Rows.Count == 0) return new double[4];
           string[] columns = new string[8];
           double[] debdeb = new double[4];
           double[] credit = new double[4];
           double[] moneyArray = new double[4];
				   // The filter is set on the caller's own table view and stays set after the
				   // call; ToTable copies only the matching rows.
				   dt_ThisProfit.DefaultView.RowFilter = filter;
				   var dt_thisMonth = dt_ThisProfit.DefaultView.ToTable();
				   columns[0] = "preDeb";
				   columns[1] = "preCdt";
				   columns[4] = "FC_preDeb";
				   columns[5] = "FC_preCdt";
				   if (states == statements.손익계산서)
				   {
					   columns[2] = "Deb";
					   columns[3] = "Cdt";
					   columns[6] = "FC_Deb";
					   columns[7] = "FC_Cdt";
				   }
				   else
				   {
					   columns[2] = "endDeb";
					   columns[3] = "endCdt";
					   columns[6] = "FC_endDeb";
					   columns[7] = "FC_endCdt";
				   }

				   foreach (DataRow row in dt_thisMonth.Rows)
				   {
					   debdeb[0] += Convert.ToDouble(row[columns[0]].ToString());
					   credit[0] += Convert.ToDouble(row[columns[1]].ToString());
					   debdeb[1] += Convert.ToDouble(row[columns[2]].ToString());
					   credit[1] += Convert.ToDouble(row[columns[3]].ToString());
					   debdeb[2] += Convert.ToDouble(row[columns[4]].ToString());
					   credit[2] += Convert.ToDouble(row[columns[5]].ToString());
					   debdeb[3] += Convert.ToDouble(row[columns[6]].ToString());
					   credit[3] += Convert.ToDouble(row[columns[7]].ToString());
				   }
        	switch (type)
					{
					   case ACC_TYPE.자산:
							// Math.Abs on the subtracted side gives the same net whether the
							// opposite side is stored positive or negative: debit 100 with credit
							// 30 or -30 gives 70.
							moneyArray[0] = debdeb[0] - Math.Abs(credit[0]);
							moneyArray[1] = debdeb[1] - Math.Abs(credit[1]);
							moneyArray[2] = debdeb[2] - Math.Abs(credit[2]);
							moneyArray[3] = debdeb[3] - Math.Abs(credit[3]);
					      return moneyArray;
					   case ACC_TYPE.부채:
					      moneyArray[0] = credit[0] - Math.Abs(debdeb[0]);
					      moneyArray[1] = credit[1] - Math.Abs(debdeb[1]);
					      moneyArray[2] = credit[2] - Math.Abs(debdeb[2]);
					      moneyArray[3] = credit[3] - Math.Abs(debdeb[3]);
					      return moneyArray;
					   case ACC_TYPE.수익:
							moneyArray[0] = debdeb[0] - Math.Abs(credit[0]);
							moneyArray[1] = debdeb[1] - Math.Abs(credit[1]);
							moneyArray[2] = debdeb[2] - Math.Abs(credit[2]);
							moneyArray[3] = debdeb[3] - Math.Abs(credit[3]);
							// Negative nets are clamped to zero here, whereas the 수익조정 and 손실조정
							// cases below flip their sign instead.
							if (moneyArray[0] < 0) moneyArray[0] = 0;
							if (moneyArray[1] < 0) moneyArray[1] = 0;
							if (moneyArray[2] < 0) moneyArray[2] = 0;
							if (moneyArray[3] < 0) moneyArray[3] = 0;
					      return moneyArray;
					   case ACC_TYPE.손실:
							moneyArray[0] = credit[0] - Math.Abs(debdeb[0]);
							moneyArray[1] = credit[1] - Math.Abs(debdeb[1]);
							moneyArray[2] = credit[2] - Math.Abs(debdeb[2]);
							moneyArray[3] = credit[3] - Math.Abs(debdeb[3]);
							if (moneyArray[0] < 0) moneyArray[0] = 0;
							if (moneyArray[1] < 0) moneyArray[1] = 0;
							if (moneyArray[2] < 0) moneyArray[2] = 0;
							if (moneyArray[3] < 0) moneyArray[3] = 0;
					      return moneyArray;
					   case ACC_TYPE.수익조정:
					      moneyArray[0] = debdeb[0] - Math.Abs(credit[0]);
					      moneyArray[1] = debdeb[1] - Math.Abs(credit[1]);
					      moneyArray[2] = debdeb[2] - Math.Abs(credit[2]);
					      moneyArray[3] = debdeb[3] - Math.Abs(credit[3]);
					      // Sign flip: debit 20 against credit 50 nets to -30, which is reported
					      // as 30.
					      if (moneyArray[0] < 0)
					         moneyArray[0] = -moneyArray[0];
					      if (moneyArray[1] < 0)
					         moneyArray[1] = -moneyArray[1];
					      if (moneyArray[2] < 0)
					         moneyArray[2] = -moneyArray[2];
					      if (moneyArray[3] < 0)
					         moneyArray[3] = -moneyArray[3];
					      return moneyArray;
					   case ACC_TYPE.손실조정:
					      moneyArray[0] = credit[0] - Math.Abs(debdeb[0]);
					      moneyArray[1] = credit[1] - Math.Abs(debdeb[1]);
					      moneyArray[2] = credit[2] - Math.Abs(debdeb[2]);
					      moneyArray[3] = credit[3] - Math.Abs(debdeb[3]);
					      if (moneyArray[0] < 0)
					         moneyArray[0] = -moneyArray[0];
					      if (moneyArray[1] < 0)
					         moneyArray[1] = -moneyArray[1];
					      if (moneyArray[2] < 0)
					         moneyArray[2] = -moneyArray[2];
					      if (moneyArray[3] < 0)
					         moneyArray[3] = -moneyArray[3];
					      return moneyArray;
					   // Only the debit sums are reported, with no netting against credits.
					   case ACC_TYPE.비용:
					      moneyArray[0] = debdeb[0];
					      moneyArray[1] = debdeb[1];
					      moneyArray[2] = debdeb[2];
					      moneyArray[3] = debdeb[3];
					      return moneyArray;
					   // Only the credit sums are reported, with no netting against debits.
					   case ACC_TYPE.손익:
					      moneyArray[0] = credit[0];
					      moneyArray[1] = credit[1];
					      moneyArray[2] = credit[2];
					      moneyArray[3] = credit[3];
					      return moneyArray;
					}
            // Any type not listed above yields four zeros.
            return new double[4];
       }

       /// <summary>
       /// Runs the customer ledger procedure over all customers, starting from the carry-forward
       /// date, for the given range, currency and department. It then passes the table's default
       /// view to setDataProcess of a new frmCustomerLedger before returning the same table.
       /// </summary>
       private DataTable Get_TrialBlance(string startDay, string endDay, string FC_Type, string departmentCD)
       {
            GlobalData glo = BaseSingleton<GlobalData>.Instance;
			
			      DataSet datasource = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetCustomerledger,
				   Net_DB.Net_DB_Company, new System.Object[]{Common.VarCARRYFORWARD_YMD, "ALL", startDay, endDay, "-1", "ALL",
					   glo.data.decision, FC_Type, "", departmentCD});
			
            // Only the procedure's first result table is used.
            DataTable dataTable = datasource.Tables[0];
				   frmCustomerLedger ledger = new frmCustomerLedger();
				   ledger.setDataProcess(dataTable.DefaultView);
				   return dataTable;
       }

       /// <summary>
       /// The statement of the period (startDay ~ endDay, yyyy-MM-dd) as its ITEM rows, computed by the
       /// builder of the statement. bDetail adds the accounts under the expense items (setDetailStates);
       /// the period compared is the year before, the month before with bByMonth.
       /// </summary>
       public DataTable Get_Trial(string startDay, string endDay, statements state, bool isDecision, string departmentCD, string FC_Type = "USD", bool bDetail = false, bool bByMonth = false)
       {
            // A null set means the query failed or returned fewer than five tables, and no builder
            // runs.
            DataSet ds = GetDataSetTrial(startDay, endDay, state, isDecision, departmentCD, FC_Type, bByMonth);
            if (ds == null) return null;

            // Statement kinds outside these four cases come back with ITEM as the query returned
            // it.
            switch (state)
            {
                case statements.대차대조표:
                    SetBalanceSheet(ds, isDecision);
                    break;
                case statements.손익계산서:
                    // _bProfitLoss is class state, so each call sets it, false here and true for
                    // the period statement, before its builder runs.
                    _bProfitLoss = false;
                    SetProfit(startDay, endDay, ds, 0, isDecision);
                    break;
                case statements.기간별손익계산서:
                    _bProfitLoss = true;
                    SetPeriodProfit(ds, startDay, endDay, isDecision, state, departmentCD);
                    break;
                case statements.manufacturingCostStatement:
                    SetManufacturingCostStatement(ds);
                    break;
            }
            // The detail rows are added after the builder, so they see the built statement.
            if (bDetail) setDetailStates(ds);

            return ds.Tables["ITEM"];
       }

       /// <summary>
       /// What the statement builders read: ITEM (the statement's lines, getStatement_info), THIS and LAST
       /// (the trial balances of the period and of the one compared, frmTrial) and THIS_USE999 /
       /// LAST_USE999 (the voucher lines of both). The statement by period gets a month and an FC
       /// month column per month of the period.
       /// </summary>
       public DataSet GetDataSetTrial(string startDay, string endDay, statements state, bool isDecision, string departmentCD, string FC_Type = "USD", bool bByMonth = false)
       {
            DateTime dtStart = DateTime.Parse(startDay), dtEnd = DateTime.Parse(endDay);
            // AddMonths and AddYears clamp the day, so an end on day 31 moves back to the last day
            // of a shorter month, and a leap day moves to day 28.
            DateTime dtLastStart = bByMonth ? dtStart.AddMonths(-1) : dtStart.AddYears(-1);
            DateTime dtLastEnd = bByMonth ? dtEnd.AddMonths(-1) : dtEnd.AddYears(-1);

            string sql = BaseSingleton<Net_Procedur>.Instance.getSQLQuery("getStatement_info", (int)state, BaseSingleton<GlobalData>.Instance.data.decision,
                dtStart, dtEnd, dtLastStart, dtLastEnd, departmentCD);
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            // The renaming below relies on the query returning its five tables in this fixed
            // order.
            if (ds == null || ds.Tables.Count < 5) return null;
            ds.Tables[0].TableName = "ITEM";
            ds.Tables[1].TableName = "THIS_USE999";
            ds.Tables[2].TableName = "LAST_USE999";
            ds.Tables[3].TableName = "THIS";
            ds.Tables[4].TableName = "LAST";

            // The trial balances are netted and rolled up into the parent accounts as the trial balance screen does.
            frmTrial trial = new frmTrial(departmentCD);
            // Each trial balance is processed with its own date range, and the form is disposed
            // once both calls are done.
            trial.setDataProcess(ds.Tables["THIS"].DefaultView, Common.DateTimeToString(dtStart), Common.DateTimeToString(dtEnd), FC_Type);
            trial.setDataProcess(ds.Tables["LAST"].DefaultView, Common.DateTimeToString(dtLastStart), Common.DateTimeToString(dtLastEnd), FC_Type);
            trial.Dispose();

            // The C133 balance sheet reads the receivables and payables by customer (ACC, the account) from table "001".
            if (BaseSingleton<GlobalData>.Instance.data.decision == "48")
            {
                // The two account codes, joined by a comma, limit the ledger to those accounts.
                DataTable customers = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetCustomerledger, Net_DB.Net_DB_Company,
                    Common.VarCARRYFORWARD_YMD, "ALL", Common.DateTimeToString(dtStart), Common.DateTimeToString(dtEnd), "-1",
                    Account_C200_Manager._s131 + "," + Account_C200_Manager._s331, BaseSingleton<GlobalData>.Instance.data.decision, FC_Type,
                    string.Empty, departmentCD).Tables[0];
                new frmCustomerLedger().setDataProcess(customers.DefaultView);
                // The copy detaches the rows from the procedure's own DataSet, because a table
                // that already belongs to one DataSet can't be added to another.
                customers = customers.Copy();
                customers.TableName = "001";
                ds.Tables.Add(customers);
            }

            if (state == statements.기간별손익계산서)
            {
                string month = BaseSingleton<LanguageManager>.Instance.getLanguage("lblMONTH", false);
                // Months run from the first day of the start month for as long as that day is not
                // after the end. A period from mid-January to mid-March gives January, February
                // and March, with two columns each.
                for (DateTime m = new DateTime(dtStart.Year, dtStart.Month, 1); m <= dtEnd; m = m.AddMonths(1))
                {
                    // DefaultValue applies only to rows added later, so the loop below zeroes the
                    // rows already present.
                    ds.Tables["ITEM"].Columns.Add(string.Format("{0} {1}", month, m.ToString("MM/yyyy")), typeof(double)).DefaultValue = 0d;
                    ds.Tables["ITEM"].Columns.Add(string.Format("FC {0} {1}", month, m.ToString("MM/yyyy")), typeof(double)).DefaultValue = 0d;
                }
                // Every column from index 8 on is set to zero, the new month columns included, so
                // the existing rows hold 0 rather than DBNull there.
                foreach (DataRow row in ds.Tables["ITEM"].Rows)
                    for (int i = 8; i < ds.Tables["ITEM"].Columns.Count; i++) row[i] = 0d;
            }
            return ds;
       }
    }
}
