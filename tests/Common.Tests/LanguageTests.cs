/*
 * Checks that LanguageManager returns captions from t_message_info in the language set in Config.
 * Each test loads the captions with init under Env.Answering. Row reads the expected KR, US and VN
 * texts directly by SQL for comparison.
 */
using System.Data;
using AccountManager;
using Xunit;

namespace CommonTests
{
    /// <summary>LanguageManager: captions from t_message_info in the configured language.</summary>
    public class LanguageTests
    {
        static DataRow Row(string key)
        {
            return Env.Sql("SELECT KR, US, VN FROM t_message_info WHERE `KEY` = '" + key + "'").Rows[0];
        }

        [Fact]
        public void Caption_follows_the_configured_language()
        {
            Env.UseDb();
            Env.Answering(() => Assert.True(LanguageManager.Instance.init()));
            DataRow row = Row("lblYEAR");

            Config.Instance.configData.languages = "KOR";
            // KOR reads the KR column, ENG the US column and VIET the VN column. The language is
            // read at each call, so no new init is needed after switching.
            Assert.Equal(row["KR"], LanguageManager.Instance.getLanguage("lblYEAR"));
            Config.Instance.configData.languages = "ENG";
            Assert.Equal(row["US"], LanguageManager.Instance.getLanguage("lblYEAR"));
            Config.Instance.configData.languages = "VIET";
            Assert.Equal(row["VN"], LanguageManager.Instance.getLanguage("lblYEAR"));
        }

        [Fact]
        public void Unknown_key_or_language_gives_empty_text()
        {
            Env.UseDb();
            Env.Answering(() => Assert.True(LanguageManager.Instance.init()));
            Config.Instance.configData.languages = "ENG";
            Assert.Equal(string.Empty, LanguageManager.Instance.getLanguage("NO_SUCH_CAPTION_KEY"));
            // An unknown key, or the language number 9 passed directly, gives an empty string
            // instead of an exception.
            Assert.Equal(string.Empty, LanguageManager.Instance.getLanguage("lblYEAR", 9));
        }

        [Fact]
        public void Some_companies_read_another_key()
        {
            Env.UseDb("2072");
            Env.Answering(() => Assert.True(LanguageManager.Instance.init()));
            Config.Instance.configData.languages = "ENG";
            // Under company 2072, the key txtchief is answered from the TIT_BTSIGN4 row.
            Assert.Equal(Row("TIT_BTSIGN4")["US"], LanguageManager.Instance.getLanguage("txtchief"));
            // Only the database is switched, without a new init, and txtchief reads its own row
            // again, so the company is checked at lookup time.
            Env.UseDb("9001");
            Assert.Equal(Row("txtchief")["US"], LanguageManager.Instance.getLanguage("txtchief"));
        }
    }
}
