/*
 * Builds the rows of a manufacturing cost statement and related totals from account data held in
 * DataTables. SetManufacturingCostStatement walks a copy of the ITEM table once, in row order, and
 * fetches four amounts per item from the THIS and LAST tables. It keeps running subtotals in local
 * arrays that later rows read, writes the amounts into each row, and then replaces the ITEM table
 * with the rows whose ITEM_CD is not 0. The shown GetMoney sums the debit and credit columns of
 * one filtered table and nets them by an ACC_TYPE rule. SetSummary adds chosen item rows into a
 * group row, and SetPeriodProfit calls SetProfit once per column pair of the ITEM table, starting
 * at column 8.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace AccountManager
{
    public partial class Function_Statements
    {
        /// <summary>
        /// 입력한 기간(Cost 시작일 ~ 마감일)에 대한 제조원가명세서를 생성한다.
        /// </summary>
        /// <param name="ds_ProductCost_Acc">제조원가명세서</param>
        /// <returns></returns>
        private DataSet SetManufacturingCostStatement(DataSet ds_ProductCost_Acc)
        {
            // DataSet.Tables returns null for an unknown name, so when THIS or ITEM is absent the
            // method returns null instead of a DataSet, and callers must check for that.
            if (ds_ProductCost_Acc.Tables["THIS"] == null | ds_ProductCost_Acc.Tables["ITEM"] == null)
                return null;

            // Counts item rows with STT "7" that have a nonzero amount; each such row is
            // renumbered 31, 32, and so on.
            int summary_no_row_num = 0;
            double[] dTempMoney = new double[4];
            // Running totals built across the loop, with the same four slots as dTempMoney. They
            // are correct only when the ITEM_NM_NO rows come in order: cases 11 to 13 adjust what
            // case 10 set, so row 10 must come before them.
            double[] dResult_ProductMaterialCost = new double[4];
            // Starts from case 10's amount and gains cases 20 and 30; case 40 writes it out.
            double[] dResult_UseProductMaterialCost = new double[4];
            // Changed by cases 40, 50 and 60; case 60 writes the result.
            double[] dResult_ProductManufactureCost = new double[4];
            // Changed by cases 80, 90 and 100; case 100 writes the result.
            double[] dResult_SellProductMaterialCost = new double[4];
            double[] dWastesCost = new double[4];  //999.계정 값을 일시 저장한다.
            DataTable dtThisMnufCost = ds_ProductCost_Acc.Tables["THIS"];
            // A copy is edited, so the ITEM table in the DataSet keeps its rows until the filtered
            // result replaces them at the end.
            DataTable dt_Item = ds_ProductCost_Acc.Tables["ITEM"].Copy();
            DataTable dt_Profit_LastYear = ds_ProductCost_Acc.Tables["LAST"];
            // Only case 100 reads these two tables, so they may be absent when no row has
            // ITEM_NM_NO "100". When that row is present, a null table here makes Select throw.
            DataTable dt_CombineProfit_Deb = ds_ProductCost_Acc.Tables["THIS_USE999"];
            DataTable dt_CombineProfit_Deb_LastYear = ds_ProductCost_Acc.Tables["LAST_USE999"];

            string ACC_CD = "";
            string filter = "";

            // Each ITEM row is handled in table order. Its ITEM_NM_NO picks the case, and whatever
            // array dTempMoney points to afterwards becomes the row's four amounts.
            foreach (DataRow row in dt_Item.Rows)
            {
                // Without this reset, a default row whose STT is not "7" would repeat the previous
                // row's amounts, or an accumulator's totals after cases such as 13.
                dTempMoney = new double[4];//0 : 금년금액 원 1 : 금년금액 usd 2 : 작년금액 원 3 : 작년금액 usd 
                ACC_CD = row["ITEM_NM_NO"].ToString();
                switch (ACC_CD)
                {
                    // Case 10 seeds both the product material total and the used material total
                    // with the Deb amount of account Account_C200._s621.
                    case "10":
                        filter = "ACC_CD = '" + Account_C200._s621 + "'";

                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "Deb", filter);

                        dResult_ProductMaterialCost[0] = dTempMoney[0];
                        dResult_ProductMaterialCost[1] = dTempMoney[1];
                        dResult_ProductMaterialCost[2] = dTempMoney[2];
                        dResult_ProductMaterialCost[3] = dTempMoney[3];

                        dResult_UseProductMaterialCost[0] = dTempMoney[0];
                        dResult_UseProductMaterialCost[1] = dTempMoney[1];
                        dResult_UseProductMaterialCost[2] = dTempMoney[2];
                        dResult_UseProductMaterialCost[3] = dTempMoney[3];
                        break;
                    // Cases 11 and 12 fetch account Account_C200._s152 as preDeb and as Deb and
                    // subtract each from the product material total; each row shows its own
                    // fetched amount.
                    case "11":
                        filter = "ACC_CD = '" + Account_C200._s152 + "'";
                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "preDeb", filter);

                        dResult_ProductMaterialCost[0] -= dTempMoney[0];
                        dResult_ProductMaterialCost[1] -= dTempMoney[1];
                        dResult_ProductMaterialCost[2] -= dTempMoney[2];
                        dResult_ProductMaterialCost[3] -= dTempMoney[3];
                        break;

                    case "12":
                        filter = "ACC_CD = '" + Account_C200._s152 + "'";
                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "Deb", filter);

                        dResult_ProductMaterialCost[0] -= dTempMoney[0];
                        dResult_ProductMaterialCost[1] -= dTempMoney[1];
                        dResult_ProductMaterialCost[2] -= dTempMoney[2];
                        dResult_ProductMaterialCost[3] -= dTempMoney[3];
                        break;
                    // Case 13 adds the endDeb amount of _s152 and shows the resulting total. For
                    // example, with 10 = 1000, 11 = 200, 12 = 300 and 13 = 150, the total is 1000
                    // − 200 − 300 + 150 = 650.
                    case "13":
                        filter = "ACC_CD = '" + Account_C200._s152 + "'";
                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "endDeb", filter);

                        dResult_ProductMaterialCost[0] += dTempMoney[0];
                        dResult_ProductMaterialCost[1] += dTempMoney[1];
                        dResult_ProductMaterialCost[2] += dTempMoney[2];
                        dResult_ProductMaterialCost[3] += dTempMoney[3];
                        // The row shows the accumulator itself; the fresh array at the top of the
                        // next pass keeps later in-place writes to dTempMoney from touching it.
                        dTempMoney = dResult_ProductMaterialCost;
                        break;
                    // Case 14 only shows the endDeb amount of _s152 and leaves every total
                    // unchanged.
                    case "14":
                        filter = "ACC_CD = '" + Account_C200._s152 + "'";
                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "endDeb", filter);
                        break;
                    // Cases 20 and 30 add the Deb amounts of _s622 and _s627 to the used material
                    // total that case 10 seeded.
                    case "20":
                        filter = "ACC_CD = '" + Account_C200._s622 + "'";

                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "Deb", filter);

                        dResult_UseProductMaterialCost[0] += dTempMoney[0];
                        dResult_UseProductMaterialCost[1] += dTempMoney[1];
                        dResult_UseProductMaterialCost[2] += dTempMoney[2];
                        dResult_UseProductMaterialCost[3] += dTempMoney[3];
                        break;
                    case "30":
                        filter = "ACC_CD = '" + Account_C200._s627 + "'";

                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "Deb", filter);

                        dResult_UseProductMaterialCost[0] += dTempMoney[0];
                        dResult_UseProductMaterialCost[1] += dTempMoney[1];
                        dResult_UseProductMaterialCost[2] += dTempMoney[2];
                        dResult_UseProductMaterialCost[3] += dTempMoney[3];
                        break;
                    // Case 40 shows the used material total (cases 10, 20 and 30) and subtracts it
                    // from the manufacture total.
                    case "40":
                        dTempMoney = dResult_UseProductMaterialCost;
                        dResult_ProductManufactureCost[0] -= dTempMoney[0];
                        dResult_ProductManufactureCost[1] -= dTempMoney[1];
                        dResult_ProductManufactureCost[2] -= dTempMoney[2];
                        dResult_ProductManufactureCost[3] -= dTempMoney[3];
                        break;
                    // Case 50 subtracts the preDeb amount of _s154 from the manufacture total and
                    // shows that amount.
                    case "50":
                        filter = "ACC_CD = '" + Account_C200._s154 + "'";

                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "preDeb", filter);

                        dResult_ProductManufactureCost[0] -= dTempMoney[0];
                        dResult_ProductManufactureCost[1] -= dTempMoney[1];
                        dResult_ProductManufactureCost[2] -= dTempMoney[2];
                        dResult_ProductManufactureCost[3] -= dTempMoney[3];
                        break; 
                    // Case 60 adds two amounts to the manufacture total, the endDeb of _s154 and
                    // the Deb of _s155, and then shows that total.
                    case "60":
                        filter = "ACC_CD = '" + Account_C200._s154 + "'";

                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "endDeb", filter);

                        dResult_ProductManufactureCost[0] += dTempMoney[0];
                        dResult_ProductManufactureCost[1] += dTempMoney[1];
                        dResult_ProductManufactureCost[2] += dTempMoney[2];
                        dResult_ProductManufactureCost[3] += dTempMoney[3];
                        
                        filter = "ACC_CD = '" + Account_C200._s155 + "'";

                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "Deb", filter);

                        dResult_ProductManufactureCost[0] += dTempMoney[0];
                        dResult_ProductManufactureCost[1] += dTempMoney[1];
                        dResult_ProductManufactureCost[2] += dTempMoney[2];
                        dResult_ProductManufactureCost[3] += dTempMoney[3];
                        dTempMoney = dResult_ProductManufactureCost;
                        break;
                    // Case 70 shows the endDeb of _s154 alone, without changing any total.
                    case "70":
                        filter = "ACC_CD = '" + Account_C200._s154 + "'";

                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "endDeb", filter);

                        break;
                    // Cases 80 and 90 subtract the Deb and preDeb amounts of _s155 from the sales
                    // material total, and each row shows its own amount.
                    case "80":
                        filter = "ACC_CD = '" + Account_C200._s155 + "'";

                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "Deb", filter);

                        dResult_SellProductMaterialCost[0] -= dTempMoney[0];
                        dResult_SellProductMaterialCost[1] -= dTempMoney[1];
                        dResult_SellProductMaterialCost[2] -= dTempMoney[2];
                        dResult_SellProductMaterialCost[3] -= dTempMoney[3];
                        break;
                    case "90":
                        filter = "ACC_CD = '" + Account_C200._s155 + "'";

                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "preDeb", filter);

                        dResult_SellProductMaterialCost[0] -= dTempMoney[0];
                        dResult_SellProductMaterialCost[1] -= dTempMoney[1];
                        dResult_SellProductMaterialCost[2] -= dTempMoney[2];
                        dResult_SellProductMaterialCost[3] -= dTempMoney[3];
                        break;
                    // Case 100 adds the endDeb of _s155, then the net amount of the 999 account
                    // rows, and shows the resulting sales material total.
                    case "100":
                        filter = "ACC_CD = '" + Account_C200._s155 + "'";

                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "endDeb", filter);

                        dResult_SellProductMaterialCost[0] += dTempMoney[0];
                        dResult_SellProductMaterialCost[1] += dTempMoney[1];
                        dResult_SellProductMaterialCost[2] += dTempMoney[2];
                        dResult_SellProductMaterialCost[3] += dTempMoney[3];

                        // Reuses the fetched array as a zeroed sum; its values were already added
                        // to the total above, so nothing is lost.
                        dTempMoney[0] = dTempMoney[1] = dTempMoney[2] = dTempMoney[3] = 0;

                        // Matches rows whose ACC_CD starts with Account_C200_Manager._s632 and
                        // whose CSD_ACC_CD is '911'; the trailing % makes this a prefix match.
                        filter = "(ACC_CD LIKE '" + Account_C200_Manager._s632 + "%' AND CSD_ACC_CD = '911') ";
                        DataRow[] rows = dt_CombineProfit_Deb.Select(filter);

                        // Each matching row adds credit minus debit, with won amounts in slot 0
                        // and foreign-currency amounts in slot 1. For example, credit 500 and
                        // debit 120 add 380.
                        foreach (DataRow row_N in rows)
                        {
                            dTempMoney[0] += StringEx.ToDouble(row_N["CREDIT_AMOUNT"].ToString());
                            dTempMoney[1] += StringEx.ToDouble(row_N["CREDIT_FC_AMOUNT"].ToString());

                            dTempMoney[0] -= StringEx.ToDouble(row_N["DEBIT_AMOUNT"].ToString());
                            dTempMoney[1] -= StringEx.ToDouble(row_N["DEBIT_FC_AMOUNT"].ToString());
                        }

                        // The same filter on the last-year table fills slots 2 and 3.
                        rows = dt_CombineProfit_Deb_LastYear.Select(filter);

                        foreach (DataRow row_N in rows)
                        {
                            dTempMoney[2] += StringEx.ToDouble(row_N["CREDIT_AMOUNT"].ToString());
                            dTempMoney[3] += StringEx.ToDouble(row_N["CREDIT_FC_AMOUNT"].ToString());

                            dTempMoney[2] -= StringEx.ToDouble(row_N["DEBIT_AMOUNT"].ToString());
                            dTempMoney[3] -= StringEx.ToDouble(row_N["DEBIT_FC_AMOUNT"].ToString());
                        }

                        // Copied element by element, so case 120 shows the waste amount alone even
                        // after it is added to the sales total below.
                        dWastesCost[0] = dTempMoney[0];
                        dWastesCost[1] = dTempMoney[1];
                        dWastesCost[2] = dTempMoney[2];
                        dWastesCost[3] = dTempMoney[3];

                        dResult_SellProductMaterialCost[0] += dTempMoney[0];
                        dResult_SellProductMaterialCost[1] += dTempMoney[1];
                        dResult_SellProductMaterialCost[2] += dTempMoney[2];
                        dResult_SellProductMaterialCost[3] += dTempMoney[3];

                        dTempMoney = dResult_SellProductMaterialCost;
                        break;
                    // Case 110 shows the endDeb of _s155 alone.
                    case "110":
                        filter = "ACC_CD = '" + Account_C200._s155 + "'";

                        dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "endDeb", filter);

                        break;
                    // Case 120 shows the amount stored by case 100; it is zero when row 100 has
                    // not been handled yet.
                    case "120":
                        dTempMoney = dWastesCost;
                        break;


                    default:
                        // Rows not named above are filled only when STT is "7", by looking up
                        // their own ACC_CD with Deb. Other rows keep the zeros set at the top of
                        // the pass.
                        if (row["STT"].ToString() == "7")
                        {
                            filter = "ACC_CD = '" + row["ACC_CD"].ToString() + "'";
                            dTempMoney = GetMoney(dtThisMnufCost, dt_Profit_LastYear, "Deb", filter);
                            row.BeginEdit();

                            // A row with all four amounts zero gets ITEM_CD 0, which the final
                            // RowFilter drops. A row with any nonzero amount is renumbered from
                            // 31, so the first such row becomes 31 and the third becomes 33.
                            if (dTempMoney[0] == 0 && dTempMoney[1] == 0
                                && dTempMoney[2] == 0 && dTempMoney[3] == 0)
                                row["ITEM_CD"] = 0;
                            
                            else
                            {
                                summary_no_row_num++;
                                row["ITEM_NM_NO"] = summary_no_row_num + 30;
                            }
                            row.EndEdit();
                        }
                        break;
                }




                // Every row, including dropped and renumbered ones, gets the four amounts in the
                // slot order this-year won, this-year usd, last-year won, last-year usd.
                row.BeginEdit();
                row["THISYEARMONEY"] = dTempMoney[0];
                row["THISYEARMONEY_USD"] = dTempMoney[1];
                row["LASTYEARMONEY"] = dTempMoney[2];
                row["LASTYEARMONEY_USD"] = dTempMoney[3];
                row.EndEdit();
                
            }


            // Keeps only rows whose ITEM_CD is not 0; ToTable then copies just those rows.
            dt_Item.DefaultView.RowFilter = "ITEM_CD <> 0";
            // The DataSet's own ITEM table is emptied and refilled with the kept rows, so the
            // returned DataSet is the same object that was passed in, changed in place.
            ds_ProductCost_Acc.Tables["ITEM"].Clear();
            ds_ProductCost_Acc.Tables["ITEM"].Merge(dt_Item.DefaultView.ToTable());
            return ds_ProductCost_Acc ;
        }

        /// <summary>
        /// 입력한 기간의 temTable의 각 성분별 값을 이자,무역(국외, 국내), 세금과 공과 등 지출 분류에 따라
        /// 이전, 현재 입력된 값들을 소계값에 더해 넘겨 준다.
        /// </summary>
        /// <param name="dt_ThisProfit">이번기의 손익계산서 데이터 정보</param>
        /// <param name="filter">소계에 포함 될 계정코드</param>
        /// <param name="states">손익계산서, 재무계산서, 제조원가계산서 여부</param>
        /// <param name="type">손익계산서, 재무계산서가 차변 증가 결측인지 대변 증가 결측인지 구별하기 위해 사용</param>
        /// <returns>소계해당 계정의 금전정보</returns>
        private double[] GetMoney(DataTable dt_ThisProfit, string filter, statements states, ACC_TYPE type)
        {
            // An empty table returns four zeros before any filter is set.
            if (dt_ThisProfit.Rows.Count == 0)
                return new double[4];

            string[] column = new string[8];
            double[] dReturnMoney = new double[4];
            double[] dTemp_i = new double[4];
            double[] dTemp_o = new double[4];

            // The filter stays on the table's DefaultView after the call, so a later reader of
            // that view sees only these rows until the filter is reset.
            dt_ThisProfit.DefaultView.RowFilter = filter;
            DataTable dt_Filter = dt_ThisProfit.DefaultView.ToTable();

            // Slots 0 and 2 always read the previous-period columns. Slots 1 and 3 read Deb/Cdt
            // for the income statement and endDeb/endCdt for every other statement, with the FC_
            // prefix marking the foreign-currency columns.
            column[0] = "preDeb";
            column[1] = "preCdt";

            column[4] = "FC_preDeb";
            column[5] = "FC_preCdt";

            if (states == statements.손익계산서)
            {
                column[2] = "Deb";
                column[3] = "Cdt";

                column[6] = "FC_Deb";
                column[7] = "FC_Cdt";
            }
            else
            {
                column[2] = "endDeb";
                column[3] = "endCdt";

                column[6] = "FC_endDeb";
                column[7] = "FC_endCdt";
            }


            foreach (DataRow row in dt_Filter.Rows)
            {
                dTemp_i[0] += Convert.ToDouble(row[column[0]].ToString());
                dTemp_o[0] += Convert.ToDouble(row[column[1]].ToString());

                dTemp_i[1] += Convert.ToDouble(row[column[2]].ToString());
                dTemp_o[1] += Convert.ToDouble(row[column[3]].ToString());

                dTemp_i[2] += Convert.ToDouble(row[column[4]].ToString());
                dTemp_o[2] += Convert.ToDouble(row[column[5]].ToString());

                dTemp_i[3] += Convert.ToDouble(row[column[6]].ToString());
                dTemp_o[3] += Convert.ToDouble(row[column[7]].ToString());
            }

            switch (type)
            {
                // Debit-increase accounts return debit minus the absolute credit. For example,
                // debit 500 with credit −200 or with credit 200 gives 300 either way.
                case ACC_TYPE.차변_증가:
                    {
                        dReturnMoney[0] = dTemp_i[0] - Math.Abs(dTemp_o[0]);
                        dReturnMoney[1] = dTemp_i[1] - Math.Abs(dTemp_o[1]);
                        dReturnMoney[2] = dTemp_i[2] - Math.Abs(dTemp_o[2]);
                        dReturnMoney[3] = dTemp_i[3] - Math.Abs(dTemp_o[3]);
                        return dReturnMoney;
                    }
                // Credit-increase accounts mirror this, returning credit minus the absolute debit.
                case ACC_TYPE.대변_증가:
                    {
                        dReturnMoney[0] = dTemp_o[0] - Math.Abs(dTemp_i[0]);
                        dReturnMoney[1] = dTemp_o[1] - Math.Abs(dTemp_i[1]);
                        dReturnMoney[2] = dTemp_o[2] - Math.Abs(dTemp_i[2]);
                        dReturnMoney[3] = dTemp_o[3] - Math.Abs(dTemp_i[3]);
                        return dReturnMoney;
                    }
                // Nets the same way as 차변_증가, but a negative result becomes 0: debit 100 and
                // credit 300 give −200, which is returned as 0.
                case ACC_TYPE.차변_증가_0_한정:
                    {
                        dReturnMoney[0] = dTemp_i[0] - Math.Abs(dTemp_o[0]);
                        dReturnMoney[1] = dTemp_i[1] - Math.Abs(dTemp_o[1]);
                        dReturnMoney[2] = dTemp_i[2] - Math.Abs(dTemp_o[2]);
                        dReturnMoney[3] = dTemp_i[3] - Math.Abs(dTemp_o[3]);

                        if (dReturnMoney[0] < 0) dReturnMoney[0] = 0;
                        if (dReturnMoney[1] < 0) dReturnMoney[1] = 0;
                        if (dReturnMoney[2] < 0) dReturnMoney[2] = 0;
                        if (dReturnMoney[3] < 0) dReturnMoney[3] = 0;

                        return dReturnMoney;
                    }
                case ACC_TYPE.대변_증가_0_한정:
                    {
                        dReturnMoney[0] = dTemp_o[0] - Math.Abs(dTemp_i[0]);
                        dReturnMoney[1] = dTemp_o[1] - Math.Abs(dTemp_i[1]);
                        dReturnMoney[2] = dTemp_o[2] - Math.Abs(dTemp_i[2]);
                        dReturnMoney[3] = dTemp_o[3] - Math.Abs(dTemp_i[3]);

                        if (dReturnMoney[0] < 0) dReturnMoney[0] = 0;
                        if (dReturnMoney[1] < 0) dReturnMoney[1] = 0;
                        if (dReturnMoney[2] < 0) dReturnMoney[2] = 0;
                        if (dReturnMoney[3] < 0) dReturnMoney[3] = 0;

                        return dReturnMoney;
                    }
                // Negative results are flipped to positive, so debit 100 and credit 300 return 200
                // instead of −200; 부채_보정 does the same from the credit side.
                case ACC_TYPE.자산_보정:
                    {
                        dReturnMoney[0] = dTemp_i[0] - Math.Abs(dTemp_o[0]);
                        dReturnMoney[1] = dTemp_i[1] - Math.Abs(dTemp_o[1]);
                        dReturnMoney[2] = dTemp_i[2] - Math.Abs(dTemp_o[2]);
                        dReturnMoney[3] = dTemp_i[3] - Math.Abs(dTemp_o[3]);

                        if (dReturnMoney[0] < 0) dReturnMoney[0] = -dReturnMoney[0];
                        if (dReturnMoney[1] < 0) dReturnMoney[1] = -dReturnMoney[1];
                        if (dReturnMoney[2] < 0) dReturnMoney[2] = -dReturnMoney[2];
                        if (dReturnMoney[3] < 0) dReturnMoney[3] = -dReturnMoney[3];

                        return dReturnMoney;
                    }
                case ACC_TYPE.부채_보정:
                    {
                        dReturnMoney[0] = dTemp_o[0] - Math.Abs(dTemp_i[0]);
                        dReturnMoney[1] = dTemp_o[1] - Math.Abs(dTemp_i[1]);
                        dReturnMoney[2] = dTemp_o[2] - Math.Abs(dTemp_i[2]);
                        dReturnMoney[3] = dTemp_o[3] - Math.Abs(dTemp_i[3]);

                        if (dReturnMoney[0] < 0) dReturnMoney[0] = -dReturnMoney[0];
                        if (dReturnMoney[1] < 0) dReturnMoney[1] = -dReturnMoney[1];
                        if (dReturnMoney[2] < 0) dReturnMoney[2] = -dReturnMoney[2];
                        if (dReturnMoney[3] < 0) dReturnMoney[3] = -dReturnMoney[3];

                        return dReturnMoney;
                    }
                // The 값_일치 types return one side's raw sums without netting against the other
                // side.
                case ACC_TYPE.차변_값_일치:
                    {
                        dReturnMoney[0] = dTemp_i[0];
                        dReturnMoney[1] = dTemp_i[1];
                        dReturnMoney[2] = dTemp_i[2];
                        dReturnMoney[3] = dTemp_i[3];

                        return dReturnMoney;
                    }

                case ACC_TYPE.대변_값_일치:
                    {
                        dReturnMoney[0] = dTemp_o[0];
                        dReturnMoney[1] = dTemp_o[1];
                        dReturnMoney[2] = dTemp_o[2];
                        dReturnMoney[3] = dTemp_o[3];

                        return dReturnMoney;
                    }
                // Any other ACC_TYPE returns four zeros.
                default:
                    return new double[4];
            }

        }

        /// <summary>
        /// 계정의 금전 정보를 모두 0으로 돌려 놓는다.
        /// </summary>
        /// <param name="dTHISYEAR_MONEY">이번년도의 원값</param>
        /// <param name="dTHISYEAR_MONEY_USD">이번년도의 usd값</param>
        /// <param name="dLASTYEAR_MONEY">전년도의 원값</param>
        /// <param name="dLASTYEAR_MONEY_USD">전년도의 usd값</param>
        private void Reset(double dTHISYEAR_MONEY, double dTHISYEAR_MONEY_USD, double dLASTYEAR_MONEY, double dLASTYEAR_MONEY_USD)
        {
            dTHISYEAR_MONEY = 0;
            dTHISYEAR_MONEY_USD = 0;
            dLASTYEAR_MONEY = 0;
            dLASTYEAR_MONEY_USD = 0;
        }

        /// <summary>
        /// 이목 합계를 구한다.
        /// </summary>
        /// <param name="item_no_query">이목 숫자의 입력데이터를 쿼리화 한 스트링</param>
        /// <param name="Group_item_no">합계 함수에서 나온 값을 넣어줄 이목의 숫자</param>
        /// <param name="dt_Item">이목 데이터</param>
        private void SetSummary(string item_no_query, string Group_item_no, ref DataTable dt_Item)
        {
            double dTHISYEAR_MONEY = 0;
            double dTHISYEAR_MONEY_USD = 0;
            double dLASTYEAR_MONEY = 0;
            double dLASTYEAR_MONEY_USD = 0;

            // The query text goes inside IN ( ... ) unchanged, so it must be a comma-separated
            // list that is valid in a DataTable filter expression, for example 10, 20, 30.
            DataRow[] rows = dt_Item.Select("ITEM_NM_NO IN (" + item_no_query + ")");
            DataRow row = null;
            foreach (DataRow row_item in rows)
            {
                //계정으로 나눠 진 계산서들을 row에 넣어주고 스트링을 double(숫자)으로 바꾸어 더해준다.
                row = row_item;


                // Sums the four money columns of the matched rows; for example, rows worth 100 and
                // 50 give 150. If the group row is itself in the list, its current value is
                // counted too.
                dTHISYEAR_MONEY += StringEx.ToDouble(row["THISYEARMONEY"].ToString());
                dTHISYEAR_MONEY_USD += StringEx.ToDouble(row["THISYEARMONEY_USD"].ToString());
                dLASTYEAR_MONEY += StringEx.ToDouble(row["LASTYEARMONEY"].ToString());
                dLASTYEAR_MONEY_USD += StringEx.ToDouble(row["LASTYEARMONEY_USD"].ToString());

            }

            //전달 해준 한성분에 대한 이목 번호와 같은 값일 때
            //값을 넣어 준다.
            foreach (DataRow row_item in dt_Item.Rows)
            {
                row = row_item;
                // Only the first row whose ITEM_NM_NO text equals Group_item_no gets the totals,
                // because the loop stops there. When no row matches, the sums are discarded.
                if (row["ITEM_NM_NO"].ToString() == Group_item_no)
                {
                    row.BeginEdit();
                    row["THISYEARMONEY"] = dTHISYEAR_MONEY;
                    row["THISYEARMONEY_USD"] = dTHISYEAR_MONEY_USD;
                    row["LASTYEARMONEY"] = dLASTYEAR_MONEY;
                    row["LASTYEARMONEY_USD"] = dLASTYEAR_MONEY_USD;
                    row.EndEdit();
                    break;
                }
            }
        }



        /// <summary>
        /// 입력한 기간(시작일 ~ 마감일)에 대한 손익계산서를 생성한다.
        /// </summary>
        /// <param name="ds_Profit">계산서에 전달 해줄 이목 테이블 데이터정보</param>
        /// <param name="startDate">시작 날짜</param>
        /// <param name="endDate">마감 날짜</param>
        /// <returns></returns>
        private DataSet SetPeriodProfit(DataSet ds_Profit, string startDate, string endDate, bool isDecision, statements state, string departmentCD = "")
        {
			// Returns null when the ITEM table is absent. The THIS table is also required, since
			// the loop calls its Clear.
			if (ds_Profit.Tables["ITEM"] == null)
                return null;


            DataTable dt_Item = ds_Profit.Tables["ITEM"];
            DataRow[] rows = dt_Item.Select("ITEM_NM_NO = 01");

            // Walks the ITEM columns from index 8 in steps of 2 while n counts passes from 0; for
            // example, 12 columns give i = 8 and 10 with n = 0 and 1. THIS is cleared before each
            // SetProfit call, so each pass starts from an empty table.
            for (int n = 0, i = 8; i < dt_Item.Columns.Count; i += 2)
            {
                ds_Profit.Tables["THIS"].Clear();
                SetProfit(startDate, endDate, ds_Profit, i, isDecision, n);
                n++;
            }

            // Returns the same DataSet, holding whatever SetProfit wrote into it.
            return ds_Profit;
        }
    }
}
