using System;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Xunit;
namespace ScreensTests
{
    public class Scratch
    {
        [Fact]
        public void Probe()
        {
            InProgram.Run(() =>
            {
                string err = "";
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    var asm = System.Reflection.Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "AccountManager.dll");
                    MenuManager menus = Dialogs.Field<MenuManager>(m, "menuList");
                    foreach (System.Data.DataRow r in menus.Menus.Rows)
                    {
                        if ((string)r["Assembly"] != "AccountManager.dll") continue;
                        string n = (string)r["FormName"];
                        int before = Dialogs.Log.Count;
                        try { var t = asm.GetType("AccountManager." + n); if (t == null) { err += "MISSING " + n + "\n"; continue; } var o = (Form)Activator.CreateInstance(t); o.MdiParent = m; o.Show(); Application.DoEvents(); o.Close(); err += (Dialogs.Log.Count == before ? "OK " : "MSG ") + n + " " + string.Join(" | ", Dialogs.Log.Skip(before)) + "\n"; }
                        catch (Exception e) { var x = e.InnerException ?? e; err += "FAIL " + n + ": " + x.GetType().Name + " " + x.Message + " @ " + (x.StackTrace ?? "").Split('\n').FirstOrDefault(l => l.Contains("/work/main")) + " | " + string.Join(" | ", Dialogs.Log.Skip(before)) + "\n"; }
                    }
                    m.Close();
                    return true;
                });
                throw new Exception(err);
            });
        }
    }
}
