/*
 * Lists the stock receipts that fall in a chosen period and rewrites their unit prices from an
 * Excel workbook. The date picker gives the period, getInputs loads all receipts and keeps only
 * those in it, and getData binds them to the read-only grid. Export writes the workbook template;
 * Import reads and checks it through InwardProductImportClass, then importPrices sends one
 * stored-procedure call per matching receipt. Nothing is written unless every workbook line passes
 * the checks, and the grid is reloaded afterwards. The form is shown data on Shown and again after
 * each search or import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 입고단가 계산 (calculating price of inward stock, menu TSCalculatingPriceInward): the receipts of
    /// the period; their unit prices come from an Excel workbook of product codes and unit prices
    /// (template written by InwardProductExportClass, read and checked by InwardProductImportClass) and
    /// are written to every receipt of that product in the period (amount = quantity x price).
    /// </summary>
    public partial class frmCalculatingPriceInward : DevExpress.XtraEditors.XtraForm
    {
        private ucDate3 ucDate31;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Export;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Import;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;

        public frmCalculatingPriceInward()
        {
            ucDate31 = new ucDate3 { Name = "ucDate31", Location = new Point(5, 5) };
            simpleButton_Search = new DevExpress.XtraEditors.SimpleButton { Name = "simpleButton_Search", Location = new Point(ucDate31.Right + 5, 5) };
            simpleButton_Export = new DevExpress.XtraEditors.SimpleButton { Name = "simpleButton_Export", Location = new Point(ucDate31.Right + 95, 5) };
            simpleButton_Import = new DevExpress.XtraEditors.SimpleButton { Name = "simpleButton_Import", Location = new Point(ucDate31.Right + 185, 5) };
            // The grid is added to Controls before the top panel, so the panel docks first and the
            // grid fills only the space left beneath it.
            gridControl = new DevExpress.XtraGrid.GridControl { Name = "gridControl", Dock = DockStyle.Fill };
            grdView = new DevExpress.XtraGrid.Views.Grid.GridView(gridControl) { Name = "grdView" };
            gridControl.MainView = grdView;
            grdView.OptionsBehavior.Editable = false;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.AddRange(new Control[] { ucDate31, simpleButton_Search, simpleButton_Export, simpleButton_Import });
            Controls.AddRange(new Control[] { gridControl, top });
            ClientSize = new Size(1000, 560);

            Common.SetFont(this);
            // The picker's year comes from the first four characters of the carry-forward date, so
            // that value must be at least four characters long.
            ucDate31.init(Common.VarCARRYFORWARD_YMD.Substring(0, 4), "lblACCYEAR", false);
            Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_126", true);
            simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSearch", true);
            simpleButton_Export.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnExport", true);
            simpleButton_Import.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnImport", true);

            simpleButton_Search.Click += (sender, e) => getData();
            simpleButton_Export.Click += (sender, e) => new InwardProductExportClass().ProcessExport("InwardProduct.xlsx");
            simpleButton_Import.Click += simpleButton_Import_Click;
            Shown += (sender, e) => getData();
        }

        /// <summary>The chosen period, from and to (yyyyMMdd).</summary>
        private string[] getPeriod()
        {
            object[] objs = ucDate31.getResult();
            // getResult is read positionally: the 'from' date is at index 1 and the 'to' date at
            // index 2.
            return new[] { Common.DateTimeToString((DateTime)objs[1]), Common.DateTimeToString((DateTime)objs[2]) };
        }

        /// <summary>The receipts of the period (getInventory_Input through InventoryInput).</summary>
        private DataTable getInputs()
        {
            string[] period = getPeriod();
            // Loads every receipt, not just the period's; the date filter below narrows the table
            // in memory.
            DataSet ds = new InventoryInput().SelectDataSet("1");
            if (null == ds || ds.Tables.Count == 0) return null;
            DataTable table = ds.Tables[0];
            // Select() returns a snapshot array, so rows can be removed from the table while this
            // loop runs.
            foreach (DataRow row in table.Select())
            {
                string ymd = Common.DateTimeToString((DateTime)row["INVENTORY_YMD"]);
                // Both bounds are yyyyMMdd strings, so ordinal order matches date order and both
                // ends are inclusive: a receipt dated on the 'to' day compares equal and is kept.
                if (string.CompareOrdinal(ymd, period[0]) < 0 || string.CompareOrdinal(ymd, period[1]) > 0) table.Rows.Remove(row);
            }
            return table;
        }

        private void getData()
        {
            try
            {
                DataTable table = getInputs();
                if (null == table) return;
                gridControl.DataSource = table.DefaultView;
                // Columns are rebuilt from the current table on every load, and each caption is
                // then looked up with the column's field name as the language key.
                grdView.PopulateColumns();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns) col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }

        private void simpleButton_Import_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFile = new OpenFileDialog { Filter = "Excel File|*.xls;*.xlsx" })
            {
                if (openFile.ShowDialog() != DialogResult.OK) return;
                importPrices(openFile.FileName);
            }
        }

        /// <summary>
        /// Reads the workbook and, when every line passes the import checks, writes each product's
        /// price to its receipts of the period; the lines in error are shown instead. Returns the
        /// number of receipts changed.
        /// </summary>
        public int importPrices(string fileName)
        {
            // processImportData switches this thread to en-US; it is put back once the prices are written.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
            InwardProductImportClass import = new InwardProductImportClass();
            List<InwardProductImportClass.ImportInwardProductClass> list = import.processImportData(fileName);
            if (null == list) return 0;
            List<KeyValuePair<int, string>> errors = import.checkListImport(list);
            if (errors.Any())
            {
                // Each error is shown as its key plus two, so an error keyed 3 appears as "5:
                // message"; one message lists every failing line.
                BaseSingleton<Ne_MessageBox>.Instance.show(string.Join("\r\n", errors.Select(x => (x.Key + 2) + ": " + x.Value)), "error", MessageBoxExButton.OK);
                return 0;
            }

            int count = 0;
            DataTable inputs = getInputs();
            foreach (InwardProductImportClass.ImportInwardProductClass line in list)
            {
                // The price text is converted once per workbook line and reused for every receipt
                // of that product.
                double price = StringEx.ToDouble(line.UNIT_PRICE);
                foreach (DataRow o in inputs.Select())
                {
                    // string.Concat turns a null or DBNull product code into an empty string, so
                    // the comparison never throws. A product that appears twice in the workbook
                    // rewrites the same receipts again; the later line's price stays, and the
                    // writes are counted twice.
                    if (string.Concat(o["PRODUCT_CD"]) != line.PRODUCT_CD) continue;
                    // The quantity kept on the receipt is reused both for the call and for the new
                    // amount.
                    double quantity = Common.AsDouble(o["QUANTITY"]);
                    // Every column of the receipt is passed back as read, except the unit price
                    // and the amount. The amount is quantity times price rounded to three
                    // decimals, so 3 x 0.3333 = 0.9999 is stored as 1.
                    BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetInventory_Input, Net_DB.Net_DB_Company, "2",
                        BaseSingleton<Config>.Instance.configData.userID, o["INPUT_CD"], o["PRODUCT_CD"], o["CUSTOMER_CD"], o["STORE_CD"],
                        o["DEPARTMENT_CD"], quantity, price, o["UNIT_PRICE_FC"], o["EXCHANGE_RATES"], Math.Round(quantity * price, 3),
                        o["AMOUNT_FC"], o["SUMMARY"], o["IMPORT_DUTY"], o["IMPORT_AMOUNT"], o["ETC_AMOUNT"], o["STATE"], o["STATE_CD"],
                        o["INVENTORY_YMD"], o["STOCKCALC_TYPE"], o["IS_CHIT"], o["AMOUNT_SHARE"], o["AMOUNT_TOTAL"], o["SHARE_TYPE"],
                        o["FC_TYPE"], o["VAT_ETC"], o["UNIT_CD"], o["UNIT_CONVERT_RATE"], o["UNIT_CONVERT_TYPE"]);
                    // Counts writes, not products: two workbook lines that each match three
                    // receipts give 6.
                    count++;
                }
            }
            // importPrices is public and can run before the form has a window handle; the grid is
            // only refreshed once it does.
            if (IsHandleCreated) getData();
            return count;
            }
            finally
            {
                // Runs on every exit, including the early returns, so the culture set during the
                // read never outlives this call.
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
