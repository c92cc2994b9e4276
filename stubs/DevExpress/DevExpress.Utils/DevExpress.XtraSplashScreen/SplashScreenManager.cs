// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// Shows one splash or wait form at a time: ShowForm creates the form of the given type and shows it
    /// top-most without blocking the caller; CloseForm closes it. Fading is not drawn.
    /// </summary>
    public partial class SplashScreenManager : Component
    {
        static Form splashForm;

        /// <summary>The splash/wait form shown now, or null.</summary>
        public static Form SplashForm { get { return splashForm != null && !splashForm.IsDisposed ? splashForm : null; } }

        public static bool IsSplashFormVisible { get { return SplashForm != null && splashForm.Visible; } }

        public static void ShowForm(Type type) { ShowForm(type, false, false); }

        /// <summary>Shows a new form of the given type (a Form subclass). A form already shown is an error.</summary>
        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut)
        {
            if (type == null) throw new ArgumentNullException("type");
            if (!typeof(Form).IsAssignableFrom(type)) throw new ArgumentException("The splash form type must be a Form.", "type");
            if (IsSplashFormVisible) throw new InvalidOperationException("Splash Form has already been shown. Only one Splash Form can be opened at a time.");
            Form form = (Form)Activator.CreateInstance(type);
            form.TopMost = true;
            form.ShowInTaskbar = false;
            if (form.StartPosition == FormStartPosition.WindowsDefaultLocation) form.StartPosition = FormStartPosition.CenterScreen;
            splashForm = form;
            form.Show();
            form.Refresh();
        }

        public static void CloseForm() { CloseForm(true); }

        /// <summary>Closes the shown form; with none shown, throws only when throwExceptionIfAlreadyClosed.</summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            Form form = SplashForm;
            splashForm = null;
            if (form == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form is not opened.");
                return;
            }
            form.Close();
            form.Dispose();
        }
    }
}
