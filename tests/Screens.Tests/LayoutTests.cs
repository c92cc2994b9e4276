/*
 * Opens two list screens and three report screens of the demo company from the main window's menu
 * and checks the layout their resources give them. The grid must fill the space beside its
 * navigation bar, the filter controls must sit inside the form without overlapping, and every
 * caption must fit its text. SearchedRows and FilterCaptionsShow each open one screen by clicking
 * its menu item, take the newest MDI child as that screen, check it and close it, so several calls
 * can run in turn inside one start of the program. The facts call them from the callback that
 * Dialogs.Start gives each form, and act only once the main window is there.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Xunit;

namespace ScreensTests
{
    /// <summary>
    /// The localizable screens take their layout from their .resx (ComponentResourceManager.ApplyResources):
    /// a book (the cash book) and a list (the voucher list) opened from their menu items on the demo company 1483.
    /// </summary>
    public class LayoutTests
    {
        /// <summary>Where a control stands in the form's client area.</summary>
        static Rectangle InForm(Control c, Form f)
        {
            // Bounds are in the parent's coordinates, so they go to screen coordinates through the
            // parent and back into the form's client coordinates. This lets a control nested in
            // panels be compared with the form's client rectangle and with controls of other
            // parents.
            return f.RectangleToClient(c.Parent.RectangleToScreen(c.Bounds));
        }

        /// <summary>
        /// Opens the menu item's screen, checks its grid fills the panel beside the navigation bar and its
        /// search controls stand inside the form, then presses Search; the rows the grid shows.
        /// </summary>
        static int SearchedRows(frmMain m, string menu, string panel, string search, Action<Form> set)
        {
            Dialogs.Click(m, menu);
            Application.DoEvents();
            // The screen just opened is taken as the last MDI child, so no screen may be left open
            // from an earlier call; each call closes its own screen before returning.
            Form f = m.MdiChildren.Last();
            Control grid = Dialogs.Field<Control>(f, "gridControl");
            Control nav = Dialogs.Field<Control>(f, "ucGridNavBar1");
            Rectangle panel0 = grid.Parent.DisplayRectangle;
            // The grid must fill the display area of its parent, and when the navigation bar
            // shares that parent the area starts at the bar's right edge. For a display area from
            // 0,0 to 800,600 and a bar ending at 150, the grid is expected at 150,0 with a width
            // of 650.
            if (nav.Parent == grid.Parent) panel0 = Rectangle.FromLTRB(nav.Right, panel0.Top, panel0.Right, panel0.Bottom);
            Assert.Equal(panel0, grid.Bounds);
            // A size check on top of the bounds: more than a third of the form's client height and
            // more than half its width, so a grid squeezed into a sliver fails even when its
            // bounds match.
            Assert.True(grid.Height > f.ClientSize.Height / 3 && grid.Width > f.ClientSize.Width / 2, menu + ": grid " + grid.Bounds);

            Control filters = Dialogs.Field<Control>(f, panel);
            Rectangle client = new Rectangle(Point.Empty, f.ClientSize);
            // Only the visible direct children of the filter panel count; hidden ones may overlap
            // or lie outside without failing.
            Control[] shown = filters.Controls.Cast<Control>().Where(c => c.Visible).ToArray();
            Rectangle[] placed = shown.Select(c => InForm(c, f)).ToArray();
            Assert.Contains(Dialogs.Field<Control>(f, search), shown);
            // Each control must lie both within the form's client area and within the filter
            // panel's own client area, so neither of them clips it.
            foreach (Control c in shown)
                Assert.True(client.Contains(InForm(c, f)) && new Rectangle(Point.Empty, filters.ClientSize).Contains(c.Bounds), menu + ": " + c.Name + " " + InForm(c, f));
            // A rectangle always intersects itself, so a count above one means some other control
            // overlaps it.
            Assert.False(placed.Any(a => placed.Count(b => a.IntersectsWith(b)) > 1), menu + ": search controls overlap");

            set(f);
            Dialogs.Press(f, search);
            Application.DoEvents();
            object rows = ((DevExpress.XtraGrid.GridControl)grid).DataSource;
            // A DataView gives the rows its filter shows and a DataTable gives all its rows. Any
            // other source counts as 0, which the facts then fail on.
            int count = rows is DataView ? ((DataView)rows).Count : rows is DataTable ? ((DataTable)rows).Rows.Count : 0;
            f.Close();
            return count;
        }

        [Fact]
        public void TheCashBookAndTheVoucherListLayOutAndSearchTheDemoData()
        {
            InProgram.Run(() =>
            {
                int book = 0, list = 0;
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    // The cash book is searched with the filters it opens with, while the voucher
                    // list is given a month of the demo year in which the test expects vouchers.
                    book = SearchedRows(m, "rptCASHBOOK", "panelControl1", "simpleButton_Search", s => { });
                    list = SearchedRows(m, "lblChit", "plTop", "buttonSearch", s =>
                    {
                        Dialogs.Field<DateTimePicker>(s, "dateTimePickerBegin").Value = new DateTime(2026, 12, 1);
                        Dialogs.Field<DateTimePicker>(s, "dateTimePickerEnd").Value = new DateTime(2026, 12, 31);
                    });
                    m.Close();
                    return true;
                });
                Assert.True(book > 0, "cash book rows: " + book);
                Assert.True(list > 0, "voucher list rows: " + list);
            });
        }

        /// <summary>Every caption and option in the filter panel of the menu item's screen: not blank, as wide as its text, inside its box.</summary>
        static void FilterCaptionsShow(frmMain m, string menu)
        {
            Dialogs.Click(m, menu);
            Application.DoEvents();
            Form f = m.MdiChildren.Last();
            // This takes all descendants of the filter panel, not just its children, so captions
            // inside nested containers are included. More than three are required, so a screen
            // whose panel holds no captions cannot pass with nothing checked.
            Control[] captions = All(Dialogs.Field<Control>(f, "panelControl1")).Where(c => c.Visible && (c is Label || c is RadioButton)).ToArray();
            Assert.True(captions.Length > 3, menu);
            foreach (Control c in captions)
            {
                string at = menu + ": " + c.Parent.Name + "/" + c.Name + " \"" + c.Text + "\" " + c.Bounds;
                Assert.False(string.IsNullOrWhiteSpace(c.Text), at);
                // A caption may be up to 8 pixels narrower than its measured text, so text
                // measuring 60 pixels needs a width of at least 52. It must also start at or after
                // its parent's left edge and end within its parent's client width.
                Assert.True(c.Width >= TextRenderer.MeasureText(c.Text, c.Font).Width - 8 && c.Left >= 0 && c.Right <= c.Parent.ClientSize.Width, at);
            }
            f.Close();
        }

        static Control[] All(Control c)
        {
            // The walk is depth-first: each control is followed by all its own descendants before
            // its next sibling.
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k))).ToArray();
        }

        [Fact]
        public void TheBankBookAndTheFixedAssetScreensShowTheirFilterCaptionsWhole()
        {
            InProgram.Run(() =>
            {
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    FilterCaptionsShow(m, "rptBANKBOOK");
                    FilterCaptionsShow(m, "TSFixedAssets");
                    FilterCaptionsShow(m, "TSFixedAssetsSpec");
                    m.Close();
                    return true;
                });
            });
        }
    }
}
