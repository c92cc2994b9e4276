using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
using Xunit;

namespace StandIn.Tests
{
    /// <summary>A BarManager's bars shown as a real menu bar, as frmMain builds and uses it.</summary>
    public class BarsTests
    {
        [Fact]
        public void MainMenuShowsCaptionsAndClickingAnEnabledItemFiresItemClick()
        {
            Ui.Run(() =>
            {
                Form form = new Form { Size = new Size(400, 300) };
                BarManager manager = new BarManager(new Container());
                Bar menu = new Bar();
                BarSubItem file = new BarSubItem { Caption = "File", Name = "TSFile" };
                BarButtonItem open = new BarButtonItem { Caption = "Open", Name = "TSOpen" };
                BarButtonItem close = new BarButtonItem { Caption = "Close", Name = "TSClose", Enabled = false };
                BarButtonItem hidden = new BarButtonItem { Caption = "Hidden", Visibility = BarItemVisibility.Never };
                BarDockControl top = new BarDockControl();
                ((ISupportInitialize)manager).BeginInit();
                manager.Bars.AddRange(new[] { menu });
                manager.DockControls.Add(top);
                manager.Form = form;
                manager.Items.AddRange(new BarItem[] { file, open, close, hidden });
                manager.MainMenu = menu;
                menu.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(file) });
                file.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(open), new LinkPersistInfo(close, true), new LinkPersistInfo(hidden) });
                form.Controls.Add(top);
                ((ISupportInitialize)manager).EndInit();

                BarItem clicked = null;
                object sender = null;
                open.ItemClick += (s, e) => { clicked = e.Item; sender = s; };
                close.ItemClick += (s, e) => clicked = e.Item;
                try
                {
                    form.Show();
                    Ui.Pump();
                    MenuStrip strip = top.Controls.OfType<MenuStrip>().Single();
                    Assert.True(top.Height >= strip.Height && strip.Height > 0);
                    ToolStripMenuItem fileEntry = (ToolStripMenuItem)strip.Items[0];
                    Assert.Equal("File", fileEntry.Text);

                    fileEntry.ShowDropDown();
                    Ui.Pump();
                    ToolStripMenuItem[] entries = fileEntry.DropDownItems.OfType<ToolStripMenuItem>().ToArray();
                    Assert.Equal(new[] { "Open", "Close" }, entries.Where(i => i.Available).Select(i => i.Text));
                    Assert.Single(fileEntry.DropDownItems.OfType<ToolStripSeparator>());

                    entries[1].PerformClick();
                    Assert.Null(clicked);
                    entries[0].PerformClick();
                    Assert.Same(open, clicked);
                    Assert.Same(manager, sender);

                    // A caption changed later (language switch) shows at once; enabling makes the item clickable.
                    close.Caption = "Quit";
                    close.Enabled = true;
                    Assert.Equal("Quit", entries[1].Text);
                    entries[1].PerformClick();
                    Assert.Same(close, clicked);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void TabbedMdiShowsChildrenAsTabsAndTheWindowListActivatesThem()
        {
            Ui.Run(() =>
            {
                Form main = new Form { IsMdiContainer = true, Size = new Size(500, 400) };
                XtraTabbedMdiManager tabs = new XtraTabbedMdiManager(new Container());
                tabs.MdiParent = main;
                int removed = 0;
                tabs.PageRemoved += (s, e) => removed++;
                BarManager manager = new BarManager();
                Bar menu = new Bar();
                BarSubItem window = new BarSubItem { Caption = "Window" };
                BarMdiChildrenListItem list = new BarMdiChildrenListItem();
                manager.Items.AddRange(new BarItem[] { window, list });
                window.AddItem(list);
                menu.ItemLinks.Add(window);
                manager.Bars.Add(menu);
                manager.MainMenu = menu;
                manager.Form = main;
                try
                {
                    main.Show();
                    Form a = new Form { MdiParent = main, Text = "Ledger" };
                    Form b = new Form { MdiParent = main, Text = "Journal" };
                    a.Show();
                    b.Show();
                    Ui.Pump();
                    TabControl header = main.Controls.OfType<TabControl>().Single();
                    Assert.Equal(new[] { "Ledger", "Journal" }, header.TabPages.Cast<TabPage>().Select(p => p.Text));

                    ToolStripMenuItem windowEntry = (ToolStripMenuItem)main.Controls.OfType<BarDockControl>()
                        .SelectMany(d => d.Controls.OfType<MenuStrip>()).Single().Items[0];
                    windowEntry.ShowDropDown();
                    Ui.Pump();
                    ToolStripMenuItem[] children = windowEntry.DropDownItems.OfType<ToolStripMenuItem>().ToArray();
                    Assert.Equal(new[] { "Ledger", "Journal" }, children.Select(c => c.Text));
                    children[0].PerformClick();
                    Ui.Pump();
                    Assert.Same(a, main.ActiveMdiChild);
                    Assert.Equal("Ledger", header.SelectedTab.Text);

                    a.Close();
                    Ui.Pump();
                    Assert.Equal(1, removed);
                    Assert.Equal(new[] { "Journal" }, header.TabPages.Cast<TabPage>().Select(p => p.Text));
                }
                finally { main.Dispose(); }
            });
        }
    }
}
