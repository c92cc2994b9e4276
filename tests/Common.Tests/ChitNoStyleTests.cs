/*
 * Checks that the chit number style dialog writes the user's choice to user_setting_info in
 * company database 9001 and reads it back when opened again. Each test fixes the user ID to styler
 * and prepares that user's stored row by SQL. It then drives the form's controls by name and
 * compares the stored VALUE and the restored control states.
 */
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraEditors;
using Xunit;

namespace CommonTests
{
    /// <summary>The chit number style dialog: the user's choice is kept in user_setting_info.</summary>
    public class ChitNoStyleTests
    {
        /// <summary>
        /// Searches child controls at every depth and takes the first match, so a name missing from
        /// the form throws an index error instead of returning null.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Null means styler has no ChitNoStyle row at all.
        /// </summary>
        static string Stored()
        {
            var t = Env.Sql("SELECT VALUE FROM user_setting_info WHERE USER_ID = 'styler' AND KEY_NAME = 'ChitNoStyle'", "am_9001");
            return t.Rows.Count > 0 ? (string)t.Rows[0][0] : null;
        }

        [Fact]
        public void Chosen_style_is_saved_and_shown_again()
        {
            Env.UseDb("9001");
            Config.Instance.configData.userID = "styler";
            // Clears every setting of this user, so the dialog opens with no stored style and the
            // later read sees only what the submit wrote.
            Env.Sql("DELETE FROM user_setting_info WHERE USER_ID = 'styler'", "am_9001");

            Env.Answering(() =>
            {
                using (var form = new frmSelectChitNoStyle())
                {
                    form.Show();
                    Find<CheckBox>(form, "chk_Year4number").Checked = true;
                    Find<ComboBoxEdit>(form, "cb_Number").SelectedIndex = 1;
                    Find<SimpleButton>(form, "btnSubmit").PerformClick();
                }
            });
            // Ticking the four-digit year box and taking the second combo entry, which reads "3"
            // when reopened, is stored as "43".
            Assert.Equal("43", Stored());

            Env.Answering(() =>
            {
                using (var form = new frmSelectChitNoStyle())
                {
                    Assert.True(Find<CheckBox>(form, "chk_Year4number").Checked);
                    Assert.False(Find<CheckBox>(form, "chk_Year2number").Checked);
                    Assert.Equal("3", Find<ComboBoxEdit>(form, "cb_Number").SelectedItem);
                }
            });
        }

        [Fact]
        public void A_too_short_stored_length_falls_back_to_two_digits()
        {
            Env.UseDb("9001");
            Config.Instance.configData.userID = "styler";
            // REPLACE INTO overwrites any earlier row with the same key, so "01" is stored
            // whatever a previous test left. The dialog must then show neither year box and fall
            // back to "2" digits.
            Env.Sql("REPLACE INTO user_setting_info VALUES ('styler', 'ChitNoStyle', 'ChitNoStyle', '01')", "am_9001");

            Env.Answering(() =>
            {
                using (var form = new frmSelectChitNoStyle())
                {
                    Assert.False(Find<CheckBox>(form, "chk_Year4number").Checked);
                    Assert.False(Find<CheckBox>(form, "chk_Year2number").Checked);
                    Assert.Equal("2", Find<ComboBoxEdit>(form, "cb_Number").SelectedItem);
                }
            });
        }
    }
}
