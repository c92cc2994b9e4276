/*
 * Re-sends a key event to the MRUEdit that raised it, queued on the form's UI message loop instead
 * of run at once.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;

using DevExpress.LookAndFeel;

namespace AccountManager
{
	public partial class frmCompanyInfo : XtraForm
	{
		private void ForwardMruEditKey(object sender, KeyEventArgs args)
		{
			// BeginInvoke defers SendKey until the current key handler has returned.
			base.BeginInvoke(new Action(() => (sender as MRUEdit).SendKey(args)));
		}
	}
}
