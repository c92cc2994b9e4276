// Stand-in for the Windows certificate picker (System.Security.Cryptography.X509Certificates.X509Certificate2UI),
// which Mono does not implement. It stands in namespace AccountManager so that eInvoice_Xml (AM_eInvoice) finds it
// before the framework's type.
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace AccountManager
{
    /// <summary>
    /// SelectFromCollection shows the certificates of the collection in a modal list (subject, issuer, valid to)
    /// and returns the one the user chose with OK, or an empty collection when the list is cancelled or empty.
    /// </summary>
    public static class X509Certificate2UI
    {
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag)
        {
            X509Certificate2Collection chosen = new X509Certificate2Collection();
            using (Form form = new Form { Name = "X509Certificate2UI", Text = title, Width = 560, Height = 320, StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                ListView list = new ListView { Name = "lvCertificates", View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = selectionFlag == X509SelectionFlag.MultiSelection, Left = 10, Top = 30, Width = 525, Height = 200 };
                list.Columns.Add("Subject", 200);
                list.Columns.Add("Issuer", 200);
                list.Columns.Add("Valid to", 110);
                foreach (X509Certificate2 cert in certificates)
                    list.Items.Add(new ListViewItem(new[] { cert.GetNameInfo(X509NameType.SimpleName, false), cert.GetNameInfo(X509NameType.SimpleName, true), cert.NotAfter.ToShortDateString() }) { Tag = cert });
                if (list.Items.Count > 0)
                    list.Items[0].Selected = true;
                Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Left = 370, Top = 245, Width = 75 };
                Button cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 460, Top = 245, Width = 75 };
                form.Controls.AddRange(new Control[] { new Label { Text = message, Left = 10, Top = 8, Width = 525 }, list, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() == DialogResult.OK)
                    foreach (ListViewItem item in list.SelectedItems)
                        chosen.Add((X509Certificate2)item.Tag);
            }
            return chosen;
        }
    }
}
