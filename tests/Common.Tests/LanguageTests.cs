/*
 * Checks LanguageManager against t_message_info in the manager database. Row reads a key's KR, US
 * and VN columns directly, and the tests compare these with getLanguage after init. init runs
 * inside Env.Answering. The last two tests drive frmLanguageInfo as a shown form, reaching its
 * private grid and key box by reflection. They remove the keys they add in finally blocks, so a
 * rerun starts from the same rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using AccountManager;
using Xunit;

namespace CommonTests
{
    /// <summary>LanguageManager: captions from t_message_info in the configured language.</summary>
    public class LanguageTests
    {
        static DataRow Row(string key)
        {
            // Rows[0] throws if the key has no row, so a test using Row fails unless that key
            // exists.
            return Env.Sql("SELECT KR, US, VN FROM t_message_info WHERE `KEY` = '" + key + "'").Rows[0];
        }

        [Fact]
        public void Caption_follows_the_configured_language()
        {
            Env.UseDb();
            Env.Answering(() => Assert.True(LanguageManager.Instance.init()));
            DataRow row = Row("lblYEAR");

            // KOR reads the KR column, ENG reads US and VIET reads VN.
            Config.Instance.configData.languages = "KOR";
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
            // A known key with language number 9 also gives an empty text.
            Assert.Equal(string.Empty, LanguageManager.Instance.getLanguage("lblYEAR", 9));
        }

        [Fact]
        public void Some_companies_read_another_key()
        {
            // Under company 2072, the key txtchief reads the caption of TIT_BTSIGN4. Switching
            // back to 9001 reads txtchief's own row without a new init.
            Env.UseDb("2072");
            Env.Answering(() => Assert.True(LanguageManager.Instance.init()));
            Config.Instance.configData.languages = "ENG";
            Assert.Equal(Row("TIT_BTSIGN4")["US"], LanguageManager.Instance.getLanguage("txtchief"));
            Env.UseDb("9001");
            Assert.Equal(Row("txtchief")["US"], LanguageManager.Instance.getLanguage("txtchief"));
        }

        [Fact]
        public void Captions_sync_after_a_caption_was_deleted_in_the_editor()
        {
            Env.UseDb();
            // The key sorts first, so the sync reads its row before any other.
            Env.Sql("REPLACE INTO t_message_info (`KEY`, KR, US, VN, JP, TH, CN, COMMENT) VALUES ('0_TEST_GONE', '', 'Gone', '', '', '', '', '')");
            // The test sets testServerConnect to 1, so the old value is saved and restored in
            // finally.
            int server = Config.Instance.configData.testServerConnect;
            List<string> shown;
            try
            {
                shown = Env.Answering(() =>
                {
                    Assert.True(LanguageManager.Instance.init());
                    using (var editor = new frmLanguageInfo())
                    {
                        editor.Show();
                        // DoEvents lets the shown form finish loading its grid before the rows are
                        // searched.
                        Application.DoEvents();
                        var view = (GridView)typeof(frmLanguageInfo).GetField("grdView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
                        // Single throws unless exactly one grid row holds the key.
                        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => view.GetRowCellValue(i, "KEY").ToString() == "0_TEST_GONE");
                        // The caption is deleted in the editor, the tool state is refreshed, and
                        // then the sync runs with testServerConnect set to 1.
                        editor.ucGridNavBar1_NavBarDelete();
                        editor.setTool();
                        Config.Instance.configData.testServerConnect = 1;
                        editor.simpleButton_Synchronization_Click(null, null);
                    }
                });
            }
            finally
            {
                Config.Instance.configData.testServerConnect = server;
                Env.Sql("DELETE FROM t_message_info WHERE `KEY` = '0_TEST_GONE'");
            }
            // The sync must reach its summary message despite the deleted caption.
            Assert.Contains(shown, s => s.StartsWith("동기화 목록은"));
        }

        [Fact]
        public void An_edited_key_is_renamed_but_may_not_take_another_rows_key()
        {
            Env.UseDb();
            // REPLACE lets a rerun insert the same keys without a duplicate error.
            Env.Sql("REPLACE INTO t_message_info (`KEY`, KR, US, VN, JP, TH, CN, COMMENT) VALUES ('zz_g2_a', '', 'A', '', '', '', '', ''), ('zz_g2_b', '', 'B', '', '', '', '', '')");
            try
            {
                List<string> shown = Env.Answering(() =>
                {
                    Assert.True(LanguageManager.Instance.init());
                    using (var editor = new frmLanguageInfo())
                    {
                        editor.Show();
                        Application.DoEvents();
                        var view = (GridView)typeof(frmLanguageInfo).GetField("grdView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
                        var key = (Control)typeof(frmLanguageInfo).GetField("txt_Key", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
                        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => view.GetRowCellValue(i, "KEY").ToString() == "zz_g2_a");
                        // Renaming to the existing key zz_g2_b is refused, while the later rename
                        // to the free key zz_g2_c succeeds.
                        key.Text = "zz_g2_b";
                        editor.ucGridNavBar1_NavBarModify();
                        key.Text = "zz_g2_c";
                        editor.ucGridNavBar1_NavBarModify();
                    }
                });
                // Only the refusal shows a message box.
                Assert.Single(shown);
                DataTable rows = Env.Sql("SELECT `KEY`, US FROM t_message_info WHERE `KEY` IN ('zz_g2_a', 'zz_g2_b', 'zz_g2_c') ORDER BY `KEY`");
                // zz_g2_b keeps its B, zz_g2_a is gone, and zz_g2_c carries A's text.
                Assert.Equal(new[] { "zz_g2_b:B", "zz_g2_c:A" }, rows.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
            }
            finally { Env.Sql("DELETE FROM t_message_info WHERE `KEY` IN ('zz_g2_a', 'zz_g2_b', 'zz_g2_c')"); }
        }
    }
}
