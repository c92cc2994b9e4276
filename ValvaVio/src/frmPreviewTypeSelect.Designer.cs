using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValvaVio
{
    partial class frmPreviewTypeSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbt_A4 = new System.Windows.Forms.RadioButton();
            this.rbt_A5 = new System.Windows.Forms.RadioButton();
            this.btn_Apply = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // rbt_A4
            // 
            this.rbt_A4.BackColor = System.Drawing.Color.Transparent;
            this.rbt_A4.BackgroundImage = global::ValvaVio.Properties.Resources.print_all;
            this.rbt_A4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbt_A4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbt_A4.Location = new System.Drawing.Point(25, 21);
            this.rbt_A4.Name = "rbt_A4";
            this.rbt_A4.Size = new System.Drawing.Size(75, 119);
            this.rbt_A4.TabIndex = 0;
            this.rbt_A4.TabStop = true;
            this.rbt_A4.UseVisualStyleBackColor = false;
            // 
            // rbt_A5
            // 
            this.rbt_A5.BackgroundImage = global::ValvaVio.Properties.Resources.print_half;
            this.rbt_A5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rbt_A5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbt_A5.Location = new System.Drawing.Point(116, 21);
            this.rbt_A5.Name = "rbt_A5";
            this.rbt_A5.Size = new System.Drawing.Size(75, 119);
            this.rbt_A5.TabIndex = 1;
            this.rbt_A5.TabStop = true;
            this.rbt_A5.UseVisualStyleBackColor = true;
            // 
            // btn_Apply
            // 
            this.btn_Apply.Location = new System.Drawing.Point(25, 146);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(75, 23);
            this.btn_Apply.TabIndex = 2;
            this.btn_Apply.Text = "설정";
            this.btn_Apply.Click += new System.EventHandler(this.btn_Event_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(116, 146);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "닫기";
            // 
            // panelControl2
            // 
            this.panelControl2.ContentImage = global::ValvaVio.Properties.Resources.print_half;
            this.panelControl2.Location = new System.Drawing.Point(117, 21);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(74, 100);
            this.panelControl2.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.ContentImage = global::ValvaVio.Properties.Resources.print_all;
            this.panelControl1.Location = new System.Drawing.Point(26, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(74, 100);
            this.panelControl1.TabIndex = 4;
            // 
            // frmPreviewTypeSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(217, 199);
            this.Controls.Add(this.rbt_A5);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.rbt_A4);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPreviewTypeSelect";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmPreviewTypeSelect";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RadioButton rbt_A4;
        private RadioButton rbt_A5;
        private DevExpress.XtraEditors.SimpleButton btn_Apply;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
