/*
 * Defines a delegate type nested in FormCHIT that takes a list of strings, a share-type string and
 * a double share total amount.
 */
namespace AccountManager
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Utils;

    public partial class FormCHIT : XtraForm
    {
        public delegate void SelectChit(List<string> dsChit, string ShareType, double ShareTotalAmount);
    }
}
