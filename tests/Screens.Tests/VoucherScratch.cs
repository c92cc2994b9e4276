using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using StartTests;
using Xunit;

namespace ScreensTests
{
    public class VoucherScratch
    {
        static DevExpress.XtraPrinting.Control.PrintControl FindPrintControl(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is DevExpress.XtraPrinting.Control.PrintControl) return (DevExpress.XtraPrinting.Control.PrintControl)c;
                var inner = FindPrintControl(c);
                if (inner != null) return inner;
            }
            return null;
        }

        [Fact]
        public void Scratch()
        {
            InProgram.Run(() =>
            {
                string outp = "/tmp/vouchers2-scratch.txt";
                File.WriteAllText(outp, "");
                AppDomain.CurrentDomain.FirstChanceException += (o, e) => { if (!(e.Exception is System.Threading.ThreadAbortException) && e.Exception.GetType().Name != "MySqlException") File.AppendAllText(outp, "FIRST " + e.Exception.GetType().Name + ": " + e.Exception.Message + "\n" + Environment.StackTrace.Split('\n').Skip(3).Take(8).Aggregate("", (a, b) => a + b + "\n")); };
                string[] menus = (Environment.GetEnvironmentVariable("SCRATCH_MENUS") ?? "TSslipmng_journal").Split(',');
                Dialogs.Start("1483", "admin", "ENG", f =>
                {
                    File.AppendAllText(outp, "FORM " + f.GetType().FullName + " " + f.Text + "\n");
                    if (f is frmLogin) { Dialogs.Press(f, "btnFreeWare"); return true; }
                    if (f is frmpopup) { f.Close(); return true; }
                    if (f is ValvaVio.frmPageKindSelect) { Dialogs.Press(f, "btn_Apply"); return true; }
                    if (f is ValvaVio.frmReportPreview)
                    {
                        var pc = FindPrintControl(f);
                        var ps = pc == null ? null : pc.PrintingSystem;
                        File.AppendAllText(outp, "PREVIEW pages=" + (ps == null ? -1 : ps.PageCount) + "\n");
                        if (ps != null)
                            foreach (DevExpress.XtraPrinting.Page p in ps.Pages)
                                File.AppendAllText(outp, string.Join(" | ", p.Bricks.Select(b => b.Text ?? "")) + "\n");
                        f.Close();
                        return true;
                    }
                    frmMain m = f as frmMain;
                    if (m == null) return false;
                    MenuManager menuList = Dialogs.Field<MenuManager>(m, "menuList");
                    foreach (string name in menus)
                    {
                        int seen = Dialogs.Log.Count;
                        File.AppendAllText(outp, "== " + name + "\n");
                        try
                        {
                            Form book = menuList.CreateChildForm(name);
                            book.MdiParent = m;
                            book.Show();
                            Application.DoEvents();
                            object dates = Dialogs.Field<object>(book, "ucDate11");
                            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker1").Value = new DateTime(2026, 1, 1);
                            Dialogs.Field<DateTimePicker>(dates, "dateTimePicker2").Value = new DateTime(2026, 12, 31);
                            var acc = book.GetType().GetField("ucCheckedCombobox1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                            if (acc != null) ((ucCheckedCombobox)acc.GetValue(book)).setSelectValue(Environment.GetEnvironmentVariable("SCRATCH_ACC") ?? "111");
                            book.GetType().GetMethod("simpleButton_Search_Click").Invoke(book, new object[] { null, EventArgs.Empty });
                            var grid = Dialogs.Field<DevExpress.XtraGrid.GridControl>(book, "gridControl");
                            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                            File.AppendAllText(outp, "rows=" + view.RowCount + " visible=" + string.Join(",", view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.FieldName)) + "\n");
                            File.AppendAllText(outp, "PRINT " + string.Join(",", Application.OpenForms.Cast<Form>().Select(x => x.GetType().Name + (x.Visible ? "+" : "-") + (x.Modal ? "M" : ""))) + " ds=" + (grid.DataSource == null ? "null" : grid.DataSource.GetType().Name) + "\n");
                            var watch = new System.Threading.Timer(_ => { try { File.AppendAllText(outp, "OPEN " + string.Join(",", Application.OpenForms.Cast<Form>().Select(x => x.GetType().Name + (x.Visible ? "+" : "-"))) + "\n"); } catch (Exception e2) { File.AppendAllText(outp, "OPENEX " + e2.Message + "\n"); } }, null, 5000, 5000);
                            book.GetType().GetMethod("ucGridNavBar1_NavBarPrint").Invoke(book, new object[] { "ENG" });
                            watch.Dispose();
                            File.AppendAllText(outp, "PRINTED " + string.Join(" | ", Dialogs.Log.Skip(seen)) + "\n");
                            book.Close();
                        }
                        catch (Exception ex) { File.AppendAllText(outp, "EX " + ex + "\n"); }
                        foreach (string l in Dialogs.Log.Skip(seen)) File.AppendAllText(outp, "LOG " + l + "\n");
                    }
                    m.Close();
                    return true;
                });
            });
        }
    }
}
