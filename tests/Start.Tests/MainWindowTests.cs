/*
 * Drives the main window's own commands through Dialogs.Start, with the same callback approach as
 * the caption tests. The tests cover the C200 conversion wizard, the Decision switch between a
 * company's databases, the D15 synchronisation, About, and the hidden key sequences. Tests that
 * change databases put their rows in place with InProgram.Sql before the run and remove them in a
 * finally block, so a failing assert still leaves the data as it found it. Departments and Type
 * are helpers: the first reads a screen's grid after a menu click, the second replays keys through
 * the non-public ProcessCmdKey.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AccountManager;
using Xunit;

namespace StartTests
{
    /// <summary>
    /// The main window's own commands: the C200 conversion wizard offered at the start, the Decision menu's
    /// switch between a company's old and new DB and its synchronisation, About, and the hidden keys that
    /// open the trace window and the caption editor (db/21-manager-data.sql: 1485 has its old and its C200
    /// DB, 1486 its old DB only; db/company/98-convert-data.sql: their demo rows).
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void ACompanyWithItsOldDbOnlyIsConvertedToC200AndThenOpensOnItsNewDbWithTheCopiedData()
        {
            InProgram.Run(() =>
            {
                // Dropping am_c200_1486 and its status row leaves 1486 with its old database only,
                // so the wizard is offered; the same statement cleans up in the finally block.
                const string reset = "DROP DATABASE IF EXISTS am_c200_1486; DELETE FROM c200_convert_status WHERE COMPANY_CD = '1486'";
                InProgram.Sql(reset);
                string steps = null, db = null, debit = null, balance = null, account = null, finish = null;
                try
                {
                    Dialogs.Start("1486", "admin", "ENG", f =>
                    {
                        // Unlike the free login, this logs in with a user and password, so 1486's
                        // own databases are used.
                        if (f is frmLogin) { Dialogs.Login(f, "1486", "admin", "123456"); return true; }
                        if (f is frmConvertC200Manager)
                        {
                            Dialogs.Press(f, "btnStart");
                            Control start = f.Controls.Find("btnStart", true)[0];
                            // The wizard works on a thread of its own and hides Start when it is through.
                            for (int i = 0; i < 1200 && start.Visible; i++) { Application.DoEvents(); Thread.Sleep(50); }
                            steps = Dialogs.Text(f, "memoEditWindowStatus");
                            Dialogs.Press(f, "btnCancel");
                            return true;
                        }
                        // After converting, frmSelectC200 is answered with the pn_C200 panel, so
                        // the main window opens on the new database.
                        if (f is frmSelectC200) { Dialogs.MouseClick(f, "pn_C200"); return true; }
                        frmMain m = f as frmMain;
                        if (m == null) return false;
                        // Reads the database of the company connection the main window now uses,
                        // which the test expects to be the new C200 database.
                        db = Utils.BaseSingleton<DBConnectManager>.Instance.CompanyDBConnect.Database;
                        Net_Procedur p = Net_Procedur.Instance;
                        // These three queries read converted demo rows through the program's own
                        // Net_Procedur connection, so they run against whatever database the
                        // session uses.
                        debit = p.executeTable("SELECT DEBIT FROM chitdetailinfo WHERE CHITDETAIL_CD = 'CV20141215001-1'").Rows[0][0].ToString();
                        balance = p.executeTable("SELECT CONCAT(ACC_CD, ' ', DEBIT) FROM closingmonth_detail WHERE CLOSE_YMD = '201412'").Rows[0][0].ToString();
                        account = p.executeTable("SELECT ACCTITLE_NM_ENG FROM acclist_info WHERE ACC_CD = '242' AND DECISION = '15'").Rows[0][0].ToString();
                        m.Close();
                        return true;
                    });
                    // The status row is read before the finally block drops it; a value of 1 marks
                    // the conversion as finished.
                    finish = InProgram.Sql("SELECT CONVERT_FINISH FROM c200_convert_status WHERE COMPANY_CD = '1486'").Rows[0][0].ToString();
                }
                finally
                {
                    InProgram.Sql(reset);
                }
                Assert.Contains("Ne_MessageBox: Create the C200 database?", Dialogs.Log);
                // Only the wizard's prompt and a licence notice may appear; any other message box
                // fails the test.
                Assert.DoesNotContain(Dialogs.Log, l => l.StartsWith("Ne_MessageBox") && l != "Ne_MessageBox: Create the C200 database?" && !l.StartsWith("Ne_MessageBox: No valid licence"));
                Assert.Contains("Fixed assets moved", steps);
                Assert.Equal("am_c200_1486", db);
                Assert.Equal("242", debit);
                Assert.Equal("242 1200000", balance);
                Assert.Equal("Short-term prepaid expenses", account);
                Assert.Equal("1", finish);
            });
        }

        /// <summary>The names in the department screen as its menu item opens it (on the DB the window works on).</summary>
        static string[] Departments(frmMain m)
        {
            // The children open before the click are recorded, so Single can find the one the
            // click adds, even if other screens are already open.
            Form[] before = m.MdiChildren;
            Dialogs.Click(m, "tsDeparetment");
            Application.DoEvents();
            Form f = m.MdiChildren.Single(c => !before.Contains(c));
            object source = Dialogs.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource;
            // The grid may be bound to a DataView or a DataTable; either way the underlying table
            // is read.
            DataTable t = source is DataView ? ((DataView)source).Table : (DataTable)source;
            return t.Rows.Cast<DataRow>().Select(r => r["DEP_NAME_ENG"].ToString()).ToArray();
        }

        [Fact]
        public void TheDecisionMenuSwitchesACompanyFromItsC200DbToItsOldDbWhoseDataTheScreensThenShow()
        {
            InProgram.Run(() =>
            {
                string[] before = null, after = null;
                string title = null;
                int open = -1;
                Dialogs.Start("1485", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Login(f, "1485", "admin", "123456"); return true; }
                    if (f is frmSelectC200) { Dialogs.MouseClick(f, "pn_C200"); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    // The department names are read before and after the switch. The old-books
                    // department only exists on the old database, so its presence shows which
                    // database the screen used.
                    before = Departments(m);
                    Dialogs.Click(m, "TSAMNote_Decision15");
                    // Read right after the switch, a count of zero shows that switching closed
                    // every open screen.
                    open = m.MdiChildren.Length;
                    title = m.Text;
                    after = Departments(m);
                    m.Close();
                    return true;
                });
                Assert.Contains("Ne_MessageBox: Change DB to AMNote (Decision 15)", Dialogs.Log);
                Assert.Contains("Ne_MessageBox: Finished", Dialogs.Log);
                Assert.DoesNotContain("Old books department", before);
                Assert.Contains("Old books department", after);
                Assert.Equal(0, open);
                Assert.EndsWith("- (D15)", title);
                // Common.is200 must be cleared once the old database is in use.
                Assert.False(Common.is200);
            });
        }

        [Fact]
        public void SynchronizingFromD15IsRefusedWithTheCodesMessageWhenTheC200StartMonthIsClosed()
        {
            InProgram.Run(() =>
            {
                // REPLACE marks the C200 start month as closed, whether or not a row was already
                // there; the finally block deletes the row again.
                InProgram.Sql("REPLACE INTO am_c200_1485.closingmonth_info (CLOSE_YMD, ISCLOSE) VALUES ('201501', '1')");
                try
                {
                    bool wizard = false;
                    Dialogs.Start("1485", "admin", "ENG", f =>
                    {
                        if (f is frmLogin) { Dialogs.Login(f, "1485", "admin", "123456"); return true; }
                        if (f is frmSelectC200) { Dialogs.MouseClick(f, "pn_C200"); return true; }
                        // If the wizard ever appears the flag is set; the refusal must come before
                        // the wizard, so the flag must stay false.
                        if (f is frmConvertC200Manager) { wizard = true; f.Close(); return true; }
                        frmMain m = f as frmMain;
                        if (m == null) return false;
                        Dialogs.Click(m, "TSConvertC200Again");
                        m.Close();
                        return true;
                    });
                    // Only the last message box counts, so the licence notice that comes earlier
                    // does not matter.
                    Assert.Equal("Ne_MessageBox: The month is closed", Dialogs.Log.Last(l => l.StartsWith("Ne_MessageBox")));
                    Assert.False(wizard);
                }
                finally
                {
                    InProgram.Sql("DELETE FROM am_c200_1485.closingmonth_info WHERE CLOSE_YMD = '201501'");
                }
            });
        }

        [Fact]
        public void SynchronizingFromD15CopiesTheReceiptOfAnOldVoucherOnceAndMergesTheBalancesOfTwoOldAccountsInEachMonth()
        {
            // string.Format fills {0} with each database name, so the same delete statements clear
            // both the old and the C200 database. The mapping rows are then cleared from the C200
            // database only.
            InProgram.Run(() =>
            {
                // 1485's old DB: a 2014 purchase line with its stock receipt, and closing balances of 311 (November) and
                // 3111 (November and December), which the first conversion mapped both onto 3411.
                string reset = string.Concat(new[] { "am_1485", "am_c200_1485" }.Select(d => string.Format(
                    "DELETE FROM {0}.chitdetailinfo WHERE CHIT_CD = 'CV20141210001'; DELETE FROM {0}.chitinfo WHERE CHIT_CD = 'CV20141210001'; " +
                    "DELETE FROM {0}.inventory_input WHERE INPUT_CD = 'IN20141210001'; DELETE FROM {0}.inventory_stock WHERE IN_OUT_CD = 'IN20141210001'; " +
                    "DELETE FROM {0}.closingmonth_detail WHERE CLOSE_YMD IN ('201411', '201412'); ", d))) +
                    "DELETE FROM am_c200_1485.account_mapping WHERE ACC_CD_TO = '3411'";
                InProgram.Sql(reset);
                // Both old accounts are mapped onto 3411, so their balances must be merged when
                // they are copied.
                InProgram.Sql(@"
                    INSERT INTO am_1485.chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, AMOUNT, USERID) VALUES ('CV20141210001', 'PN-2014-12-001', '2014-12-10', 3, 1500000, 'admin');
                    INSERT INTO am_1485.chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEBIT, CREDIT, AMOUNT, HASINVENTORY) VALUES ('CV20141210001-1', 'CV20141210001', '2014-12-10', '156', '331', 1500000, '1');
                    INSERT INTO am_1485.inventory_input (INPUT_CD, PRODUCT_CD, STORE_CD, QUANTITY, AMOUNT_CC, STATE_CD, INVENTORY_YMD) VALUES ('IN20141210001', 'P0001', 'S01', 100, 1500000, 'CV20141210001-1', '2014-12-10');
                    INSERT INTO am_1485.inventory_stock (IN_OUT_CD) VALUES ('IN20141210001');
                    INSERT INTO am_1485.closingmonth_detail (CLOSE_YMD, ACC_CD, CREDIT) VALUES ('201411', '311', 10000000), ('201411', '3111', 5500000), ('201412', '3111', 7250000);
                    INSERT INTO am_c200_1485.account_mapping (ACC_CD_FROM, ACC_CD_TO) VALUES ('311', '3411'), ('3111', '3411');");
                try
                {
                    string steps = null;
                    Dialogs.Start("1485", "admin", "ENG", f =>
                    {
                        if (f is frmLogin) { Dialogs.Login(f, "1485", "admin", "123456"); return true; }
                        if (f is frmSelectC200) { Dialogs.MouseClick(f, "pn_C200"); return true; }
                        if (f is frmConvertC200Manager)
                        {
                            Dialogs.Press(f, "btnStart");
                            Control start = f.Controls.Find("btnStart", true)[0];
                            // Same wait as in the conversion test: up to 60 seconds for the
                            // wizard's thread to hide Start.
                            for (int i = 0; i < 1200 && start.Visible; i++) { Application.DoEvents(); Thread.Sleep(50); }
                            steps = Dialogs.Text(f, "memoEditWindowStatus");
                            Dialogs.Press(f, "btnCancel");
                            return true;
                        }
                        frmMain m = f as frmMain;
                        if (m == null) return false;
                        Dialogs.Click(m, "TSConvertC200Again");
                        m.Close();
                        return true;
                    });
                    Assert.Contains("Closing balances moved", steps);
                    // The receipt is copied once, with its stock row, and no copy fails.
                    Assert.DoesNotContain(Dialogs.Log, l => l.StartsWith("Ne_MessageBox") && !l.StartsWith("Ne_MessageBox: No valid licence"));
                    // A single SELECT returns both counts as text. "1 1" means exactly one receipt
                    // row and one stock row were copied; a second copy would give "2 2".
                    Assert.Equal("1 1", InProgram.Sql("SELECT CONCAT((SELECT COUNT(*) FROM am_c200_1485.inventory_input WHERE STATE_CD = 'CV20141210001-1'), ' ', (SELECT COUNT(*) FROM am_c200_1485.inventory_stock WHERE IN_OUT_CD = 'IN20141210001'))").Rows[0][0].ToString());
                    // Each month holds the sum of the old accounts on 3411 alone.
                    Assert.Equal("201411 3411 15500000 | 201412 3411 7250000", string.Join(" | ", InProgram.Sql(
                        "SELECT CONCAT(CLOSE_YMD, ' ', ACC_CD, ' ', CREDIT) FROM am_c200_1485.closingmonth_detail WHERE CLOSE_YMD IN ('201411', '201412') ORDER BY 1").Rows.Cast<DataRow>().Select(r => r[0])));
                }
                finally
                {
                    InProgram.Sql(reset);
                }
            });
        }

        [Fact]
        public void AboutShowsTheProgramItsVersionAndTheCompanyAndUserOfTheSession()
        {
            InProgram.Run(() =>
            {
                string about = null, program = null;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    // The About text is shown in an Errorlib form, whose private lblInfo label is
                    // read.
                    if (f is Errorlib) { about = Dialogs.Field<Label>(f, "lblInfo").Text; f.Close(); return true; }
                    if (!(f is frmMain)) return false;
                    // The program name and version are the title text before " ["; IndexOf returns
                    // -1 if the title has no such part, and Substring then throws.
                    program = f.Text.Substring(0, f.Text.IndexOf(" ["));
                    Dialogs.Click((frmMain)f, "TSAccountInfo");
                    f.Close();
                    return true;
                });
                Assert.StartsWith("AccountManager Ver.", program);
                // The About lines are the program text, the company code and name, the user and
                // the licence state, joined by CR LF.
                Assert.Equal(program + "\r\n1483 - Demo Trading Company\r\nadmin\r\nLicense: LIC_NOT", about);
            });
        }

        /// <summary>Types keys into the main window as the keyboard does (ProcessCmdKey).</summary>
        static void Type(frmMain m, params Keys[] keys)
        {
            // ProcessCmdKey is not public, so it is reached through reflection with non-public
            // instance binding flags.
            System.Reflection.MethodInfo process = typeof(frmMain).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Each key is sent separately with an empty Message, in the order given, just as a
            // sequence of keystrokes would arrive.
            foreach (Keys k in keys) process.Invoke(m, new object[] { new Message(), k });
        }

        /// <summary>The code's word after the hot key.</summary>
        static readonly Keys[] Word = "06400000000".Select(c => Keys.D0 + (c - '0')).ToArray();

        [Fact]
        public void F11AndF12WithTheCodesWordOpenTheTwoTraceWindowsWhichListTheTrace()
        {
            InProgram.Run(() =>
            {
                // This flag starts as true, so if the callback never reaches the check, the assert
                // that expects false fails.
                bool plainAfterWrongKey = true, plain = false, dx = false;
                int traced = 0;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    // The trace windows are answered with true so they are taken as expected
                    // forms.
                    if (f is Utils.Ne_TraceWindow || f is Utils.Ne_TraceWindowDX) return true;
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    Func<Type, Form> shown = t => Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType() == t && o.Visible);
                    // A 5 is typed after the word's first digit, so the sequence no longer
                    // matches, and the plain trace window must not appear.
                    Type(m, new[] { Keys.F11, Keys.D0, Keys.D5 }.Concat(Word.Skip(1)).ToArray());
                    plainAfterWrongKey = shown(typeof(Utils.Ne_TraceWindow)) != null;
                    Type(m, new[] { Keys.F11 }.Concat(Word).ToArray());
                    Form window = shown(typeof(Utils.Ne_TraceWindow));
                    plain = window != null;
                    // The trace grid must already list rows, which shows the window is filled as
                    // it opens.
                    traced = Dialogs.Field<DataGridView>(window, "dataGridView_All").Rows.Count;
                    Type(m, new[] { Keys.F12 }.Concat(Word).ToArray());
                    dx = shown(typeof(Utils.Ne_TraceWindowDX)) != null;
                    m.Close();
                    return true;
                });
                Assert.False(plainAfterWrongKey);
                Assert.True(plain);
                Assert.True(dx);
                Assert.True(traced > 0);
            });
        }

        [Fact]
        public void F9WithTheCodesWordOpensTheCaptionEditorWhereAnEditedCaptionShowsOnTheMenu()
        {
            InProgram.Run(() =>
            {
                string whileOpen = null, afterClose = null;
                try
                {
                    Dialogs.Start("1483", "admin", "ENG", f =>
                    {
                        if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                        if (f is frmpopup) { f.Close(); return true; }
                        // The caption editor is opened by the keys below, so it is accepted here
                        // and then found again through Application.OpenForms.
                        if (f is frmLanguageInfo) return true;
                        frmMain m = f as frmMain;
                        if (m == null) return false;
                        Type(m, new[] { Keys.F9 }.Concat(Word).ToArray());
                        frmLanguageInfo editor = Application.OpenForms.OfType<frmLanguageInfo>().Single();
                        Application.DoEvents();
                        DevExpress.XtraGrid.Views.Grid.GridView view = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(editor, "grdView");
                        // The focused row is the one whose KEY is TSFile; Single throws if there
                        // are no such rows or several.
                        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => view.GetRowCellValue(i, "KEY").ToString() == "TSFile");
                        Dialogs.Field<Control>(editor, "txt_Eng").Text = "Books";
                        // Modify is called before Accept, so the typed English text is saved as an
                        // edit to the focused row.
                        editor.ucGridNavBar1_NavBarModify();
                        Dialogs.Press(editor, "simplebuttion_Accept");
                        whileOpen = Dialogs.Item(m, "TSFile").Caption;
                        editor.Close();
                        afterClose = Dialogs.Item(m, "TSFile").Caption;
                        m.Close();
                        return true;
                    });
                }
                finally
                {
                    // The English caption is set back in t_message_info even if the run fails, so
                    // later runs see the original text.
                    InProgram.Sql("UPDATE t_message_info SET US = 'File' WHERE `KEY` = 'TSFile'");
                }
                // While the editor is open, the menu shows each key in brackets; after it closes,
                // only the hot key and the caption remain.
                Assert.Equal("[&A] [TSFile] Books", whileOpen);
                Assert.Equal("[&A] Books", afterClose);
            });
        }
    }
}
