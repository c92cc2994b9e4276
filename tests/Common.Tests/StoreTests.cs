/*
 * Checks the two XML files kept in the program folder: grid column widths per menu screen and grid
 * view, and serial numbers per company. Both files are deleted in the constructor and in Dispose,
 * so every test starts without them. The tests write through one instance and read back through a
 * fresh one to prove the values were saved. The last test compares getSN with the getCompanySerial
 * procedure in the manager database.
 */
using System;
using System.IO;
using AccountManager;
using Xunit;

namespace CommonTests
{
    /// <summary>The per-user files beside the exe: column widths and company serials.</summary>
    public class StoreTests : IDisposable
    {
        readonly string widthFile = AppDomain.CurrentDomain.BaseDirectory + "GridColumnWidthInfo.xml";
        readonly string serialFile = AppDomain.CurrentDomain.BaseDirectory + "CompanySerial.xml";

        /// <summary>
        /// xUnit creates a new instance for each test, so the files are removed before every test.
        /// </summary>
        public StoreTests()
        {
            File.Delete(widthFile);
            File.Delete(serialFile);
        }

        public void Dispose()
        {
            File.Delete(widthFile);
            File.Delete(serialFile);
        }

        [Fact]
        public void Column_widths_are_kept_per_screen_and_survive_a_restart()
        {
            var store = new UserGridColumnWidthInfo();
            store.setGridColumnWidthInfo(AccessMenuCode.CASH_BOOK, "grdView", new[] { 80, 120 });
            // A second set for the same screen and view replaces the first widths.
            store.setGridColumnWidthInfo(AccessMenuCode.CASH_BOOK, "grdView", new[] { 90, 130 });
            Assert.Null(store.getGridColumnWidthInfo(AccessMenuCode.BANK_BOOK, "grdView"));
            Assert.True(store.saveInfoFile());
            // The menu code is written as its number, here 12 for CASH_BOOK.
            Assert.Contains("<accessMenuCode>12</accessMenuCode>", File.ReadAllText(widthFile));

            var next = new UserGridColumnWidthInfo();
            // A fresh instance sees only what saveInfoFile wrote.
            Assert.True(next.loadInfoFile());
            Assert.Equal(new[] { 90, 130 }, next.getGridColumnWidthInfo(AccessMenuCode.CASH_BOOK, "grdView"));
        }

        [Fact]
        public void A_damaged_width_file_is_rewritten_from_memory()
        {
            File.WriteAllText(widthFile, "not xml");
            var store = new UserGridColumnWidthInfo();
            store.setGridColumnWidthInfo(AccessMenuCode.JOURNAL, "gridView1", new[] { 50 });

            bool loaded = true;
            // A file that is not XML makes loadInfoFile return false without showing a message.
            // The file is then rewritten from the widths already in memory, here JOURNAL's.
            Assert.Empty(Env.Answering(() => loaded = store.loadInfoFile()));
            Assert.False(loaded);
            Assert.Contains("<accessMenuCode>15</accessMenuCode>", File.ReadAllText(widthFile));
        }

        [Fact]
        public void Company_serial_is_replaced_saved_and_read_back()
        {
            var serials = new CompanySerial();
            serials.setCompanySerial("9001", "11");
            // Setting a company again replaces its serial, and an unknown company gives an empty
            // string.
            serials.setCompanySerial("9001", "12");
            serials.setCompanySerial("9002", "21");
            Assert.Equal("12", serials.getCompanySerial("9001"));
            Assert.Equal(string.Empty, serials.getCompanySerial("9003"));

            // remove empties the list in memory, yet the serials still reach the file, as the
            // fresh instance after init shows.
            serials.remove();
            Assert.Equal(string.Empty, serials.getCompanySerial("9001"));

            var next = new CompanySerial();
            next.init();
            Assert.Equal("12", next.getCompanySerial("9001"));
            Assert.Equal("21", next.getCompanySerial("9002"));
        }

        [Fact]
        public void An_empty_serial_list_does_not_overwrite_the_file()
        {
            File.WriteAllText(serialFile, "<keep/>");
            // remove on an empty list leaves an existing file untouched.
            new CompanySerial().remove();
            Assert.Equal("<keep/>", File.ReadAllText(serialFile));
        }

        [Fact]
        public void Serial_comes_from_the_manager_db()
        {
            Env.UseDb();
            System.Data.DataTable t = Env.Sql("CALL getCompanySerial('9001')");
            // The expected serial is the xSN column of the procedure's first row, or empty when
            // the procedure returns no row.
            string expected = t.Rows.Count > 0 ? t.Rows[0]["xSN"].ToString() : string.Empty;
            string sn = null;
            Env.Answering(() => sn = new CompanySerial().getSN("9001"));
            Assert.Equal(expected, sn);
        }
    }
}
