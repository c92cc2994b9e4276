using System;
using System.Data;

using Utils;

namespace AccountManager
{
    /// <summary>
    /// Stock cost calculation of the "Calculating price of outward stock" menu (its screen is not in
    /// this tree; the calculation is written from the product entry, store change and Excel import
    /// callers). The five result sets of getInventoryStock / getInventoryStockNotByStore are, in order:
    /// opening stock, inputs, outputs, inputs without VAT, outputs without VAT.
    /// The result table has one row per product and currency (and store, when stock is kept by store)
    /// with the opening stock (OPEN_*, double) and the period's inputs (INPUT_*, decimal) and outputs
    /// (OUTPUT_*, double); the average price is (opening + inputs) / (opening + input quantity).
    /// </summary>
    public class frmCalculatingPriceOutward
    {
        /// <summary>Stock kept without a store split (INVENTORY_TYPE 0).</summary>
        public DataSet SetBaseInventoryCalculateNotByStock(DataSet baseInfo, DataSet InputInfo, DataSet OutputInfo, DataSet NInputInfo, DataSet NOutputInfo)
        {
            return calculate(false, baseInfo, InputInfo, OutputInfo, NInputInfo, NOutputInfo);
        }

        /// <summary>Stock kept by store.</summary>
        public DataSet SetBaseInventoryCalculateVND(DataSet baseInfo, DataSet InputInfo, DataSet OutputInfo, DataSet NInputInfo, DataSet NOutputInfo)
        {
            return calculate(true, baseInfo, InputInfo, OutputInfo, NInputInfo, NOutputInfo);
        }

        /// <summary>
        /// Stock of a product (in one store when sStoreCD is given) over the period: the quantity left
        /// (isGetQuantity) or the average unit price of opening stock and inputs.
        /// </summary>
        public double SelectMonthInformationVND(string sFromYMD, string sToYMD, string sProductCD, string sStoreCD, bool isGetQuantity)
        {
            bool byStore = Common.INVENTORY_TYPE != 0;
            string procedure = byStore ? "getInventoryStock" : "getInventoryStockNotByStore";
            string language = BaseSingleton<Config>.Instance.configData.languages;

            DataSet[] parts = new DataSet[5];
            for (int i = 0; i < parts.Length; i++)
            {
                string sql = BaseSingleton<Net_Procedur>.Instance.getSQLQuery(procedure, (i + 1).ToString(), sFromYMD, sToYMD, language);
                parts[i] = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            }

            DataSet ds = calculate(byStore, parts[0], parts[1], parts[2], parts[3], parts[4]);

            double quantity = 0, priceQuantity = 0, amount = 0;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if ((string)row["PRODUCT_CD"] != (sProductCD ?? "")) continue;
                if (byStore && !string.IsNullOrEmpty(sStoreCD) && (string)row["STORE_CD"] != sStoreCD) continue;

                double inQuantity = (double)(decimal)row["INPUT_QUANTITY"];
                quantity += (double)row["OPEN_QUANTITY"] + inQuantity - (double)row["OUTPUT_QUANTITY"];
                priceQuantity += (double)row["OPEN_QUANTITY"] + inQuantity;
                amount += (double)row["OPEN_AMOUNT"] + (double)(decimal)row["INPUT_AMOUNT"];
            }

            if (isGetQuantity) return quantity;
            return priceQuantity > 0 ? Math.Round(amount / priceQuantity, 3) : 0;
        }

        /// <summary>
        /// The same figure as of a moment (yyyy-MM-dd HH:mm:ss): the month up to that day. The stock
        /// procedures have no department split, so the department is not used.
        /// </summary>
        public double calculateBQTT_Info(string sDateTime, string sProductCD, string sStoreCD, string sDepartment, bool isGetQuantity)
        {
            DateTime date = DateTime.Parse(sDateTime);
            return SelectMonthInformationVND(Common.DateTimeToString(date.AddDays(1 - date.Day)), Common.DateTimeToString(date), sProductCD, sStoreCD, isGetQuantity);
        }

        private DataSet calculate(bool byStore, DataSet baseInfo, DataSet InputInfo, DataSet OutputInfo, DataSet NInputInfo, DataSet NOutputInfo)
        {
            DataTable result = new DataTable();
            result.Columns.Add("PRODUCT_CD", typeof(string));
            result.Columns.Add("FC_TYPE", typeof(string));
            result.Columns.Add("STORE_CD", typeof(string));
            result.Columns.Add("OPEN_QUANTITY", typeof(double));
            result.Columns.Add("OPEN_AMOUNT", typeof(double));
            result.Columns.Add("OPEN_AMOUNT_FC", typeof(double));
            result.Columns.Add("INPUT_QUANTITY", typeof(decimal));
            result.Columns.Add("INPUT_AMOUNT", typeof(decimal));
            result.Columns.Add("INPUT_AMOUNT_FC", typeof(decimal));
            result.Columns.Add("OUTPUT_QUANTITY", typeof(double));
            result.Columns.Add("OUTPUT_AMOUNT", typeof(double));
            result.Columns.Add("OUTPUT_AMOUNT_FC", typeof(double));

            add(result, byStore, baseInfo, "OPEN");
            add(result, byStore, InputInfo, "INPUT");
            add(result, byStore, NInputInfo, "INPUT");
            add(result, byStore, OutputInfo, "OUTPUT");
            add(result, byStore, NOutputInfo, "OUTPUT");

            DataSet dsRet = new DataSet();
            dsRet.Tables.Add(result);
            return dsRet;
        }

        /// <summary>Adds the QUANTITY/AMOUNT/AMOUNT_FC columns with the given prefix of every row to its product row.</summary>
        private static void add(DataTable result, bool byStore, DataSet info, string prefix)
        {
            if (null == info || info.Tables.Count == 0) return;
            DataTable table = info.Tables[0];
            foreach (DataRow dr in table.Rows)
            {
                string productCD = text(dr, "PRODUCT_CD");
                string fcType = text(dr, "FC_TYPE");
                string storeCD = byStore ? text(dr, "STORE_CD") : "";

                DataRow target = null;
                foreach (DataRow row in result.Rows)
                {
                    if ((string)row["PRODUCT_CD"] == productCD && (string)row["FC_TYPE"] == fcType && (string)row["STORE_CD"] == storeCD)
                    {
                        target = row;
                        break;
                    }
                }
                if (null == target)
                {
                    target = result.NewRow();
                    target["PRODUCT_CD"] = productCD;
                    target["FC_TYPE"] = fcType;
                    target["STORE_CD"] = storeCD;
                    foreach (DataColumn col in result.Columns)
                        if (col.DataType == typeof(double)) target[col] = 0.0; else if (col.DataType == typeof(decimal)) target[col] = 0m;
                    result.Rows.Add(target);
                }

                foreach (string name in new[] { "_QUANTITY", "_AMOUNT", "_AMOUNT_FC" })
                {
                    string col = prefix + name;
                    if (!table.Columns.Contains(col)) continue;
                    double value = Common.AsDouble(dr[col]);
                    if (result.Columns[col].DataType == typeof(decimal)) target[col] = (decimal)target[col] + (decimal)value;
                    else target[col] = (double)target[col] + value;
                }
            }
        }

        private static string text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? string.Concat(row[column]) : "";
        }
    }
}
