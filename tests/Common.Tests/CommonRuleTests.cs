/*
 * Checks helper rules of Common, CommonFunc and DateTimeEx against fixed inputs and expected
 * texts. Pure formatting tests call the helpers directly on the test thread. Tests that need
 * captions or the database first call Env.UseDb, then run inside Env.Answering, so any message box
 * is answered on an STA thread. Config.Instance.configData.languages is shared singleton state
 * that carries from one test to the next, so the date and combo tests set it before they read it.
 */
using System;
using System.Data;
using System.Linq;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using AccountManager;
using Xunit;

namespace CommonTests
{
    /// <summary>Rules of Common / CommonFunc that the screens call.</summary>
    public class CommonRuleTests
    {
        [Fact]
        public void Chit_number_carries_the_voucher_kind()
        {
            // The result is the kind's prefix, a dash and the given number unchanged, leading
            // zeros included.
            Assert.Equal("IN-000123", CommonFunc.CreateChitNo(AM_Enums.전표종류.입금전표, "000123"));
            Assert.Equal("OUT-000124", CommonFunc.CreateChitNo(AM_Enums.전표종류.출금전표, "000124"));
            Assert.Equal("TF-000125", CommonFunc.CreateChitNo(AM_Enums.전표종류.대체전표, "000125"));
            // Clearing_debt gets the same TF prefix as 대체전표.
            Assert.Equal("TF-000126", CommonFunc.CreateChitNo(AM_Enums.전표종류.Clearing_debt, "000126"));
        }

        [Fact]
        public void Chit_totals_count_each_side_and_skip_deleted_rows()
        {
            // DEBIT and CREDIT are plain string columns, and a null in one of them leaves that
            // side empty for the row.
            var t = new DataTable();
            t.Columns.Add("DEBIT"); t.Columns.Add("CREDIT"); t.Columns.Add("AMOUNT", typeof(double));
            t.Rows.Add("111", "511", 100d);
            // A row with only a debit account counts toward the debit total alone.
            t.Rows.Add("111", null, 50d);
            t.Rows.Add(null, "511", 30d);
            // Marks the three rows Unchanged before the deleted row is added.
            t.AcceptChanges();
            // The 1000 row is deleted, so it must reach neither total.
            t.Rows.Add("111", null, 1000d).Delete();

            // Debit comes first, then credit: 100 + 50 = 150 and 100 + 30 = 130. The first row has
            // both accounts, so its 100 counts on both sides.
            Assert.Equal(new[] { 150d, 130d }, CommonFunc.전표합계금액가져오기(t).ToArray());
        }

        [Fact]
        public void Dates_are_written_in_the_language_order()
        {
            // The input is yyyyMMdd, and "/" is the separator in every language. KOR gives
            // year/month/day, VIET gives day/month/year and ENG gives month/day/year.
            Config.Instance.configData.languages = "KOR";
            Assert.Equal("2024/01/31", Common.StringToShortDateString("20240131"));
            Config.Instance.configData.languages = "VIET";
            Assert.Equal("31/01/2024", Common.StringToShortDateString("20240131"));
            Config.Instance.configData.languages = "ENG";
            Assert.Equal("01/31/2024", Common.StringToShortDateString("20240131"));
            // A text such as "2024-01" comes back as it is.
            Assert.Equal("2024-01", Common.StringToShortDateString("2024-01"));
            // DateTimeToString zero-pads to yyyyMMdd (5 Jan gives 20240105), and StringToDateTime
            // reads the same form back.
            Assert.Equal("20240105", Common.DateTimeToString(new DateTime(2024, 1, 5)));
            Assert.Equal(new DateTime(2024, 1, 31), Common.StringToDateTime("20240131"));
        }

        [Fact]
        public void Date_helpers_leave_the_ui_culture_alone()
        {
            // The UI culture belongs to the shared test thread, so it is saved here and restored
            // in finally.
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            var ui = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = ui;
            try
            {
                // The separator argument is used as given, and ToYMDHMS writes "-" between date
                // parts, ":" between time parts and a 24-hour clock.
                Assert.Equal("2024-01-31", DateTimeEx.ToYMD(new DateTime(2024, 1, 31), "-"));
                Assert.Equal("2024/01", DateTimeEx.ToYM(new DateTime(2024, 1, 31), "/"));
                Assert.Equal("2024-01-31 13:05:09", DateTimeEx.ToYMDHMS(new DateTime(2024, 1, 31, 13, 5, 9)));
                // The helpers must neither replace the UI culture object nor change its date
                // separator.
                Assert.Same(ui, Thread.CurrentThread.CurrentUICulture);
                Assert.Equal("/", ui.DateTimeFormat.DateSeparator);
            }
            finally { Thread.CurrentThread.CurrentUICulture = old; }
        }

        [Fact]
        public void A_bad_date_text_is_refused()
        {
            // Month 13, day 45 and the "x" separators make the text unreadable as a date, so a
            // FormatException is expected.
            Assert.Throws<FormatException>(() => Common.StringToDateTime("2024x13x45"));
        }

        [Fact]
        public void Amounts_are_grouped_without_a_symbol()
        {
            // An empty symbol with positive pattern 0 leaves just the grouped number, and
            // ToCurrency rounds to whole units: 1234567.8 gives 1,234,568.
            var f = new NumberFormatInfo { NumberGroupSeparator = ",", CurrencyGroupSeparator = ",", CurrencySymbol = "", CurrencyPositivePattern = 0 };
            Assert.Equal("1,234,568", Common.ToCurrency(1234567.8, f));
            // Group commas and a decimal point pass, while a letter fails.
            Assert.True(Common.IsNumberic("1,234.50"));
            Assert.False(Common.IsNumberic("12a"));
        }

        [Fact]
        public void Phone_numbers_get_the_country_prefix()
        {
            // Dashes, spaces and a leading "+" are dropped, and a leading 0 becomes 84: "090-123
            // 4567" gives 84901234567.
            Assert.Equal("84901234567", Common.CheckPhoneNumber("090-123 4567"));
            Assert.Equal("84901234567", Common.CheckPhoneNumber("+84901234567"));
            // A letter among the digits, or too few digits, gives an empty string.
            Assert.Equal(string.Empty, Common.CheckPhoneNumber("0901x234567"));
            Assert.Equal(string.Empty, Common.CheckPhoneNumber("12345"));
        }

        [Fact]
        public void Amount_in_words_reads_one_and_two_decimal_cents()
        {
            // Cents are read as two digits: 10.05 gives five cents and 10.5 gives fifty, in each
            // language's words.
            Assert.EndsWith("and five cents", Common.ConvertToCurrencyRate(10.05, "ENG"));
            Assert.Contains("오십 센트", Common.ConvertToCurrencyRate(10.5, "KOR"));
            Assert.Contains("năm mươi cents", Common.ConvertToCurrencyRate(10.5, "VIET"));
        }

        [Fact]
        public void Account_code_list_becomes_a_prefix_condition()
        {
            // Each comma-separated code becomes a LIKE prefix test; these are joined with OR,
            // wrapped in parentheses and preceded by a space.
            Assert.Equal(" (ACC_CD LIKE '111%' OR ACC_CD LIKE '112%')", Common.makeAccCDCondition("ACC_CD", "111,112"));
        }

        [Fact]
        public void Combo_gets_its_first_row_from_the_kind()
        {
            // SetCombo takes its first-row caption from LanguageManager, which must first be
            // loaded from the database.
            Env.UseDb();
            Env.Answering(() =>
            {
                Assert.True(LanguageManager.Instance.init());
                Config.Instance.configData.languages = "ENG";
                var t = new DataTable();
                t.Columns.Add("NM"); t.Columns.Add("CD");
                t.Rows.Add("Cash", "111");
                // SetCombo inserts the first row into the DataTable passed in, so the test reads
                // the row back from t.
                Common.SetCombo(new ComboBox(), t, code.Show_All);
                Assert.Equal("ALL", t.Rows[0]["CD"]);
                Assert.Equal(LanguageManager.Instance.getLanguage("ShowAll"), t.Rows[0]["NM"]);
                // The second call adds "-1" ahead of the earlier "ALL" row instead of replacing
                // it, so the count becomes 3.
                Common.SetCombo(new ComboBox(), t, code.Please_Select);
                Assert.Equal("-1", t.Rows[0]["CD"]);
                Assert.Equal(3, t.Rows.Count);
            });
        }

        [Fact]
        public void Voucher_kinds_list_their_enum_values()
        {
            Env.UseDb();
            Env.Answering(() => Assert.True(LanguageManager.Instance.init()));
            // The first five rows of chitType carry the enum values "1" to "5" in order in their
            // VALUE column.
            DataView kinds = CommonFunc.chitType;
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, new[] { 0, 1, 2, 3, 4 }.Select(i => (string)kinds[i]["VALUE"]).ToArray());
        }

        [Fact]
        public void A_store_transfer_header_is_added_and_deleted()
        {
            Env.UseDb();
            const string cd = "CS-TEST-DEL";
            // A fixed code lets the test find the header by SQL and remove it at the end.
            var chit = new ChangeStore_Insert { CHANGE_STORE_CD = cd, CHANGE_STORE_NO = "CS-1", CHANGE_STORE_YMD = "20260115", RECENT_IP = "127.0.0.1" };
            Env.Answering(() =>
            {
                // Adding stores ISDEL "0". Deleting only sets ISDEL to "1", so the row stays until
                // the final DELETE clears it for the next run.
                Assert.True(CommonFunc.InputDataProcess_changestore(AM_Enums.입력상태.입력, chit));
                Assert.Equal("0", Env.Sql("SELECT ISDEL FROM change_store_info WHERE CHANGE_STORE_CD = '" + cd + "'", "am_9001").Rows[0][0]);
                Assert.True(CommonFunc.InputDataProcess_changestore(AM_Enums.입력상태.삭제, chit));
            });
            // This runs after the Answering thread has been joined, so it sees the state the
            // delete left behind.
            Assert.Equal("1", Env.Sql("SELECT ISDEL FROM change_store_info WHERE CHANGE_STORE_CD = '" + cd + "'", "am_9001").Rows[0][0]);
            Env.Sql("DELETE FROM change_store_info WHERE CHANGE_STORE_CD = '" + cd + "'", "am_9001");
        }
    }
}
