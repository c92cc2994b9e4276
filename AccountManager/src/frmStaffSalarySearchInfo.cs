/*
 * Fills a look-up with salary periods and lets the caller learn which one the user confirmed. The
 * constructor only builds and places the four controls and wires OK and Load. init, run on Load,
 * sets the localized captions, queries company_salary_info for rows not marked deleted, and binds
 * them with the key number as value and a month/year string as display. btnOK_Click then reports
 * the choice through the event and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// Asks which salary period (company_salary_info) an imported staff-salary sheet belongs to.
    /// OK hands the dialog to delegateGetInfo, which reads lookUpEdit_Salary_YearMonth; closing
    /// it any other way leaves IsClose true.
    /// </summary>
    public class frmStaffSalarySearchInfo : XtraForm
    {
        /// <summary>
        /// Subscribers receive the dialog itself rather than a value, so they read the chosen key
        /// from the public lookUpEdit_Salary_YearMonth while the form is still open.
        /// </summary>
        public delegate void DelegateGetInfo(frmStaffSalarySearchInfo frm);
        public event DelegateGetInfo delegateGetInfo;

        /// <summary>True unless the user confirmed a period.</summary>
        public bool IsClose = true;

        public LookUpEdit lookUpEdit_Salary_YearMonth;
        private Label lblSalary_YearMonth;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmStaffSalarySearchInfo()
        {
            this.lblSalary_YearMonth = new Label();
            this.lookUpEdit_Salary_YearMonth = new LookUpEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.lblSalary_YearMonth.AutoSize = true;
            this.lblSalary_YearMonth.Location = new Point(12, 16);
            this.lookUpEdit_Salary_YearMonth.Location = new Point(120, 12);
            this.lookUpEdit_Salary_YearMonth.Size = new Size(160, 20);
            this.btnOK.Location = new Point(124, 48);
            this.btnOK.Size = new Size(75, 26);
            this.btnCancel.Location = new Point(205, 48);
            this.btnCancel.Size = new Size(75, 26);
            // Cancel needs no handler: its DialogResult closes the modal dialog, and as the form's
            // CancelButton it also answers Esc, so IsClose keeps its initial true.
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(292, 86);
            this.Controls.Add(this.lblSalary_YearMonth);
            this.Controls.Add(this.lookUpEdit_Salary_YearMonth);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmStaffSalarySearchInfo";
            this.btnOK.Click += btnOK_Click;
            // The query and captions run on Load rather than in the constructor, so creating the
            // form touches neither the database nor the language table until it is shown.
            this.Load += (s, e) => init();
        }

        private void init()
        {
            LanguageManager lang = BaseSingleton<LanguageManager>.Instance;
            this.Text = lang.getLanguage("ACCESS_MENU_NAME_45");
            this.lblSalary_YearMonth.Text = lang.getLanguage("lblSalary_YearMonth");
            this.btnOK.Text = lang.getLanguage("btnOK");
            this.btnCancel.Text = lang.getLanguage("btnCancel");
            // The periods as frmEmployeeSalary lists them: key number and month.
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable("select COMPANY_SALARY_NO as VALUE, DATE_FORMAT(cast(SHOW_YEAR_MONTH as DateTime), '%m/%Y') as NAME FROM company_salary_info WHERE IS_DEL <> '1' ORDER BY SHOW_YEAR_MONTH");
            // When the query returns no table the look-up stays unbound with a null EditValue, and
            // OK then does nothing.
            if (dt == null) return;
            this.lookUpEdit_Salary_YearMonth.Properties.ValueMember = "VALUE";
            this.lookUpEdit_Salary_YearMonth.Properties.DisplayMember = "NAME";
            this.lookUpEdit_Salary_YearMonth.Properties.DataSource = dt;
            // Rows come back ascending by SHOW_YEAR_MONTH, so the last row is the latest period
            // and becomes the default; an empty result leaves nothing selected.
            if (dt.Rows.Count > 0) this.lookUpEdit_Salary_YearMonth.EditValue = dt.Rows[dt.Rows.Count - 1]["VALUE"];
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_Salary_YearMonth.EditValue == null) return;
            // IsClose is cleared before the event fires, so a subscriber that checks it already
            // sees the confirmed state.
            IsClose = false;
            if (delegateGetInfo != null) delegateGetInfo(this);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
