/*
 * A small dialog that collects a month and a day value and hands both to whoever subscribes to
 * eInsertDepMonth. The constructor builds the controls and then replaces their captions with
 * LanguageManager text. Apply checks the day and then either raises the event and closes, or shows
 * a limit message and stays open. A handler must be attached before Apply is pressed, because the
 * event is raised directly.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Utils;



namespace AccountManager.Forms
{
    public class frmDEPMonthInfo : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btn_Apply;
        private DevExpress.XtraEditors.TextEdit textEdit_Month;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Day;
        private System.ComponentModel.IContainer components = null;

        public delegate void InsertDEPMONTHData(string sMonth, string sDay);
        public event InsertDEPMONTHData eInsertDepMonth;

        public frmDEPMonthInfo()
        {
            InitializeComponent();
            UpdateUI();
        }

        private void UpdateUI()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("DEPMONTH", true);
            labelControl1.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblMONTH", true);
            labelControl2.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblDAY", true);
            btn_Apply.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblOK", true);
        }
   
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            int i;
            // Text that does not parse, such as an empty box, returns silently and leaves the
            // dialog open.
            if (!int.TryParse(textEdit_Day.Text, out i)) return;
            if (i < 30)
            {
                // The raw texts are passed on, not the parsed number, and the month is not checked
                // here. For example, a day of "15" passes, while "30" goes to the message instead.
                eInsertDepMonth(textEdit_Month.Text, textEdit_Day.Text);
                this.Close();
            }
            else
            {
                BaseSingleton<Utils.Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("LIMIT_MAX_DAY", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both editors start at "0" and use a numeric mask. MaxLength caps the month at 3
        /// characters and the day at 2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDEPMonthInfo));
            this.btn_Apply = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Month = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Day = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Day.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Apply
            // 
            this.btn_Apply.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_Apply.Appearance.Options.UseFont = true;
            this.btn_Apply.Location = new System.Drawing.Point(519, 6);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(99, 25);
            this.btn_Apply.TabIndex = 0;
            this.btn_Apply.Text = "simpleButton1";
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // textEdit_Month
            // 
            this.textEdit_Month.EditValue = "0";
            this.textEdit_Month.Location = new System.Drawing.Point(127, 10);
            this.textEdit_Month.Name = "textEdit_Month";
            this.textEdit_Month.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_Month.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Month.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_Month.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_Month.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Month.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Month.Properties.Mask.EditMask = "d";
            this.textEdit_Month.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Month.Properties.MaxLength = 3;
            this.textEdit_Month.Size = new System.Drawing.Size(134, 20);
            this.textEdit_Month.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl1.Location = new System.Drawing.Point(16, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl2.Location = new System.Drawing.Point(287, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "labelControl2";
            // 
            // textEdit_Day
            // 
            this.textEdit_Day.EditValue = "0";
            this.textEdit_Day.Location = new System.Drawing.Point(377, 10);
            this.textEdit_Day.Name = "textEdit_Day";
            this.textEdit_Day.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEdit_Day.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Day.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_Day.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_Day.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Day.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Day.Properties.Mask.EditMask = "d";
            this.textEdit_Day.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Day.Properties.MaxLength = 2;
            this.textEdit_Day.Size = new System.Drawing.Size(134, 20);
            this.textEdit_Day.TabIndex = 4;
            // 
            // frmDEPMonthInfo
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(634, 40);
            this.Controls.Add(this.textEdit_Day);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_Month);
            this.Controls.Add(this.btn_Apply);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDEPMonthInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDEPMonthInfo";
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Day.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
