namespace AccountManager.BillsReport
{
    partial class SizeEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.title = new System.Windows.Forms.Label();
            this.grLocation = new DevExpress.XtraEditors.GroupControl();
            this.upStep = new System.Windows.Forms.DomainUpDown();
            this.lbLeft = new System.Windows.Forms.Label();
            this.lbTop = new System.Windows.Forms.Label();
            this.btnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.grSize = new DevExpress.XtraEditors.GroupControl();
            this.txtHeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtWidth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grStyle = new DevExpress.XtraEditors.GroupControl();
            this.isVisible = new System.Windows.Forms.CheckBox();
            this.isItalic = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.isBold = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grLocation)).BeginInit();
            this.grLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grSize)).BeginInit();
            this.grSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grStyle)).BeginInit();
            this.grStyle.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.title.Dock = System.Windows.Forms.DockStyle.Top;
            this.title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title.Location = new System.Drawing.Point(0, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(165, 23);
            this.title.TabIndex = 1;
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grLocation
            // 
            this.grLocation.Controls.Add(this.upStep);
            this.grLocation.Controls.Add(this.lbLeft);
            this.grLocation.Controls.Add(this.lbTop);
            this.grLocation.Controls.Add(this.btnLeft);
            this.grLocation.Controls.Add(this.btnRight);
            this.grLocation.Controls.Add(this.btnDown);
            this.grLocation.Controls.Add(this.btnUp);
            this.grLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.grLocation.Location = new System.Drawing.Point(0, 23);
            this.grLocation.Name = "grLocation";
            this.grLocation.Size = new System.Drawing.Size(165, 130);
            this.grLocation.TabIndex = 2;
            this.grLocation.Text = "Location";
            // 
            // upStep
            // 
            this.upStep.Location = new System.Drawing.Point(61, 60);
            this.upStep.Name = "upStep";
            this.upStep.Size = new System.Drawing.Size(35, 20);
            this.upStep.TabIndex = 2;
            // 
            // lbLeft
            // 
            this.lbLeft.Location = new System.Drawing.Point(22, 24);
            this.lbLeft.Name = "lbLeft";
            this.lbLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbLeft.Size = new System.Drawing.Size(41, 23);
            this.lbLeft.TabIndex = 1;
            this.lbLeft.Text = "0";
            this.lbLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTop
            // 
            this.lbTop.Location = new System.Drawing.Point(108, 24);
            this.lbTop.Name = "lbTop";
            this.lbTop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTop.Size = new System.Drawing.Size(35, 23);
            this.lbTop.TabIndex = 1;
            this.lbTop.Text = "0";
            this.lbTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(34, 57);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(21, 27);
            this.btnLeft.TabIndex = 0;
            this.btnLeft.Text = "<";
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(101, 57);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(21, 27);
            this.btnRight.TabIndex = 0;
            this.btnRight.Text = ">";
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(69, 92);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(21, 27);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "-";
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(69, 24);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(21, 27);
            this.btnUp.TabIndex = 0;
            this.btnUp.Text = "+";
            // 
            // grSize
            // 
            this.grSize.Controls.Add(this.txtHeight);
            this.grSize.Controls.Add(this.labelControl2);
            this.grSize.Controls.Add(this.txtWidth);
            this.grSize.Controls.Add(this.labelControl1);
            this.grSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.grSize.Location = new System.Drawing.Point(0, 153);
            this.grSize.Name = "grSize";
            this.grSize.Size = new System.Drawing.Size(165, 90);
            this.grSize.TabIndex = 3;
            this.grSize.Text = "Size";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(43, 61);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHeight.Properties.Mask.EditMask = "\\d{1,}";
            this.txtHeight.Properties.Mask.IgnoreMaskBlank = false;
            this.txtHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtHeight.Properties.Mask.SaveLiteral = false;
            this.txtHeight.Properties.Mask.ShowPlaceHolders = false;
            this.txtHeight.Properties.MaxLength = 4;
            this.txtHeight.Size = new System.Drawing.Size(80, 20);
            this.txtHeight.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Height:";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(43, 35);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWidth.Properties.Mask.EditMask = "\\d{1,}";
            this.txtWidth.Properties.Mask.IgnoreMaskBlank = false;
            this.txtWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWidth.Properties.Mask.SaveLiteral = false;
            this.txtWidth.Properties.Mask.ShowPlaceHolders = false;
            this.txtWidth.Properties.MaxLength = 4;
            this.txtWidth.Size = new System.Drawing.Size(80, 20);
            this.txtWidth.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Width:";
            // 
            // grStyle
            // 
            this.grStyle.Controls.Add(this.isVisible);
            this.grStyle.Controls.Add(this.isItalic);
            this.grStyle.Controls.Add(this.label2);
            this.grStyle.Controls.Add(this.isBold);
            this.grStyle.Controls.Add(this.label1);
            this.grStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.grStyle.Location = new System.Drawing.Point(0, 243);
            this.grStyle.Name = "grStyle";
            this.grStyle.Size = new System.Drawing.Size(165, 102);
            this.grStyle.TabIndex = 5;
            this.grStyle.Text = "Style";
            this.grStyle.Visible = false;
            // 
            // isVisible
            // 
            this.isVisible.AutoSize = true;
            this.isVisible.Location = new System.Drawing.Point(45, 77);
            this.isVisible.Name = "isVisible";
            this.isVisible.Size = new System.Drawing.Size(15, 14);
            this.isVisible.TabIndex = 1;
            this.isVisible.UseVisualStyleBackColor = true;
            // 
            // isItalic
            // 
            this.isItalic.AutoSize = true;
            this.isItalic.Location = new System.Drawing.Point(45, 53);
            this.isItalic.Name = "isItalic";
            this.isItalic.Size = new System.Drawing.Size(15, 14);
            this.isItalic.TabIndex = 1;
            this.isItalic.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Italic";
            // 
            // isBold
            // 
            this.isBold.AutoSize = true;
            this.isBold.Location = new System.Drawing.Point(45, 29);
            this.isBold.Name = "isBold";
            this.isBold.Size = new System.Drawing.Size(15, 14);
            this.isBold.TabIndex = 1;
            this.isBold.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bold";
            // 
            // SizeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grStyle);
            this.Controls.Add(this.grSize);
            this.Controls.Add(this.grLocation);
            this.Controls.Add(this.title);
            this.Name = "SizeEdit";
            this.Size = new System.Drawing.Size(165, 408);
            ((System.ComponentModel.ISupportInitialize)(this.grLocation)).EndInit();
            this.grLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grSize)).EndInit();
            this.grSize.ResumeLayout(false);
            this.grSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grStyle)).EndInit();
            this.grStyle.ResumeLayout(false);
            this.grStyle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label title;
        private DevExpress.XtraEditors.GroupControl grLocation;
        private DevExpress.XtraEditors.GroupControl grSize;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtHeight;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtWidth;
        private System.Windows.Forms.Label lbTop;
        private System.Windows.Forms.Label lbLeft;
        private DevExpress.XtraEditors.GroupControl grStyle;
        private System.Windows.Forms.CheckBox isBold;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox isItalic;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox isVisible;
        private System.Windows.Forms.DomainUpDown upStep;
    }
}
