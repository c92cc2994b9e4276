using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins.XtraForm;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Utils;
using Xunit;

namespace StandIn.Tests
{
    /// <summary>Forms built from the stand-in, shown under Xvfb and checked as the user sees them.</summary>
    public class FormTests
    {
        /// <summary>A form as the program's forms are made: its caption painted by Utils.MyFormPainter.</summary>
        class ShellForm : XtraForm
        {
            public bool Initializing { get { return IsInitializing; } }

            protected override FormPainter CreateFormBorderPainter()
            {
                return new MyFormPainter(this, this.LookAndFeel);
            }
        }

        [Fact]
        public void SkinChosenFromTheSkinListRepaintsOpenForms()
        {
            Ui.Run(() =>
            {
                // As the program starts: bonus skins registered, form skins on, then the Skins menu lists SkinManager's skins.
                BonusSkins.Register();
                SkinManager.EnableFormSkins();
                string[] names = SkinManager.Default.Skins.Cast<SkinContainer>().Select(s => s.SkinName).ToArray();
                Assert.Contains(SkinManager.DefaultSkinName, names);
                Assert.Contains("Coffee", names);
                Assert.Equal(names.Length, names.Distinct().Count());

                ShellForm form = new ShellForm { Size = new Size(300, 200), Text = "Main" };
                Panel body = new Panel { Dock = DockStyle.Fill };
                form.Controls.Add(body);
                XtraForm ownColour = new XtraForm { BackColor = Color.Red, Size = new Size(100, 100) };
                Assert.True(form.Initializing);
                try
                {
                    form.Show();
                    ownColour.Show();
                    Ui.Pump();
                    Assert.False(form.Initializing);

                    UserLookAndFeel.Default.SetSkinStyle("Coffee");
                    Ui.Pump();
                    Color coffee = SkinManager.Default.Skins["Coffee"].FormBackColor;
                    using (Bitmap shot = Ui.Snapshot(form))
                        Assert.Equal(coffee.ToArgb(), shot.GetPixel(shot.Width / 2, shot.Height / 2).ToArgb());
                    Assert.Equal("Coffee", ((ISkinProvider)form.LookAndFeel).SkinName);
                    Assert.Equal(Color.Red.ToArgb(), ownColour.BackColor.ToArgb());

                    // The caption painter made by CreateFormBorderPainter (MyFormPainter) draws the caption on the skin's colour.
                    Assert.IsType<MyFormPainter>(form.FormPainter);
                    using (Bitmap caption = new Bitmap(300, 24))
                    using (Graphics g = Graphics.FromImage(caption))
                    {
                        form.DrawCaption(g, new Rectangle(0, 0, 300, 24));
                        Color back = SkinManager.Default.Skins["Coffee"].CaptionBackColor;
                        Assert.Equal(back.ToArgb(), caption.GetPixel(295, 2).ToArgb());
                        bool text = Enumerable.Range(0, 80).Any(x => caption.GetPixel(x, 12).ToArgb() != back.ToArgb());
                        Assert.True(text, "caption text drawn");
                    }
                }
                finally
                {
                    UserLookAndFeel.Default.SetSkinStyle(SkinManager.DefaultSkinName);
                    form.Close();
                    ownColour.Close();
                }
            });
        }

        [Fact]
        public void HintShowsItsTextAndClosesWithItsController()
        {
            Ui.Run(() =>
            {
                // As the screens do: Ne_ToolTip's current ToolTipEx shows a note above-right of a point.
                ToolTipEx tip = BaseSingleton<Ne_ToolTip>.Instance.tooltip;
                tip.show("<b>Saved</b>", "NOTE:", new Point(200, 300));
                Ui.Pump(50);
                Form hint = tip.ActiveHintWindow;
                Assert.NotNull(hint);
                Assert.Equal("Saved", hint.Text);
                Assert.Equal(new Point(200, 300), new Point(hint.Left, hint.Bottom));
                using (Bitmap shot = Ui.Snapshot(hint))
                    Assert.True(Enumerable.Range(0, shot.Width).Any(x => shot.GetPixel(x, shot.Height / 2).ToArgb() != hint.BackColor.ToArgb()), "hint text drawn");

                BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
                Assert.Null(tip.ActiveHintWindow);
            });
        }

        [Fact]
        public void WaitFormStaysUntilTheLastCloseAndShowsItsCaption()
        {
            Ui.Run(() =>
            {
                // Nested waits (a screen loading while the language table loads) share one wait form.
                AccountManager.Common.ShowWaitForm(null);
                AccountManager.Common.ShowWaitForm(null);
                Ui.Pump(50);
                Form wait = SplashScreenManager.SplashForm;
                Assert.IsType<AccountManager.WaitForm1>(wait);
                Assert.True(wait.Visible);
                Assert.Equal("Please Wait", wait.Text);

                AccountManager.Common.CloseWaitForm();
                Assert.True(SplashScreenManager.IsSplashFormVisible);
                AccountManager.Common.CloseWaitForm();
                Assert.False(SplashScreenManager.IsSplashFormVisible);
                Assert.True(wait.IsDisposed);

                // One close too many is ignored, and the next wait opens a new form.
                AccountManager.Common.CloseWaitForm();
                AccountManager.Common.ShowWaitForm(null);
                Assert.True(SplashScreenManager.IsSplashFormVisible);
                AccountManager.Common.CloseWaitForm();
                Assert.False(SplashScreenManager.IsSplashFormVisible);
            });
        }
    }
}
