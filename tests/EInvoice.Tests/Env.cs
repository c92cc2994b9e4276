/*
 * Provides the database setup and sample invoice data that the e-invoice tests share.
 * UseDemoCompany puts the program's global settings into the state the invoice code expects for
 * company 1483. Sql, Sql2088 and SqlIn run parameterized statements on a company database, and
 * AddBill and Value are built on top of them. BillTable and DetailTable build in memory the bill
 * row and its two lines, which are then passed to the XML builder.
 */
using System;
using System.Data;
using System.IO;
using AccountManager;
using MySql.Data.MySqlClient;

namespace EInvoiceTests
{
    /// <summary>
    /// The demo company 1483 (C200 DB am_c200_1483 on the local MariaDB, db/start.sh) as the program
    /// sets it after login, direct SQL for setting up and checking, and one bill as the invoice
    /// screens hand it to eInvoice_Xml.CreateInvoiceXml (the bill row and its lines).
    /// </summary>
    static class Env
    {
        public const string DB = "am_c200_1483";

        /// <summary>
        /// Writes to process-wide singletons, so call it before any code that reads Config,
        /// DBConnectManager or Common.
        /// </summary>
        public static void UseDemoCompany()
        {
            Config.Instance.configData.companyCD = "1483";
            Config.Instance.configData.userID = "admin";
            Config.Instance.configData.testServerConnect = 0;
            DBConnectManager.Instance.type_DB = "c200_";
            Common.VarCOMPANY_NAME = "Demo Trading Company";
            Common.VarTAX_CD = "0100000001";
            // Removes bills added by earlier runs, but keeps the seeded rows whose BILL_CD starts
            // with DEMO-.
            Sql("DELETE FROM bill_info_einvoice WHERE BILL_CD NOT LIKE 'DEMO-%'");
        }

        public static DataTable Sql(string sql, params object[] values)
        {
            return SqlIn(DB, sql, values);
        }

        /// <summary>SQL on the company DB of 2088, the demo company whose invoices the tax office certifies.</summary>
        public static DataTable Sql2088(string sql, params object[] values)
        {
            return SqlIn("am_c200_2088", sql, values);
        }

        public static DataTable SqlIn(string db, string sql, params object[] values)
        {
            var x = new System.Xml.XmlDocument();
            // Reads Server.xml from the test assembly's folder again on every call.
            x.Load(Path.Combine(Path.GetDirectoryName(typeof(Env).Assembly.Location), "Server.xml"));
            // If an element is missing, the indexer returns null and reading InnerText throws
            // NullReferenceException.
            Func<string, string> v = n => x.DocumentElement[n].InnerText;
            using (var c = new MySqlConnection("server=" + v("serverAdress") + ";port=" + v("dBConnectPort") + ";uid=" + v("dBConnectID")
                + ";pwd=" + v("dBConnectPW") + ";database=" + db + ";charset=utf8mb4"))
            {
                c.Open();
                var cmd = new MySqlCommand(sql, c);
                // Values are bound by position as @p0, @p1 and so on, so the SQL must use those
                // names in the same order.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var t = new DataTable();
                // For INSERT or DELETE, Fill runs the statement and returns an empty table with no
                // columns.
                new MySqlDataAdapter(cmd).Fill(t);
                return t;
            }
        }

        public static object Value(string column, string billCD)
        {
            // The column name is put into the SQL text as written, and Rows[0] throws
            // IndexOutOfRangeException if the bill does not exist.
            return Sql("SELECT " + column + " FROM bill_info_einvoice WHERE BILL_CD = @p0", billCD).Rows[0][0];
        }

        /// <summary>A bill of release R1 (template 01GTKT0/001, series AA/24E), registered in bill_info_einvoice.</summary>
        public static void AddBill(string billCD, string billNo, string ymd, string isDel = "0")
        {
            // Every bill gets ADJUSTMENT_TYPE '1'; isDel defaults to "0".
            Sql("INSERT INTO bill_info_einvoice (BILL_CD, BILL_RELEASE_CD, BILL_NO, BILL_YMD, ADJUSTMENT_TYPE, ISDEL) VALUES (@p0, 'R1', @p1, @p2, '1', @p3)",
                billCD, billNo, ymd, isDel);
        }

        public static DataTable BillTable(string billCD, string billNo)
        {
            // Columns and values are matched by position, and both arrays hold 40 entries, so any
            // addition must go into both at the same index.
            string[] columns = { "BILL_CD", "BILL_NO", "BILL_YMD", "BILLKIND_SYMBOL", "BILLKIND_NM_VIET", "FORM_SYMBOL", "FORM_NM", "BILL_SYMBOL",
                "ISEXPORT_INVOICE", "CURRENCY_TYPE", "EX_RATE", "ORIGINALCERTIFIED_ID", "ORIGINALBILL_CD", "COMPANY_NM", "COMPANY_TAX_CD", "COMPANY_ADDRESS",
                "COMPANY_TEL", "COMPANY_FAX", "COMPANY_EMAIL", "COMPANY_WEBSITE", "COMPANY_ACCOUNT_NUM", "COMPANY_BANK_NM", "PAYMENT_NM", "TAX_CD", "ADDRESS",
                "VAT_COMPANY_ISSUE", "BUYER_NM", "IS_REMOVE_EMAIL", "EMAIL", "TEL", "BANK_NM", "ACC_NUM", "ISNOTVAT", "VAT", "LOGO", "BACKGROUND",
                "KEY_RECEIVE", "PO_NO", "IS_SHOW_SUM_QTY", "IS_SHOW_SUM_AMOUNT" };
            // Bank accounts and bank names are semicolon lists that pair by position. EMAIL holds
            // two addresses, and KEY_RECEIVE for billCD DEMO-1 becomes KEYDEMO-1.
            object[] values = { billCD, billNo, "2024-03-05", "01GTKT", "Hóa đơn giá trị gia tăng", "01GTKT0/001", "MAU01", "AA/24E",
                "0", "VND", "1", "", "", "Demo Trading Company", "0100000001", "1 Demo Street, Hanoi",
                "024-0000-0001", "", "demo@example.com", "", "0011001;0022002", "Vietcombank;BIDV", "TM/CK", "0100000099", "9 Buyer Road, Hanoi",
                "Buyer Co.", "Nguyen Van A", "0", "buyer@example.com;other@example.com", "", "", "", "0", "10", "", "",
                "KEY" + billCD, "", "0", "0" };
            var t = new DataTable("BILL");
            // Columns.Add with only a name creates string columns, so flags and numbers are stored
            // as text.
            foreach (string c in columns) t.Columns.Add(c);
            t.Rows.Add(values);
            return t;
        }

        public static DataTable DetailTable(string billCD)
        {
            var t = new DataTable("BILLDETAIL");
            foreach (string c in new[] { "BILL_CD", "PRODUCT_NM", "UNIT_NM", "QUANTITY", "UNIT_PRICE", "BILL_AMOUNT", "VAT", "VAT_AMOUNT", "PAYMENT_AMOUNT", "IS_INCREASE_ITEM" })
                t.Columns.Add(c);
            // Amounts add up: 2 × 10,000,000 = 20,000,000, plus 10% VAT gives 22,000,000.
            t.Rows.Add(billCD, "Laptop", "Cái", "2", "10000000", "20000000", "10", "2000000", "22000000", "1");
            // 4 × 250,000 = 1,000,000 plus 5% VAT gives 1,050,000, so the bill mixes two VAT
            // rates.
            t.Rows.Add(billCD, "Mouse", "Cái", "4", "250000", "1000000", "5", "50000", "1050000", "1");
            return t;
        }
    }
}
