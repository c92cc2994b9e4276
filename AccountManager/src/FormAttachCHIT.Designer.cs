namespace AccountManager
{
	partial class FormAttachCHIT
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAttachCHIT));
			this.plTop = new DevExpress.XtraEditors.PanelControl();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblFileName = new System.Windows.Forms.Label();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
			this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
			this.ptbAttach = new System.Windows.Forms.PictureBox();
			this.cbbFilesName = new DevExpress.XtraEditors.LookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.plTop)).BeginInit();
			this.plTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
			this.splMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ptbAttach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbFilesName.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// plTop
			// 
			this.plTop.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("plTop.Appearance.Font")));
			this.plTop.Appearance.Options.UseFont = true;
			this.plTop.Controls.Add(this.cbbFilesName);
			this.plTop.Controls.Add(this.textBox1);
			this.plTop.Controls.Add(this.label2);
			this.plTop.Controls.Add(this.label1);
			this.plTop.Controls.Add(this.lblFileName);
			this.plTop.Controls.Add(this.btnSave);
			this.plTop.Controls.Add(this.btnRemove);
			this.plTop.Controls.Add(this.btnAdd);
			this.plTop.Controls.Add(this.btnUpload);
			resources.ApplyResources(this.plTop, "plTop");
			this.plTop.Name = "plTop";
			// 
			// textBox1
			// 
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.Name = "textBox1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// lblFileName
			// 
			resources.ApplyResources(this.lblFileName, "lblFileName");
			this.lblFileName.Name = "lblFileName";
			// 
			// btnSave
			// 
			this.btnSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSave.Appearance.Font")));
			this.btnSave.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.Name = "btnSave";
			// 
			// btnRemove
			// 
			this.btnRemove.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnRemove.Appearance.Font")));
			this.btnRemove.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.btnRemove, "btnRemove");
			this.btnRemove.Name = "btnRemove";
			// 
			// btnAdd
			// 
			this.btnAdd.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAdd.Appearance.Font")));
			this.btnAdd.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.btnAdd, "btnAdd");
			this.btnAdd.Name = "btnAdd";
			// 
			// btnUpload
			// 
			this.btnUpload.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnUpload.Appearance.Font")));
			this.btnUpload.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.btnUpload, "btnUpload");
			this.btnUpload.Name = "btnUpload";
			// 
			// splMain
			// 
			resources.ApplyResources(this.splMain, "splMain");
			this.splMain.Horizontal = false;
			this.splMain.Name = "splMain";
			this.splMain.Panel1.Controls.Add(this.plTop);
			this.splMain.Panel2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.Appearance.Font")));
			this.splMain.Panel2.Appearance.Options.UseFont = true;
			this.splMain.Panel2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Panel2.AppearanceCaption.Font")));
			this.splMain.Panel2.AppearanceCaption.Options.UseFont = true;
			this.splMain.Panel2.Controls.Add(this.ptbAttach);
			this.splMain.SplitterPosition = 117;
			// 
			// ptbAttach
			// 
			resources.ApplyResources(this.ptbAttach, "ptbAttach");
			this.ptbAttach.Name = "ptbAttach";
			this.ptbAttach.TabStop = false;
			// 
			// cbbFilesName
			// 
			resources.ApplyResources(this.cbbFilesName, "cbbFilesName");
			this.cbbFilesName.Name = "cbbFilesName";
			this.cbbFilesName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.Appearance.Font")));
			this.cbbFilesName.Properties.Appearance.Options.UseFont = true;
			this.cbbFilesName.Properties.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.AppearanceDisabled.Font")));
			this.cbbFilesName.Properties.AppearanceDisabled.Options.UseFont = true;
			this.cbbFilesName.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.AppearanceDropDown.Font")));
			this.cbbFilesName.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cbbFilesName.Properties.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.AppearanceDropDownHeader.Font")));
			this.cbbFilesName.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.cbbFilesName.Properties.AppearanceFocused.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.AppearanceFocused.Font")));
			this.cbbFilesName.Properties.AppearanceFocused.Options.UseFont = true;
			this.cbbFilesName.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lookUpEditChitType.Properties.AppearanceReadOnly.Font")));
			this.cbbFilesName.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.cbbFilesName.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cbbFilesName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbFilesName.Properties.NullText = resources.GetString("lookUpEditChitType.Properties.NullText");
			this.cbbFilesName.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cbbFilesName.Properties.ValidateOnEnterKey = true;
			// 
			// FormAttachCHIT
			// 
			this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("FormAttachCHIT.Appearance.Font")));
			this.Appearance.Options.UseFont = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splMain);
			this.DoubleBuffered = true;
			this.KeyPreview = true;
			this.Name = "FormAttachCHIT";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.plTop)).EndInit();
			this.plTop.ResumeLayout(false);
			this.plTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
			this.splMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ptbAttach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbFilesName.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl plTop;
		private DevExpress.XtraEditors.SimpleButton btnUpload;
		private DevExpress.XtraEditors.SplitContainerControl splMain;
		private System.Windows.Forms.Label lblFileName;
		private System.Windows.Forms.PictureBox ptbAttach;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnRemove;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraEditors.LookUpEdit cbbFilesName;
	}
}
