/*
 * Drives the real program through Dialogs.Start and checks what appears on screen. One test reads
 * the captcha's pixels from the display. One counts the captions on two screens and collects any
 * blank ones. One uses a WinForms timer to step through screens that open, fail and refuse, and
 * records which forms and wait form remain after each. One cancels the login. Each test hands
 * Dialogs.Start a callback that is given the forms as they appear; the callback answers true for
 * the forms it handles and false for any other, and fills local variables that the asserts read
 * after Start returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraSplashScreen;
using Xunit;

namespace StartTests
{
    /// <summary>
    /// Captions (t_message_info, db/22-*.sql), the login captcha, the wait form and the cancelled login, each from a
    /// fresh start of frmMain on the demo company 1483.
    /// </summary>
    public class CaptionTests
    {
        [Fact]
        public void TheCaptchaPictureHoldsItsNumberAndIsShownInsideTheLoginWindow()
        {
            // Everything runs inside InProgram.Run, so the asserts below only see values the
            // callback left in these locals.
            InProgram.Run(() =>
            {
                Image image = null;
                bool inside = false;
                int captchaPixels = 0;
                // Only the login window is handled here; cancelling it afterwards means no main
                // window is ever worked on.
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (!(f is frmLogin)) return false;
                    // Find searches nested controls too (the true argument), and [0] throws if the
                    // form has no ptbCaptcha.
                    PictureBox picture = (PictureBox)f.Controls.Find("ptbCaptcha", true)[0];
                    image = picture.Image;
                    // The picture counts as inside only if it is visible and its whole bounds lie
                    // within the form's client area.
                    inside = picture.Visible && f.ClientRectangle.Contains(picture.Bounds);
                    // The picture must be painted before the screen is copied, so the message loop
                    // is pumped for about 300 ms (10 × 30 ms).
                    for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(30); }
                    captchaPixels = CaptchaPixelsOnScreen(picture);
                    Dialogs.Press(f, "btncancel");
                    return true;
                });
                Assert.NotNull(image);
                Assert.True(inside);
                // The picture's hatched green (PrintCaptcha) is what the display shows there.
                Assert.True(captchaPixels > 100, captchaPixels + " captcha pixels on the display");
            });
        }

        /// <summary>
        /// Copies the control's client area from the display and counts its strongly green pixels;
        /// the count reflects what is actually painted, which can differ from the Image property.
        /// </summary>
        static int CaptchaPixelsOnScreen(Control c)
        {
            // RectangleToScreen turns the client rectangle into screen coordinates, which
            // CopyFromScreen needs.
            Rectangle r = c.RectangleToScreen(c.ClientRectangle);
            using (Bitmap shot = new Bitmap(r.Width, r.Height))
            {
                using (Graphics g = Graphics.FromImage(shot)) g.CopyFromScreen(r.Location, Point.Empty, r.Size);
                int n = 0;
                for (int x = 0; x < shot.Width; x++)
                    for (int y = 0; y < shot.Height; y++)
                    {
                        Color p = shot.GetPixel(x, y);
                        // A pixel counts as green only if G is over 150 while R and B are both
                        // under 110; for example (40, 200, 60) counts, but white (255, 255, 255)
                        // and grey (128, 128, 128) do not.
                        if (p.G > 150 && p.R < 110 && p.B < 110) n++;
                    }
                return n;
            }
        }

        [Fact]
        public void TheCustomerAndDailySummaryScreensLabelsButtonsAndColumnHeadersAreCaptionedInEnglish()
        {
            InProgram.Run(() =>
            {
                List<string> blank = new List<string>();
                string title = null;
                int captions = 0;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    // The btnFreeWare button logs in without a licence; the frmpopup that follows
                    // is simply closed.
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    Dialogs.Click(m, "TSCustomer");
                    // The message loop is pumped so the customer screen can load before its
                    // controls are counted.
                    for (int i = 0; i < 10; i++) Application.DoEvents();
                    // Single throws unless exactly one MDI child is open, so the customer screen
                    // must be the only one.
                    Form screen = m.MdiChildren.Single();
                    title = screen.Text;
                    captions = Captions(screen, blank);
                    // The daily/monthly summary's columns (debit and credit, cash and non-cash, totals) come from its query.
                    Dialogs.Click(m, "TSTrialBalance");
                    // The summary screen loads through a query, so it gets a longer pump of about
                    // one second (50 × 20 ms) before its columns are read.
                    for (int i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    // After the second click two children are open, so this one is picked out by
                    // name rather than with a bare Single.
                    captions += Captions(m.MdiChildren.Single(c => c.Name == "frmTrialBalance"), blank);
                    m.Close();
                    return true;
                });
                Assert.EndsWith("Customers", title);
                Assert.True(captions > 20, captions + " captions");
                // Any control or column with a blank caption is named in the message, which makes
                // a failure easy to trace.
                Assert.True(blank.Count == 0, "blank: " + string.Join(", ", blank));
            });
        }

        /// <summary>Counts the visible labels, buttons, group titles and grid column headers under c; lists the blank ones.</summary>
        static int Captions(Control c, List<string> blank)
        {
            // The search is depth first over the whole tree; each control is counted before its
            // children.
            int n = 0;
            foreach (Control x in c.Controls)
            {
                // A hidden control is skipped together with everything under it, because the
                // recursion below is never reached for it.
                if (!x.Visible) continue;
                if (x is Label || x is ButtonBase || x is DevExpress.XtraEditors.LabelControl || x is DevExpress.XtraEditors.SimpleButton
                    || x is DevExpress.XtraEditors.GroupControl || x is GroupBox)
                {
                    n++;
                    if (string.IsNullOrWhiteSpace(x.Text)) blank.Add(x.Name);
                }
                // Only grids whose MainView is a GridView have their columns counted; other view
                // types add nothing.
                DevExpress.XtraGrid.GridControl grid = x as DevExpress.XtraGrid.GridControl;
                if (grid != null && grid.MainView is DevExpress.XtraGrid.Views.Grid.GridView)
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).Columns)
                        if (col.Visible)
                        {
                            n++;
                            // Blank columns are listed by FieldName, since a column has no Name of
                            // its own that the list uses.
                            if (string.IsNullOrWhiteSpace(col.Caption)) blank.Add("column " + col.FieldName);
                        }
                n += Captions(x, blank);
            }
            return n;
        }

        [Fact]
        public void TheWaitFormIsGoneOnceAScreenHasOpenedOnceOneHasFailedToOpenAndAfterARefusal()
        {
            InProgram.Run(() =>
            {
                // Holds one entry per clicked item, in the form "item: open child names", plus " +
                // wait form" if the splash form was still visible.
                List<string> seen = new List<string>();
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    // menuList is read from a private field of the main window.
                    MenuManager menus = Dialogs.Field<MenuManager>(m, "menuList");
                    // A screen whose class its DLL lacks (left out of the build): CreateChildForm fails.
                    string notBuilt = menus.Menus.Rows.Cast<System.Data.DataRow>().First(r => System.Reflection.Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + r["Assembly"])
                        .GetType("AccountManager." + r["FormName"], false, true) == null)["MenuName"].ToString();
                    // Then two refusals: a currency ledger search from before the company's currency start (20150101), and
                    // modifying the e-invoice template that a registered release uses.
                    Queue<string> items = new Queue<string>(new[] { "TSBank", notBuilt, "TSCurrencyLedger", "search 2014", "TSInvoiceTemplate", "modify used template" });
                    // Each item is clicked from the message loop, which then goes idle before the next tick looks.
                    Timer timer = new Timer { Interval = 500 };
                    // Holds the previous item, so each tick records the state left by the item
                    // clicked on the tick before.
                    string clicked = null;
                    timer.Tick += delegate
                    {
                        // The timer is stopped while an item runs, so a message box that pumps
                        // messages cannot fire another tick in the middle. It is restarted only
                        // after the action returns, so the next look comes 500 ms later.
                        timer.Stop();
                        if (clicked != null)
                            seen.Add(clicked + ": " + string.Join(",", m.MdiChildren.Select(c => c.Name)) + (SplashScreenManager.IsSplashFormVisible ? " + wait form" : ""));
                        // Once the queue is empty, the tick after the last item has already been
                        // recorded and the main window is closed, which ends Start.
                        if (items.Count == 0) { m.Close(); return; }
                        clicked = items.Dequeue();
                        if (clicked == "search 2014")
                        {
                            Form ledger = m.MdiChildren.Single(c => c.Name == "frmCurrencyLedger");
                            // The ledger's date range sits inside a ucDate31 control, and both of
                            // its pickers are set to a month before the currency start.
                            Control dates = ledger.Controls.Find("ucDate31", true)[0];
                            ((DateTimePicker)dates.Controls.Find("dateTimePicker1", true)[0]).Value = new DateTime(2014, 1, 1);
                            ((DateTimePicker)dates.Controls.Find("dateTimePicker2", true)[0]).Value = new DateTime(2014, 1, 31);
                            Dialogs.Press(ledger, "simpleButton_Search");
                        }
                        else if (clicked == "modify used template")
                        {
                            Form templates = m.MdiChildren.Single(c => c.Name == "frmEInvoiceTemplate");
                            // Reflection calls the public ucGridNavBar1_NavBarModify handler
                            // directly, as if the navigator's Modify had been pressed.
                            templates.GetType().GetMethod("ucGridNavBar1_NavBarModify").Invoke(templates, null);
                        }
                        else Dialogs.Click(m, clicked);
                        timer.Start();
                    };
                    timer.Start();
                    return true;
                });
                // The entries at positions 0, 1, 3 and 5 follow TSBank, the unbuilt screen, the
                // ledger search and the template modify. None may carry the wait-form suffix, and
                // the failed screen must leave only frmBankInfo open.
                Assert.Equal("TSBank: frmBankInfo", seen[0]);
                Assert.Matches("^[A-Za-z_]+: frmBankInfo$", seen[1]);
                Assert.Equal("search 2014: frmBankInfo,frmCurrencyLedger", seen[3]);
                Assert.Equal("modify used template: frmBankInfo,frmCurrencyLedger,frmEInvoiceTemplate", seen[5]);
                // Only Ne_MessageBox lines from the Dialogs log are counted; other log lines are
                // ignored.
                string[] messages = Dialogs.Log.Where(l => l.StartsWith("Ne_MessageBox: ")).ToArray();
                // After the licence message: the failed screen's, then the two refusals.
                Assert.Equal(4, messages.Length);
                // The ledger refusal must mention the currency start year; the template refusal
                // must match its exact text.
                Assert.Contains("2015", messages[2]);
                Assert.Equal("Ne_MessageBox: This data is already in use", messages[3]);
            });
        }

        [Fact]
        public void CancellingTheLoginClosesTheProgramWithoutAMessage()
        {
            InProgram.Run(() =>
            {
                frmMain main = Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    // Every form other than the login gets false, and the returned frmMain must
                    // already be disposed.
                    if (f is frmLogin) { Dialogs.Press(f, "btncancel"); return true; }
                    return false;
                });
                Assert.True(main.IsDisposed);
                // An empty log shows that cancelling raised no message box at all.
                Assert.Empty(Dialogs.Log);
            });
        }
    }
}
