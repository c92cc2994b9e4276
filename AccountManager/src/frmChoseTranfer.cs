/*
 * Shows a small dialog where the user chooses whether a total is allocated by amount or by
 * quantity, or chooses to edit instead. The constructor sets localized captions with English
 * fallbacks, shows the total it was given, and wires the radio buttons and the two buttons. Apply
 * raises eSelectShareOption with "1" for amount or "2" for quantity and closes with
 * DialogResult.OK; Edit closes with DialogResult.No. SetVisibleButtonEdit hides Edit and recentres
 * Apply for callers that offer only the allocation choice.
 */
using System;
using System.Windows.Forms;
using Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace AccountManager
{
    public class frmChoseTranfer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handlers receive "1" when amount is selected and "2" when quantity is selected.
        /// </summary>
        public delegate void SelectShareOption(string bType);
        public event SelectShareOption eSelectShareOption;
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Used only to build the total label text in setLanguageforControls.
        /// </summary>
        private double TotalShareAmount = 0;
        public frmChoseTranfer(double _TotalShareAmount = 0)
        {
            Common.SetFont(this);
            // Stays Abort unless Apply sets OK or Edit sets No before closing.
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.TotalShareAmount = _TotalShareAmount;

            InitializeComponent();

            // Captions and the default selection need the controls to exist, so this runs after
            // InitializeComponent.
            setLanguageforControls();

            this.RegistEvents();
        }
        private System.Windows.Forms.Label lbmsg;
        private DevExpress.XtraEditors.SimpleButton btn_Apply;
        private DevExpress.XtraEditors.SimpleButton btnEdit;

        private System.Windows.Forms.Label lbTotalShare;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private RadioButton rdQuanlity;
        private RadioButton rdAmount;


        private void RegistEvents()
        {
            this.rdAmount.CheckedChanged += new EventHandler(this.rdChose_CheckedChanged);
            this.rdQuanlity.CheckedChanged += new EventHandler(this.rdEdit_CheckedChanged);

            this.btn_Apply.Click += new EventHandler(this.btn_Apply_Click);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;

            this.Close();
        }

        void btn_Apply_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // The event is invoked directly, so a handler must be subscribed before Apply is
            // clicked.
            this.eSelectShareOption(this.rdAmount.Checked ? "1" : "2");
            this.Close();
        }
        private void frmChoseTranfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Close();
        }
        private void rdEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the pair opposite; assigning Checked the value it already has raises no
            // CheckedChanged, so the two handlers do not keep calling each other.
            this.rdAmount.Checked = !this.rdQuanlity.Checked;
        }
        private void rdChose_CheckedChanged(object sender, EventArgs e)
        {
            this.rdAmount.Checked = !this.rdQuanlity.Checked;
        }
        private void setLanguageforControls()
        {
            string strEdit = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Rule_ServiceSlip_02", true);
            strEdit = strEdit == string.Empty ? "Do you want edit or chose to allocate cost?" : strEdit;
            string strchose = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Rul_ServiceSlip_03", true);
            strchose = strchose == string.Empty ? "You want chose allocate by quantity or amount?" : strchose;
            // The question is picked once, from the Edit button's visibility when the constructor
            // runs; SetVisibleButtonEdit does not change this text later.
            this.lbmsg.Text = this.btnEdit.Visible ? strEdit : strchose;

            this.rdAmount.Checked = true;

            string strgrOption = BaseSingleton<LanguageManager>.Instance.getLanguage("gr_title_share_option", true);
            this.groupControl1.Text = strgrOption == string.Empty ? "Allocate option" : strgrOption;

            this.rdAmount.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_MONEY", true);
            this.rdQuanlity.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true);

            string strShare = BaseSingleton<LanguageManager>.Instance.getLanguage("btn_Share", true);

            this.btn_Apply.Text = strShare != string.Empty ? strShare : "Allocate";
            this.btnEdit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnedit", true);

            string strTotalAmount = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_total_amount", true);
            strTotalAmount = strTotalAmount == string.Empty ? "Total allocate amount" : strTotalAmount;

            // Shows the total with thousands grouping and no decimals, so 1234567.8 appears as
            // 1,234,568 in a culture that groups digits with commas.
            lbTotalShare.Text = string.Format("{0} : {1:0,0}", strTotalAmount, this.TotalShareAmount);
        }
        public void SetVisibleButtonEdit()
        {
            this.btnEdit.Visible = false;
            // Centres Apply on the form's outer Width using integer division: Width 295 and button
            // width 64 give x = 147 - 32 = 115, while y and size stay the same.
            this.btn_Apply.SetBounds(this.Width / 2 - this.btn_Apply.Width / 2, this.btn_Apply.Location.Y, this.btn_Apply.Width, this.btn_Apply.Height);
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
        /// Top-docked controls stack in reverse of the order they are added, so lbmsg sits at the
        /// top, then lbTotalShare, then groupControl1, matching their set y positions of 0, 40 and
        /// 56.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbmsg = new System.Windows.Forms.Label();
            this.btn_Apply = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lbTotalShare = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rdQuanlity = new System.Windows.Forms.RadioButton();
            this.rdAmount = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbmsg
            // 
            this.lbmsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbmsg.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbmsg.Location = new System.Drawing.Point(0, 0);
            this.lbmsg.Name = "lbmsg";
            this.lbmsg.Size = new System.Drawing.Size(279, 40);
            this.lbmsg.TabIndex = 0;
            this.lbmsg.Text = "Do you want edit or chose to share cost ?";
            this.lbmsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Apply
            // 
            this.btn_Apply.Location = new System.Drawing.Point(45, 112);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(64, 21);
            this.btn_Apply.TabIndex = 3;
            this.btn_Apply.Text = "Chose";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(172, 112);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(64, 21);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "Edit";
            // 
            // lbTotalShare
            // 
            this.lbTotalShare.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTotalShare.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalShare.Location = new System.Drawing.Point(0, 40);
            this.lbTotalShare.Name = "lbTotalShare";
            this.lbTotalShare.Size = new System.Drawing.Size(279, 16);
            this.lbTotalShare.TabIndex = 5;
            this.lbTotalShare.Text = "Total: 0";
            this.lbTotalShare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.rdQuanlity);
            this.groupControl1.Controls.Add(this.rdAmount);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 56);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(279, 48);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Allocate option";
            // 
            // rdQuanlity
            // 
            this.rdQuanlity.AutoSize = true;
            this.rdQuanlity.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdQuanlity.Location = new System.Drawing.Point(180, 24);
            this.rdQuanlity.Name = "rdQuanlity";
            this.rdQuanlity.Size = new System.Drawing.Size(77, 18);
            this.rdQuanlity.TabIndex = 2;
            this.rdQuanlity.TabStop = true;
            this.rdQuanlity.Text = "Quanlity";
            this.rdQuanlity.UseVisualStyleBackColor = true;
            // 
            // rdAmount
            // 
            this.rdAmount.AutoSize = true;
            this.rdAmount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdAmount.Location = new System.Drawing.Point(39, 24);
            this.rdAmount.Name = "rdAmount";
            this.rdAmount.Size = new System.Drawing.Size(73, 18);
            this.rdAmount.TabIndex = 1;
            this.rdAmount.TabStop = true;
            this.rdAmount.Text = "Amount";
            this.rdAmount.UseVisualStyleBackColor = true;
            // 
            // frmChoseTranfer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(279, 149);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lbTotalShare);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.lbmsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChoseTranfer";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
