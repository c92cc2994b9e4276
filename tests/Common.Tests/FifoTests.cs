/*
 * Drives the apply button of frmIventoryDate against seeded tables in company 9001's database,
 * then reads back inventory_status_info. Apply empties closemonth_info, inventory_status_info and
 * inventory_inout_vw. It then seeds closed months 202411 and the given one, plus fixed movements.
 * Next it invokes the form's private click handler on a shown form inside Env.Answering and
 * returns the form's DialogResult. The tests differ only in the last closed month and any extra
 * movement rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountManager;
using Xunit;

namespace CommonTests
{
    /// <summary>
    /// The switch to FIFO costing (frmIventoryDate): the year-end stock of every product and store
    /// becomes its opening row, if that month is the last closed one.
    /// </summary>
    public class FifoTests
    {
        /// <summary>
        /// moreRows is appended to the VALUES list, so it must start with a comma. shown receives
        /// the texts of the message boxes.
        /// </summary>
        static DialogResult Apply(string lastClosed, out System.Collections.Generic.List<string> shown, string moreRows = "")
        {
            Env.UseDb("9001");
            // Movement columns run in this order: kind, product, store, quantity, amount, date.
            // The P1 issue at 18:00 on 31 Dec falls inside the year, while the P1 receipt on 2 Jan
            // 2025 falls after it.
            Env.Sql("DELETE FROM closemonth_info; DELETE FROM inventory_status_info; DELETE FROM inventory_inout_vw;" +
                    "INSERT INTO closemonth_info VALUES ('202411'), ('" + lastClosed + "');" +
                    "INSERT INTO inventory_inout_vw VALUES ('IN','P1','S1',10,1000,'2024-03-01'), ('OUT','P1','S1',4,350,'2024-12-31 18:00:00')," +
                    " ('OUT','P2','S1',3,300,'2024-05-05'), ('IN','P1','S1',99,9999,'2025-01-02')" + moreRows + ";", "am_9001");
            Config.Instance.configData.languages = "ENG";
            Common.VarToday = new DateTime(2024, 6, 1);
            Common.VarCARRYFORWARD_YMD = "20240101";
            DialogResult result = DialogResult.None;
            shown = Env.Answering(() =>
            {
                using (var form = new frmIventoryDate())
                {
                    form.Show();
                    // btn_Apply_Click is private, so it is found with the NonPublic and Instance
                    // flags and called with the form as sender.
                    typeof(frmIventoryDate).GetMethod("btn_Apply_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { form, EventArgs.Empty });
                    // DialogResult is read before the using block disposes the form.
                    result = form.DialogResult;
                }
            });
            return result;
        }

        [Fact]
        public void Year_end_stock_becomes_the_opening_rows()
        {
            System.Collections.Generic.List<string> shown;
            Assert.Equal(DialogResult.OK, Apply("202412", out shown));

            DataTable rows = Env.Sql("SELECT PRODUCT_CD, QUANTITY, AMOUNT, STOCK_TYPE, STOCK_YMD FROM inventory_status_info ORDER BY PRODUCT_CD", "am_9001");
            Assert.Equal(new[] { "P1", "P2" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["PRODUCT_CD"]).ToArray());
            // P1 in 2024: 10 − 4 = 6 units and 1000 − 350 = 650. The 99-unit receipt in 2025 is
            // left out.
            Assert.Equal(6d, rows.Rows[0]["QUANTITY"]);
            Assert.Equal(650d, rows.Rows[0]["AMOUNT"]);
            // P2 was only issued, so its opening row is negative (−3, −300) and is kept rather
            // than dropped.
            Assert.Equal(-3d, rows.Rows[1]["QUANTITY"]);
            Assert.Equal(-300d, rows.Rows[1]["AMOUNT"]);
            Assert.Equal("OPEN", rows.Rows[0]["STOCK_TYPE"]);
            Assert.Equal(new DateTime(2024, 12, 31), rows.Rows[0]["STOCK_YMD"]);
        }

        [Fact]
        public void Fractions_reach_the_opening_rows_under_a_comma_culture()
        {
            System.Collections.Generic.List<string> shown;
            System.Globalization.CultureInfo old = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
            // A default culture set before Env.Answering starts its thread also applies to that
            // thread. The program's code therefore runs with a comma as the decimal separator.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { Assert.Equal(DialogResult.OK, Apply("202412", out shown, ", ('IN','P3','S1',2.5,10.25,'2024-02-02')")); }
            finally { System.Globalization.CultureInfo.DefaultThreadCurrentCulture = old; }

            DataTable rows = Env.Sql("SELECT QUANTITY, AMOUNT FROM inventory_status_info WHERE PRODUCT_CD = 'P3'", "am_9001");
            Assert.Equal(1, rows.Rows.Count);
            // The fractional values 2.5 and 10.25 must come through exactly.
            Assert.Equal(2.5, rows.Rows[0]["QUANTITY"]);
            Assert.Equal(10.25, rows.Rows[0]["AMOUNT"]);
        }

        [Fact]
        public void A_later_closed_month_refuses_the_switch()
        {
            System.Collections.Generic.List<string> shown;
            // A closed month after the year-end month refuses the switch with one message box and
            // writes no opening rows.
            Assert.Equal(DialogResult.Cancel, Apply("202501", out shown));
            Assert.Single(shown);
            Assert.Equal(0, Env.Sql("SELECT * FROM inventory_status_info", "am_9001").Rows.Count);
        }
    }
}
