using System.Data;
using DevExpress.XtraEditors.Controls;

namespace AccountManager
{
    /// <summary>
    /// ucType1 with the list's options given at init, and an event raised when the list closes.
    /// </summary>
    public partial class ucType6 : ucType1
    {
        public delegate void comboClosed(object sender, ClosedEventArgs e);

        public event comboClosed cboClode;

        public ucType6()
        {
            this.cbType.DropDownClosed += (s, e) => { if (cboClode != null) cboClode(this, new ClosedEventArgs(PopupCloseMode.Normal)); };
        }

        /// <param name="readOnly">the list can't be changed</param>
        /// <param name="selectValue">CD chosen at start ("" = first row)</param>
        /// <param name="hideCaption">no caption before the list</param>
        /// <param name="rowFilter">DataView filter on the rows ("" = every row)</param>
        public void init(DataTable dt, code showCode, string text, bool readOnly, string selectValue, bool hideCaption, string rowFilter)
        {
            if (dt != null && !string.IsNullOrEmpty(rowFilter))
                dt.DefaultView.RowFilter = rowFilter;
            init(dt, showCode, text);
            if (!string.IsNullOrEmpty(selectValue)) setSelectValue(selectValue);
            this.cbType.Enabled = !readOnly;
            this.label1.Visible = !hideCaption;
        }
    }
}
