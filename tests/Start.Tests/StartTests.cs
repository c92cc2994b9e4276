/*
 * Drives the program's start in process through InProgram.Run and Dialogs.Start, and answers each
 * form that appears inside a callback: the login window, the start popup, the password-change
 * question, the database choosers and finally frmMain. The callback reads captions, fields and
 * database state into captured locals and closes or presses through each form, and the assertions
 * run only after Start returns. Dialogs.Log gathers message-box texts with the "Ne_MessageBox: "
 * prefix, and tests check either that an entry is present or the exact order of entries. Tests
 * that change shared tables restore them in finally blocks so later tests start from the seeded
 * rows, while the password tests rewrite olduser's row at the start instead.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraBars;
using Xunit;

namespace StartTests
{
    /// <summary>
    /// The jobs of the program's start, each from a fresh start of frmMain (db/21-manager-data.sql:
    /// demo company 1483 with admin / 123456; the licence stand-in refuses every company).
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Pressing btnFreeWare skips typing any credentials, and the test then expects the licence
        /// message, the start popup and the main window, in that order.
        /// </summary>
        [Fact]
        public void FreeWareLogsInTheDemoUserAndShowsTheMainWindowWithItsMenusDisabledByTheLicence()
        {
            InProgram.Run(() =>
            {
                // The locals start at values that make the assertions fail (fileEnabled false,
                // companyEnabled true) if frmMain is never reached and they stay unset.
                string title = null, fileCaption = null, companyCaption = null;
                bool fileEnabled = false, companyEnabled = true;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    // Every branch returns true once it has dealt with its form, and any form the
                    // test does not expect falls through to false.
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    // The popup shows no message box of its own, so the test logs it by hand, and
                    // the later Contains check proves that it appeared.
                    if (f is frmpopup) { Dialogs.Log.Add("frmpopup"); f.Close(); return true; }
                    // frmMain is only reached after login and the popup, so the menu states read
                    // here already reflect the licence check.
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    title = m.Text;
                    fileCaption = Dialogs.Item(m, "TSFile").Caption;
                    fileEnabled = Dialogs.Item(m, "TSFile").Enabled;
                    companyCaption = Dialogs.Item(m, "TSCompanyManager").Caption;
                    companyEnabled = Dialogs.Item(m, "TSCompanyManager").Enabled;
                    // Closing the main window is what lets Start return so the assertions can run.
                    m.Close();
                    return true;
                });
                // The licence refusal shows up as a message box and the program carries on, which
                // is why frmMain still opens with some menus disabled.
                Assert.Contains("Ne_MessageBox: No valid licence: the menus are disabled", Dialogs.Log);
                Assert.Contains("frmpopup", Dialogs.Log);
                // Only the start of the title is checked, up to the opening parenthesis, because
                // the text after it is not fixed by the test.
                Assert.Contains("[1483 - Demo Trading Company (", title);
                // Menu captions carry a bracketed prefix before the word, so only the ending is
                // compared, e.g. "[...] File".
                Assert.EndsWith("] File", fileCaption);
                Assert.EndsWith("] Company", companyCaption);
                // File stays enabled while Company Manager is disabled, which shows that the
                // licence gate applies to single menus and not to the whole bar.
                Assert.True(fileEnabled);
                Assert.False(companyEnabled);
                // Common.VarLicenseType keeps the licence result as static state after the window
                // has closed.
                Assert.Equal("LIC_NOT", Common.VarLicenseType);
            });
        }

        /// <summary>
        /// The version's release notes are put into the database, the popup's panel, text and
        /// version label are read, and the tables are then restored.
        /// </summary>
        [Fact]
        public void TheStartPopupShowsThisVersionsReleaseNotesWhenTheyAreSwitchedOn()
        {
            InProgram.Run(() =>
            {
                string version = typeof(frmMain).Assembly.GetName().Version.ToString(3);
                // Any rows already stored for this version are copied first, so that the finally
                // block can put them back.
                DataTable saved = InProgram.Sql("SELECT * FROM update_contents WHERE version = @p0", version);
                // REPLACE INTO overwrites any row for the version, and only CON_ENG gets text
                // because the run logs in with ENG. The control flag set to '1' is what makes the
                // popup show the notes.
                InProgram.Sql("UPDATE amnote_control SET `VALUE` = '1' WHERE `KEY` = 'IS_SHOW_UPDATE_CONTENTS'; REPLACE INTO update_contents (version, CON_KOR, CON_ENG, CON_VIET) VALUES (@p0, '', @p1, '')", version, "Release notes of the demo");
                try
                {
                    string notes = null, shownVersion = null;
                    bool panel = false;
                    Dialogs.Start("1483", "admin", "ENG", f =>
                    {
                        if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                        if (f is frmpopup)
                        {
                            // Controls.Find with true also searches nested children, and the [0]
                            // index throws and fails the test if the panel is missing.
                            panel = f.Controls.Find("pnl_UpdateContent", true)[0].Visible;
                            notes = Dialogs.Text(f, "lbl_UpdateContent");
                            shownVersion = Dialogs.Text(f, "lbl_Ver");
                            f.Close();
                            return true;
                        }
                        if (f is frmMain) { f.Close(); return true; }
                        return false;
                    });
                    Assert.True(panel);
                    Assert.Equal("Release notes of the demo", notes);
                    // The label is expected to read exactly "Version " followed by the three-part
                    // version from above.
                    Assert.Equal("Version " + version, shownVersion);
                }
                finally
                {
                    // The test row is deleted before the saved rows are inserted again, so that a
                    // REPLACE-d row cannot clash with the reinsert. The flag is always set back to
                    // '0'.
                    InProgram.Sql("UPDATE amnote_control SET `VALUE` = '0' WHERE `KEY` = 'IS_SHOW_UPDATE_CONTENTS'; DELETE FROM update_contents WHERE version = @p0", version);
                    foreach (DataRow row in saved.Rows)
                        InProgram.Sql("INSERT INTO update_contents (version, CON_KOR, CON_ENG, CON_VIET) VALUES (@p0, @p1, @p2, @p3)", row["version"], row["CON_KOR"], row["CON_ENG"], row["CON_VIET"]);
                }
            });
        }

        /// <summary>
        /// Five bad attempts are made on one login window and it is then cancelled. Four of them
        /// give message boxes, while the captcha failure only shows on a label.
        /// </summary>
        [Fact]
        public void LoginRefusesAnEmptyPasswordAWrongPasswordAWrongCaptchaAndAnUnknownUser()
        {
            InProgram.Run(() =>
            {
                string warning = null;
                bool stillOpen = false;
                // Start returns the frmMain instance even when no login succeeds, and that
                // instance is expected to be disposed once the run has been cancelled.
                frmMain main = Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    // Only the login window is expected here, and any other form is left
                    // unhandled.
                    if (!(f is frmLogin)) return false;
                    // Each Login call is a separate attempt on the same window, which stays open
                    // after every refusal.
                    Dialogs.Login(f, "1483", "admin", "");
                    Dialogs.Login(f, "1483", "admin", "654321");
                    // The fourth argument is a captcha. A wrong one writes lblWarning instead of
                    // logging a message box, so the label is read straight after this attempt.
                    Dialogs.Login(f, "1483", "admin", "123456", "0000");
                    warning = Dialogs.Text(f, "lblWarning");
                    Dialogs.Login(f, "1483", "nobody", "123456");
                    // Both "nobody" and "locked" yield "The user is not registered", which gives
                    // the two identical entries at the end of the expected list.
                    Dialogs.Login(f, "1483", "locked", "123456");
                    stillOpen = f.Visible;
                    // Cancelling leaves the login without signing in, so the program ends and main
                    // is disposed.
                    Dialogs.Press(f, "btncancel");
                    return true;
                });
                // The log is filtered to message-box entries and compared as an array, which
                // checks both their number and their order.
                Assert.Equal(new[]
                {
                    "Ne_MessageBox: Please enter the password",
                    "Ne_MessageBox: The password is wrong",
                    "Ne_MessageBox: The user is not registered",
                    "Ne_MessageBox: The user is not registered",
                }, Dialogs.Log.Where(l => l.StartsWith("Ne_MessageBox")).ToArray());
                Assert.Equal("The captcha is wrong", warning);
                Assert.True(stillOpen);
                Assert.True(main.IsDisposed);
            });
        }

        /// <summary>
        /// An expired password prompts a change after login, and the new password must then be
        /// stored encrypted with today's date.
        /// </summary>
        [Fact]
        public void AnOldPasswordMustBeChangedAfterLoginAndTheNewOneIsStoredEncrypted()
        {
            InProgram.Run(() =>
            {
                // The row is set to the encrypted "demo1234", a last change one year back and
                // IS_NEXT_6MONTH '0'. With these values the login must ask for a new password.
                InProgram.Sql("UPDATE user_info SET PASSWD = @p0, LASTEST_UPDATE_PW = DATE_SUB(CURDATE(), INTERVAL 1 YEAR), IS_NEXT_6MONTH = '0' WHERE COMPANY_CD = '1483' AND USERID = 'olduser'",
                    new AriaSecurity.AriaProvider().EncryptToString("demo1234"));
                string question = null, title = null;
                Dialogs.Start("1483", "olduser", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Login(f, "1483", "olduser", "demo1234"); return true; }
                    if (f is frmCheckChangePW)
                    {
                        question = Dialogs.Text(f, "lblConfirm");
                        // After btnYes the same form takes the old password and the new one twice
                        // before btnSave.
                        Dialogs.Press(f, "btnYes");
                        f.Controls.Find("txtPassOld", true)[0].Text = "demo1234";
                        f.Controls.Find("txtPass", true)[0].Text = "newpass99";
                        f.Controls.Find("txtPassConfirm", true)[0].Text = "newpass99";
                        Dialogs.Press(f, "btnSave");
                        return true;
                    }
                    if (f is frmpopup) { f.Close(); return true; }
                    if (f is frmMain) { title = f.Text; f.Close(); return true; }
                    return false;
                });
                // One year back is well past the three months in the question, so the prompt must
                // appear.
                Assert.Equal("Your password is older than 3 months. Change it now?", question);
                Assert.Contains("[1483 - Demo Trading Company (", title);
                DataRow row = InProgram.Sql("SELECT PASSWD, LASTEST_UPDATE_PW FROM user_info WHERE COMPANY_CD = '1483' AND USERID = 'olduser'").Rows[0];
                // The stored value is compared with a fresh encryption of the same text, so the
                // check depends on EncryptToString giving the same string for the same input.
                Assert.Equal(new AriaSecurity.AriaProvider().EncryptToString("newpass99"), row["PASSWD"]);
                // LASTEST_UPDATE_PW must be today's date after the save.
                Assert.Equal(DateTime.Today, (DateTime)row["LASTEST_UPDATE_PW"]);
            });
        }

        /// <summary>
        /// The same expired row is set up, but the user declines the change.
        /// </summary>
        [Fact]
        public void PostponingThePasswordChangeIsRememberedAndTheLoginGoesOn()
        {
            InProgram.Run(() =>
            {
                InProgram.Sql("UPDATE user_info SET PASSWD = @p0, LASTEST_UPDATE_PW = DATE_SUB(CURDATE(), INTERVAL 1 YEAR), IS_NEXT_6MONTH = '0' WHERE COMPANY_CD = '1483' AND USERID = 'olduser'",
                    new AriaSecurity.AriaProvider().EncryptToString("demo1234"));
                bool mainShown = false;
                Dialogs.Start("1483", "olduser", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Login(f, "1483", "olduser", "demo1234"); return true; }
                    // btnNo postpones the change, and the login goes on to the popup and frmMain.
                    if (f is frmCheckChangePW) { Dialogs.Press(f, "btnNo"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    if (f is frmMain) { mainShown = true; f.Close(); return true; }
                    return false;
                });
                Assert.True(mainShown);
                DataRow row = InProgram.Sql("SELECT PASSWD, IS_NEXT_6MONTH FROM user_info WHERE COMPANY_CD = '1483' AND USERID = 'olduser'").Rows[0];
                // IS_NEXT_6MONTH turns to "1" to record the postponement, while PASSWD keeps its
                // old encrypted value.
                Assert.Equal("1", row["IS_NEXT_6MONTH"]);
                Assert.Equal(new AriaSecurity.AriaProvider().EncryptToString("demo1234"), row["PASSWD"]);
            });
        }

        [Fact]
        public void ACompanyIpWhitelistRefusesOtherAddressesUnlessTheUserMayUseThisOne()
        {
            InProgram.Run(() =>
            {
                // Rows for 1485 are cleared before the company limit is inserted, so no user
                // exception left over from earlier can admit the first attempt.
                InProgram.Sql("DELETE FROM company_ip_limit WHERE COMPANY_CD = '1485'; DELETE FROM user_ip_limit WHERE COMPANY_CD = '1485'; INSERT INTO company_ip_limit (COMPANY_CD, IP_CONFIG) VALUES ('1485', @p0)", "10.9.8.7");
                try
                {
                    bool listedUserGotIn = false;
                    Dialogs.Start("1485", "admin", "ENG", f =>
                    {
                        if (f is frmLogin)
                        {
                            // This first attempt is refused with the IP message, and the login
                            // window stays open for the second one.
                            Dialogs.Login(f, "1485", "admin", "123456");
                            // The user may use the address this machine connects from, as the server sees it.
                            InProgram.Sql("INSERT INTO user_ip_limit (COMPANY_CD, USERID, IP_CONFIG) SELECT '1485', 'admin', SUBSTRING_INDEX(HOST, ':', 1) FROM information_schema.PROCESSLIST WHERE ID = CONNECTION_ID()");
                            // The same credentials now pass because of the user_ip_limit row added
                            // just before.
                            Dialogs.Login(f, "1485", "admin", "123456");
                            return true;
                        }
                        // 1485 has both databases, so the chooser appears and pn_C200 picks one
                        // before frmMain opens.
                        if (f is frmSelectC200) { Dialogs.MouseClick(f, "pn_C200"); return true; }
                        if (f is frmMain) { listedUserGotIn = true; f.Close(); return true; }
                        return false;
                    });
                    // Log[0] requires the IP refusal to be the very first message of the run.
                    Assert.Equal("Ne_MessageBox: This IP address is not allowed", Dialogs.Log[0]);
                    Assert.True(listedUserGotIn);
                }
                finally
                {
                    // Both limit tables are emptied for 1485 even if an assertion fails, because
                    // other tests log in to 1485.
                    InProgram.Sql("DELETE FROM company_ip_limit WHERE COMPANY_CD = '1485'; DELETE FROM user_ip_limit WHERE COMPANY_CD = '1485'");
                }
            });
        }

        /// <summary>
        /// Picking a language in the login combo must re-caption the login window at once, caption
        /// the menus after login and be saved in the config.
        /// </summary>
        [Fact]
        public void TheLanguageChosenAtLoginCaptionsTheLoginWindowAndTheMenus()
        {
            InProgram.Run(() =>
            {
                string label = null, fileCaption = null;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin)
                    {
                        ((ComboBox)f.Controls.Find("cboLang", true)[0]).SelectedIndex = (int)CountryCode.KOREA;
                        // The label is read right after the combo changes and before any login, so
                        // the caption must change immediately.
                        label = Dialogs.Text(f, "lblCOMPANY_CD");
                        Dialogs.Press(f, "btnFreeWare");
                        return true;
                    }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    fileCaption = Dialogs.Item(m, "TSFile").Caption;
                    m.Close();
                    return true;
                });
                // The expected captions are the Korean texts for this label and for the File menu.
                Assert.Equal("회사코드", label);
                Assert.EndsWith("] 화일", fileCaption);
                // The choice is kept in Config.Instance as "KOR" after the run.
                Assert.Equal("KOR", Config.Instance.configData.languages);
            });
        }

        /// <summary>
        /// Choosing Vietnamese from the menu asks for confirmation, after which the same frmMain's
        /// captions change in place.
        /// </summary>
        [Fact]
        public void LanguageSwitchReCaptionsTheMenusAfterTheUserConfirms()
        {
            InProgram.Run(() =>
            {
                string before = null, after = null, language = null;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    before = Dialogs.Item(m, "TSFile").Caption;
                    // The caption is read right after the click on the same window, so the
                    // re-captioning must take place within this click.
                    Dialogs.Click(m, "TSLanguage_VIET");
                    after = Dialogs.Item(m, "TSFile").Caption;
                    language = Config.Instance.configData.languages;
                    m.Close();
                    return true;
                });
                Assert.EndsWith("] File", before);
                Assert.EndsWith("] Tệp", after);
                Assert.Equal("VIET", language);
                // The confirmation message must have been shown, since the switch closes all open
                // windows.
                Assert.Contains("Ne_MessageBox: All open windows will be closed. Continue?", Dialogs.Log);
            });
        }

        /// <summary>
        /// The Skins submenu must list a "Coffee" item, and clicking it applies that skin, saves it
        /// and marks its button as down.
        /// </summary>
        [Fact]
        public void SkinsMenuListsTheSkinsAndAppliesTheChosenOne()
        {
            InProgram.Run(() =>
            {
                string[] skins = null;
                string applied = null, saved = null;
                bool down = false;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    BarSubItem menu = (BarSubItem)Dialogs.Item(m, "barSubItemSkins");
                    // The captions of every link under the Skins submenu are collected.
                    skins = menu.ItemLinks.Cast<BarItemLink>().Select(l => l.Item.Caption).ToArray();
                    // First throws if no link is captioned "Coffee", which fails the test before
                    // any click.
                    BarButtonItem coffee = (BarButtonItem)menu.ItemLinks.Cast<BarItemLink>().First(l => l.Item.Caption == "Coffee").Item;
                    Dialogs.Click(coffee);
                    // UserLookAndFeel.Default.ActiveSkinName is the skin DevExpress applies to the
                    // whole application.
                    applied = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;
                    saved = Config.Instance.configData.skinName;
                    // Down shows that the clicked button is marked as the current skin.
                    down = coffee.Down;
                    m.Close();
                    return true;
                });
                Assert.Contains("Coffee", skins);
                Assert.Equal("Coffee", applied);
                Assert.Equal("Coffee", saved);
                Assert.True(down);
            });
        }

        /// <summary>
        /// The Window menu lists a plain MDI child and an opened screen, and choosing the child
        /// activates it. The tabbed-MDI button then toggles tabs off and on, and Cascade turns them
        /// off.
        /// </summary>
        [Fact]
        public void TheWindowMenuListsAndActivatesTheOpenWindowsAndTabbedMdiShowsThemAsTabsUntilTurnedOffOrCascaded()
        {
            InProgram.Run(() =>
            {
                Form atStart = null, afterToggle = null, afterSecondToggle = null, afterCascade = null;
                bool downAfterCascade = true, chosen = false;
                string[] listed = null;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    // A bare Form with frmMain as MdiParent is enough to appear in the window
                    // list.
                    Form child = new Form { MdiParent = m, Text = "child" };
                    child.Show();
                    DevExpress.XtraTabbedMdi.XtraTabbedMdiManager tabs = Dialogs.Field<DevExpress.XtraTabbedMdi.XtraTabbedMdiManager>(m, "xtraTabbedMdiManager");
                    // At start the tab manager's MdiParent is frmMain, so windows show as tabs,
                    // and a null MdiParent later means tabs are off.
                    atStart = tabs.MdiParent;
                    // File > Window lists the open windows (with a screen opened after the child); choosing one brings it to the front.
                    // The licence stand-in leaves the Window menu disabled: enabled as a valid licence leaves it.
                    Dialogs.Click(m, "TSCustomer");
                    Dialogs.Item(m, "BarMdiChildrenListItem").Enabled = Dialogs.Item(m, "barMdiChildrenListItem1").Enabled = true;
                    // The helper finds the ToolStripMenuItem whose Tag is the BarItemLink of the
                    // named bar item. First throws if there is none.
                    Func<ToolStripItemCollection, string, ToolStripMenuItem> open = (items, name) => items.OfType<ToolStripMenuItem>().First(i => i.Tag is BarItemLink && ((BarItemLink)i.Tag).Item == Dialogs.Item(m, name));
                    // Single throws unless exactly one MenuStrip sits in the bar dock controls.
                    ToolStripMenuItem file = open(m.Controls.OfType<BarDockControl>().SelectMany(d => d.Controls.OfType<MenuStrip>()).Single().Items, "TSFile");
                    // Each menu level is opened before its items are searched, as a user would
                    // open it.
                    file.ShowDropDown();
                    ToolStripMenuItem window = open(file.DropDownItems, "BarMdiChildrenListItem");
                    window.ShowDropDown();
                    // Entries without a BarItemLink tag are the open windows, expected in the
                    // order child, then Customers.
                    listed = window.DropDownItems.OfType<ToolStripMenuItem>().Where(i => !(i.Tag is BarItemLink)).Select(i => i.Text).ToArray();
                    window.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "child").PerformClick();
                    chosen = m.ActiveMdiChild == child;
                    // The first click turns tabs off, the second turns them back on, and Cascade
                    // turns them off again and clears the button's Down state.
                    Dialogs.Click(m, "biTabbedMDI");
                    afterToggle = tabs.MdiParent;
                    Dialogs.Click(m, "biTabbedMDI");
                    afterSecondToggle = tabs.MdiParent;
                    Dialogs.Click(m, "iCascade");
                    afterCascade = tabs.MdiParent;
                    downAfterCascade = ((BarButtonItem)Dialogs.Item(m, "biTabbedMDI")).Down;
                    m.Close();
                    return true;
                });
                Assert.IsType<frmMain>(atStart);
                Assert.Equal(new[] { "child", "Customers" }, listed);
                Assert.True(chosen);
                Assert.Null(afterToggle);
                Assert.IsType<frmMain>(afterSecondToggle);
                Assert.Null(afterCascade);
                Assert.False(downAfterCascade);
            });
        }

        /// <summary>
        /// The submenu must be visible and hold exactly one entry, the branch company 1484.
        /// </summary>
        [Fact]
        public void ResponsibleCompaniesSubmenuListsTheCompaniesTheManagerIsInChargeOf()
        {
            InProgram.Run(() =>
            {
                string[] companies = null;
                bool visible = false;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    BarSubItem menu = (BarSubItem)Dialogs.Item(m, "barSubItemResponsibleCompanys");
                    // Only Always counts as visible here.
                    visible = menu.Visibility == BarItemVisibility.Always;
                    companies = menu.ItemLinks.Cast<BarItemLink>().Select(l => l.Item.Caption).ToArray();
                    m.Close();
                    return true;
                });
                Assert.True(visible);
                Assert.Single(companies);
                // The caption must end with the branch name followed by its code in brackets.
                Assert.EndsWith("Demo Branch [1484]", companies[0]);
            });
        }

        /// <summary>
        /// Clicking the responsible company starts a separate process that signs in to 1484 by
        /// itself. Its trace file proves the sign-in.
        /// </summary>
        [Fact]
        public void AResponsibleCompanyOpensInAChildProgramThatLogsInWithoutTheLoginWindow()
        {
            InProgram.Run(() =>
            {
                // The trace files are looked for in the test's base directory.
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                // Old 1484_admin trace files are deleted first, so a leftover file cannot pass the
                // wait below.
                foreach (string old in System.IO.Directory.GetFiles(bin, "1484_admin*.txt")) System.IO.File.Delete(old);
                System.Diagnostics.Process child = null;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    BarSubItem menu = (BarSubItem)Dialogs.Item(m, "barSubItemResponsibleCompanys");
                    Dialogs.Click(menu.ItemLinks[0].Item);
                    // The child process is found in GlobalData's amProcessList under the company
                    // code "1484".
                    child = (System.Diagnostics.Process)GlobalData.Instance.amProcessList["1484"];
                    m.Close();
                    return true;
                });
                try
                {
                    Assert.NotNull(child);
                    // The child (Acc_Manager.exe with the four encrypted arguments) logs in as admin
                    // of 1484 by itself; its trace file is then named after that company and user.
                    bool loggedIn = false;
                    // The loop polls up to 600 times with 100 ms pauses, about 60 seconds in all,
                    // and stops as soon as a trace file exists.
                    for (int i = 0; i < 600 && !loggedIn; i++)
                    {
                        loggedIn = System.IO.Directory.GetFiles(bin, "1484_admin*.txt").Length > 0;
                        System.Threading.Thread.Sleep(100);
                    }
                    Assert.True(loggedIn);
                }
                finally
                {
                    // The child process is killed if it is still running, so it does not outlive
                    // the test.
                    if (child != null && !child.HasExited) child.Kill();
                }
            });
        }

        /// <summary>
        /// 1485 has both databases, so the chooser appears, and picking C200 connects to
        /// am_c200_1485 and sets Common.is200.
        /// </summary>
        [Fact]
        public void ACompanyWithItsOldAndItsC200DbIsAskedWhichOneToUse()
        {
            InProgram.Run(() =>
            {
                string title = null, db = null;
                Dialogs.Start("1485", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Login(f, "1485", "admin", "123456"); return true; }
                    if (f is frmSelectC200) { title = Dialogs.Text(f, "lb_SelectFormTitle"); Dialogs.MouseClick(f, "pn_C200"); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    // The company connection's database name shows which database the choice
                    // opened.
                    db = Utils.BaseSingleton<DBConnectManager>.Instance.CompanyDBConnect.Database;
                    m.Close();
                    return true;
                });
                Assert.Equal("Choose the database to work with", title);
                Assert.Equal("am_c200_1485", db);
                Assert.True(Common.is200);
            });
        }

        /// <summary>
        /// 1486 has only its old database, so the program offers to create C200. Cancelling the
        /// wizard keeps am_1486.
        /// </summary>
        [Fact]
        public void ACompanyWithItsOldDbOnlyIsOfferedTheC200Conversion()
        {
            InProgram.Run(() =>
            {
                bool wizard = false;
                string db = null;
                Dialogs.Start("1486", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Login(f, "1486", "admin", "123456"); return true; }
                    // This message box is matched by its Name and its lblMessage text, and the
                    // handler returns whatever Dialogs.Answer returns after pressing btnYes.
                    if (f.Name == "Ne_MessageBox" && Dialogs.Text(f, "lblMessage") == "Create the C200 database?") return Dialogs.Answer(f, "btnYes");
                    // The conversion wizard must appear. Cancelling it continues the login on the
                    // old database.
                    if (f is frmConvertC200Manager) { wizard = true; Dialogs.Press(f, "btnCancel"); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    db = Utils.BaseSingleton<DBConnectManager>.Instance.CompanyDBConnect.Database;
                    m.Close();
                    return true;
                });
                Assert.Contains("Ne_MessageBox: Create the C200 database?", Dialogs.Log);
                Assert.True(wizard);
                Assert.Equal("am_1486", db);
                Assert.False(Common.isHave200);
            });
        }

        /// <summary>
        /// 1487 is asked to choose between its old and its C133 database. Picking pn_C15 keeps
        /// am_1487 and leaves Common.is133 false.
        /// </summary>
        [Fact]
        public void ADecision48CompanyIsAskedBetweenItsOldAndItsC133Db()
        {
            InProgram.Run(() =>
            {
                string db = null;
                bool asked = false;
                Dialogs.Start("1487", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Login(f, "1487", "admin", "123456"); return true; }
                    if (f is frmSelectC133) { asked = true; Dialogs.MouseClick(f, "pn_C15"); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    db = Utils.BaseSingleton<DBConnectManager>.Instance.CompanyDBConnect.Database;
                    m.Close();
                    return true;
                });
                Assert.True(asked);
                Assert.Equal("am_1487", db);
                Assert.False(Common.is133);
            });
        }

        /// <summary>
        /// TSClose from the menu, not closing the form directly, must end the program so that the
        /// returned main is disposed.
        /// </summary>
        [Fact]
        public void CloseEndsTheProgram()
        {
            InProgram.Run(() =>
            {
                frmMain main = Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    if (f is frmMain) { Dialogs.Click((frmMain)f, "TSClose"); return true; }
                    return false;
                });
                Assert.True(main.IsDisposed);
            });
        }

        /// <summary>
        /// A menu whose screen cannot be built must return no form, report the screen as inactive
        /// and end in a message box.
        /// </summary>
        [Fact]
        public void AScreenWhosePartIsNotBuiltEndsInTheProgramsOwnErrorMessage()
        {
            InProgram.Run(() =>
            {
                Form child = null;
                bool active = true;
                string menu = null;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    // MenuManager's Menus table has the Assembly, FormName and MenuName columns
                    // used below.
                    MenuManager menus = new MenuManager();
                    // A screen whose DLL is not in the output folder, else one whose class its DLL lacks.
                    DataRow row = menus.Menus.Rows.Cast<DataRow>().FirstOrDefault(r => !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + r["Assembly"]))
                        ?? menus.Menus.Rows.Cast<DataRow>().First(r => System.Reflection.Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + r["Assembly"])
                               .GetType("AccountManager." + r["FormName"], false, true) == null);
                    // The chosen row's MenuName is the key for CreateChildForm and IsActive.
                    menu = row["MenuName"].ToString();
                    // CreateChildForm is expected to return null for this menu instead of
                    // throwing.
                    child = menus.CreateChildForm(menu);
                    active = menus.IsActive(menu);
                    m.Close();
                    return true;
                });
                Assert.NotNull(menu);
                Assert.Null(child);
                Assert.False(active);
                // The last logged entry must be a message box, since the failure is reported that
                // way.
                Assert.StartsWith("Ne_MessageBox: ", Dialogs.Log.Last());
            });
        }
    }
}
