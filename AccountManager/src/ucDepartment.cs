/*
 * A caption and a department look-up, filled either by the shared department binding or by a
 * caller's DataView. Both init paths apply the common font first and set the caption from the
 * language manager last. changeLanguage repeats only that caption step, and the chosen code is
 * read back as a string.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 원가대상(부서) 선택: a caption and a department look-up; getResult() is the chosen
    /// department code (LookUpEditBinding.ALLCODELIST for all).
    /// </summary>
    public partial class ucDepartment : DevExpress.XtraEditors.XtraUserControl
    {
        private Label label1;
        private LookUpEdit lookUpEditDepartment;

        public ucDepartment()
        {
            this.label1 = new Label();
            this.lookUpEditDepartment = new LookUpEdit();
            this.label1.Size = new Size(86, 16);
            this.label1.Location = new Point(3, 7);
            this.label1.Name = "lblDepartment";
            this.lookUpEditDepartment.Location = new Point(90, 3);
            this.lookUpEditDepartment.Name = "lookUpEditDepartment";
            this.lookUpEditDepartment.Size = new Size(150, 20);
            this.Appearance.Font = new Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lookUpEditDepartment);
            this.Name = "ucDepartment";
            this.Size = new Size(245, 30);
        }

        /// <summary>Every department, "all" first and chosen.</summary>
        public void init()
        {
            Common.SetFont(this.Controls);
            LookUpEditBinding.BindingDepartment(this.lookUpEditDepartment);
            setLanguageforControls();
        }

        /// <summary>The departments of dv (CommonFunc.원가대상정보: NAME and VALUE), selected chosen.</summary>
        public void init(DataView dv, string selected)
        {
            Common.SetFont(this.Controls);
            // With a null dv the look-up keeps whatever source and members it had before, yet the
            // selection below is still applied.
            if (dv != null)
            {
                // The selection set below is matched against the VALUE column, so selected must be
                // a VALUE, not a NAME.
                this.lookUpEditDepartment.Properties.ValueMember = "VALUE";
                this.lookUpEditDepartment.Properties.DisplayMember = "NAME";
                this.lookUpEditDepartment.Properties.DataSource = dv;
            }
            setSelectValue(selected);
            setLanguageforControls();
        }

        private void setLanguageforControls()
        {
            // The language key is the same text as the label's Name, lblDepartment.
            this.label1.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblDepartment");
        }

        public void changeLanguage()
        {
            setLanguageforControls();
        }

        public void setSelectValue(string value)
        {
            this.lookUpEditDepartment.EditValue = value;
        }

        public string getResult()
        {
            // A null EditValue, as when nothing is chosen, yields an empty string rather than
            // null, so callers can compare without a null check.
            return this.lookUpEditDepartment.EditValue == null ? string.Empty : this.lookUpEditDepartment.EditValue.ToString();
        }
    }
}
