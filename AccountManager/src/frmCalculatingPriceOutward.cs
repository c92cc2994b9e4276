using System;
using System.Data;

using Utils;

namespace AccountManager
{
    /// <summary>
    /// 출고단가 계산 (calculating price of outward stock, menu TSCalculatingPriceOutward): lists the
    /// stock of the chosen month by product (and store, when stock is kept by store) with its average
    /// price, and writes that price to the month's issues. Product entry, store change and the Excel
    /// import also use it as the stock cost calculation. The five result sets of getInventoryStock /
    /// getInventoryStockNotByStore are, in order: the stock carried into the year, the year's inputs and
    /// outputs before the period, the period's inputs and outputs. The result table has one row per
    /// product and currency (and store) with the carried stock (OPEN_*, double) and the year's inputs
    /// (INPUT_*, decimal) and outputs (OUTPUT_*, double) up to the period's end; the average price is
    /// (carried stock + inputs) / (carried + input quantity).
    /// </summary>
    public partial class frmCalculatingPriceOutward : DevExpress.XtraEditors.XtraForm
    {
        private ucDate3 ucDate31;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Calculate;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;

        public frmCalculatingPriceOutward()
        {
            ucDate31 = new ucDate3 { Name = "ucDate31", Location = new System.Drawing.Point(5, 5) };
            simpleButton_Search = new DevExpress.XtraEditors.SimpleButton { Name = "simpleButton_Search", Location = new System.Drawing.Point(ucDate31.Right + 5, 5) };
            simpleButton_Calculate = new DevExpress.XtraEditors.SimpleButton { Name = "simpleButton_Calculate", Location = new System.Drawing.Point(ucDate31.Right + 95, 5) };
            gridControl = new DevExpress.XtraGrid.GridControl { Name = "gridControl", Location = new System.Drawing.Point(5, 40), Size = new System.Drawing.Size(900, 500) };
            grdView = new DevExpress.XtraGrid.Views.Grid.GridView(gridControl) { Name = "grdView" };
            gridControl.MainView = grdView;
            grdView.OptionsBehavior.Editable = false;
            Controls.AddRange(new System.Windows.Forms.Control[] { ucDate31, simpleButton_Search, simpleButton_Calculate, gridControl });
            ClientSize = new System.Drawing.Size(910, 545);
            // The screen is set up as it loads: product entry and store change create it as the cost
            // calculation alone.
            Load += (sender, e) => init();
        }

        private void init()
        {
            Common.SetFont(this);
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);
            ucDate31.setEditValueDateTime(new DateTime(Common.VarToday.Year, Common.VarToday.Month, 1), new DateTime(Common.VarToday.Year, Common.VarToday.Month, 1).AddMonths(1).AddDays(-1));
            changeLanguage();
            simpleButton_Search.Click += (sender, e) => getData();
            simpleButton_Calculate.Click += (sender, e) => setOutputPrice();
            getData();
        }

        /// <summary>The chosen period, from and to (yyyyMMdd).</summary>
        private string[] getPeriod()
        {
            object[] objs = ucDate31.getResult();
            return new[] { Common.DateTimeToString((DateTime)objs[1]), Common.DateTimeToString((DateTime)objs[2]) };
        }

        /// <summary>
        /// The stock of the period with its average price (AVE_PRICE) and the stock left (STOCK_*).
        /// </summary>
        public DataTable getPriceTable(string sFromYMD, string sToYMD)
        {
            bool byStore = Common.INVENTORY_TYPE != 0;
            string procedure = byStore ? "getInventoryStock" : "getInventoryStockNotByStore";
            DataSet[] parts = new DataSet[5];
            for (int i = 0; i < parts.Length; i++)
                parts[i] = BaseSingleton<Net_Procedur>.Instance.execute(BaseSingleton<Net_Procedur>.Instance.getSQLQuery(procedure, (i + 1).ToString(), sFromYMD, sToYMD, BaseSingleton<Config>.Instance.configData.languages), Net_DB.Net_DB_Company);

            DataTable table = calculate(byStore, parts[0], parts[1], parts[2], parts[3], parts[4]).Tables[0];
            table.Columns.Add("AVE_PRICE", typeof(double));
            table.Columns.Add("STOCK_QUANTITY", typeof(double));
            table.Columns.Add("STOCK_AMOUNT", typeof(double));
            foreach (DataRow row in table.Rows)
            {
                double quantity = (double)row["OPEN_QUANTITY"] + (double)(decimal)row["INPUT_QUANTITY"];
                double price = quantity > 0 ? Math.Round(((double)row["OPEN_AMOUNT"] + (double)(decimal)row["INPUT_AMOUNT"]) / quantity, 3) : 0;
                row["AVE_PRICE"] = price;
                row["STOCK_QUANTITY"] = quantity - (double)row["OUTPUT_QUANTITY"];
                row["STOCK_AMOUNT"] = Math.Round(((double)row["STOCK_QUANTITY"]) * price, 3);
            }
            return table;
        }

        private void getData()
        {
            string[] period = getPeriod();
            try
            {
                gridControl.DataSource = getPriceTable(period[0], period[1]).DefaultView;
                grdView.PopulateColumns();
                setLanguageforGridControl();
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }

        /// <summary>언어 변경시: the title, buttons and column captions again.</summary>
        public void changeLanguage()
        {
            Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_64", true);
            simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSearch", true);
            simpleButton_Calculate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnCalculate", true);
            setLanguageforGridControl();
        }

        /// <summary>
        /// Column captions as the stock summary gives its bands and columns: the part of the stock
        /// (opening, receipts, issues, stock left) and the figure (quantity, amount, amount in foreign currency).
        /// </summary>
        private void setLanguageforGridControl()
        {
            LanguageManager language = BaseSingleton<LanguageManager>.Instance;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                string part = col.FieldName.StartsWith("OPEN_") ? "lblopen_stock" : col.FieldName.StartsWith("INPUT_") ? "lblin_stock"
                    : col.FieldName.StartsWith("OUTPUT_") ? "lblout_stock" : col.FieldName.StartsWith("STOCK_") ? "lblstock" : null;
                if (part != null)
                {
                    string figure = col.FieldName.EndsWith("_QUANTITY") ? "lblQUANTITY" : col.FieldName.EndsWith("_AMOUNT_FC") ? "AMOUNT_FC" : "ACC_MONEY";
                    col.Caption = language.getLanguage(part) + " " + language.getLanguage(figure);
                }
                else if (col.FieldName == "STORE_CD") col.Caption = language.getLanguage("lblstore_cd");
                else if (col.FieldName == "AVE_PRICE") col.Caption = language.getLanguage("UNIT_PRICE");
                else col.Caption = language.getLanguage(col.FieldName);
            }
        }

        /// <summary>
        /// Writes the average price of its product (and store) to every issue of the period: unit
        /// price, moving average and amount (quantity x price).
        /// </summary>
        public int setOutputPrice()
        {
            string[] period = getPeriod();
            DataTable prices = getPriceTable(period[0], period[1]);
            bool byStore = Common.INVENTORY_TYPE != 0;
            int count = 0;
            DataSet outputs = new InventoryOutput().SelectDataSet("1");
            if (null == outputs || outputs.Tables.Count == 0) return 0;
            foreach (DataRow o in outputs.Tables[0].Rows)
            {
                string ymd = Common.DateTimeToString((DateTime)o["INVENTORY_YMD"]);
                if (string.CompareOrdinal(ymd, period[0]) < 0 || string.CompareOrdinal(ymd, period[1]) > 0) continue;
                foreach (DataRow p in prices.Rows)
                {
                    if ((string)p["PRODUCT_CD"] != text(o, "PRODUCT_CD") || (string)p["FC_TYPE"] != text(o, "FC_TYPE")) continue;
                    if (byStore && (string)p["STORE_CD"] != text(o, "STORE_CD")) continue;
                    double price = (double)p["AVE_PRICE"];
                    double quantity = Common.AsDouble(o["QUANTITY"]);
                    BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetInventory_Output, Net_DB.Net_DB_Company, "2",
                        BaseSingleton<Config>.Instance.configData.userID, o["OUTPUT_CD"], o["PRODUCT_CD"], o["CUSTOMER_CD"], o["STORE_CD"],
                        o["DEPARTMENT_CD"], quantity, price, o["UNIT_PRICE_FC"], o["EXCHANGE_RATES"], price, Math.Round(quantity * price, 3),
                        o["AMOUNT_FC"], o["SUMMARY"], o["STATE"], o["STATE_CD"], o["INVENTORY_YMD"], Common.VarSTOCKCALCNO.ToString(),
                        o["IS_CHIT"], o["AMOUNT_SHARE"], o["AMOUNT_TOTAL"], o["SHARE_TYPE"], o["FC_TYPE"], o["FINISHED_CD"], o["UNIT_CD"],
                        o["UNIT_CONVERT_RATE"], o["UNIT_CONVERT_TYPE"]);
                    count++;
                    break;
                }
            }
            if (IsHandleCreated) getData();
            return count;
        }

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
