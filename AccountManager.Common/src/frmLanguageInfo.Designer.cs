namespace AccountManager
{
    partial class frmLanguageInfo
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLanguageInfo));
            this.ucGridNavBar1 = new Language.ucGridNavBar();
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.plBody = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_OptionEntry = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_TestServer = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.checkedit_showEmptyLanguage = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
            this.txt_Thai = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Thai = new System.Windows.Forms.Label();
            this.txt_Comment = new DevExpress.XtraEditors.MemoEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.simpleButton_Synchronization = new DevExpress.XtraEditors.SimpleButton();
            this.txt_China = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Japan = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Viet = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Eng = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Korea = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.simplebuttion_Accept = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Key = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Order = new System.Windows.Forms.Label();
            this.lbl_Viet = new System.Windows.Forms.Label();
            this.lbl_Eng = new System.Windows.Forms.Label();
            this.lbl_Japan = new System.Windows.Forms.Label();
            this.lbl_China = new System.Windows.Forms.Label();
            this.lbl_Korea = new System.Windows.Forms.Label();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
            this.splBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).BeginInit();
            this.plBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_OptionEntry)).BeginInit();
            this.gbox_OptionEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedit_showEmptyLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).BeginInit();
            this.gbox_MustEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Thai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Comment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_China.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Japan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Viet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Korea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Key.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.SuspendLayout();
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(250, 562);
            this.ucGridNavBar1.TabIndex = 0;
            // 
            // splBody
            // 
            this.splBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splBody.Horizontal = false;
            this.splBody.Location = new System.Drawing.Point(250, 0);
            this.splBody.Name = "splBody";
            this.splBody.Panel1.Controls.Add(this.plBody);
            this.splBody.Panel1.Text = "Panel1";
            this.splBody.Panel2.Controls.Add(this.gridControl);
            this.splBody.Panel2.Text = "Panel2";
            this.splBody.Size = new System.Drawing.Size(758, 562);
            this.splBody.SplitterPosition = 384;
            this.splBody.TabIndex = 3;
            this.splBody.Text = "splitContainerControl2";
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.panelControl2);
            this.plBody.Controls.Add(this.panelControl1);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.Location = new System.Drawing.Point(0, 0);
            this.plBody.Name = "plBody";
            this.plBody.Size = new System.Drawing.Size(758, 384);
            this.plBody.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Controls.Add(this.gbox_OptionEntry);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(544, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(212, 380);
            this.panelControl2.TabIndex = 5;
            // 
            // gbox_OptionEntry
            // 
            this.gbox_OptionEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_OptionEntry.Appearance.Options.UseFont = true;
            this.gbox_OptionEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_OptionEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_OptionEntry.Controls.Add(this.simpleButton_TestServer);
            this.gbox_OptionEntry.Controls.Add(this.label1);
            this.gbox_OptionEntry.Controls.Add(this.checkedit_showEmptyLanguage);
            this.gbox_OptionEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_OptionEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_OptionEntry.Name = "gbox_OptionEntry";
            this.gbox_OptionEntry.Size = new System.Drawing.Size(208, 376);
            this.gbox_OptionEntry.TabIndex = 3;
            this.gbox_OptionEntry.Text = "부가입력";
            // 
            // simpleButton_TestServer
            // 
            this.simpleButton_TestServer.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_TestServer.Appearance.Options.UseFont = true;
            this.simpleButton_TestServer.Enabled = false;
            this.simpleButton_TestServer.Location = new System.Drawing.Point(12, 57);
            this.simpleButton_TestServer.Name = "simpleButton_TestServer";
            this.simpleButton_TestServer.Size = new System.Drawing.Size(220, 22);
            this.simpleButton_TestServer.TabIndex = 68;
            this.simpleButton_TestServer.Text = "server";
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(3, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 14);
            this.label1.TabIndex = 59;
            this.label1.Text = "문장이 길어 Enter기능을 이용하시려면 아래 문자를 넣어 주세요";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkedit_showEmptyLanguage
            // 
            this.checkedit_showEmptyLanguage.Location = new System.Drawing.Point(10, 30);
            this.checkedit_showEmptyLanguage.Name = "checkedit_showEmptyLanguage";
            this.checkedit_showEmptyLanguage.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.checkedit_showEmptyLanguage.Properties.Appearance.Options.UseFont = true;
            this.checkedit_showEmptyLanguage.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.checkedit_showEmptyLanguage.Properties.AppearanceDisabled.Options.UseFont = true;
            this.checkedit_showEmptyLanguage.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.checkedit_showEmptyLanguage.Properties.AppearanceFocused.Options.UseFont = true;
            this.checkedit_showEmptyLanguage.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.checkedit_showEmptyLanguage.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.checkedit_showEmptyLanguage.Properties.Caption = "비어 있는 언어 보여주기[한글, 영어, 베트남어]";
            this.checkedit_showEmptyLanguage.Size = new System.Drawing.Size(336, 19);
            this.checkedit_showEmptyLanguage.TabIndex = 7;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.gbox_MustEntry);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(542, 380);
            this.panelControl1.TabIndex = 5;
            // 
            // gbox_MustEntry
            // 
            this.gbox_MustEntry.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.Appearance.Options.UseFont = true;
            this.gbox_MustEntry.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gbox_MustEntry.AppearanceCaption.Options.UseFont = true;
            this.gbox_MustEntry.Controls.Add(this.txt_Thai);
            this.gbox_MustEntry.Controls.Add(this.lbl_Thai);
            this.gbox_MustEntry.Controls.Add(this.txt_Comment);
            this.gbox_MustEntry.Controls.Add(this.label2);
            this.gbox_MustEntry.Controls.Add(this.simpleButton_Synchronization);
            this.gbox_MustEntry.Controls.Add(this.txt_China);
            this.gbox_MustEntry.Controls.Add(this.txt_Japan);
            this.gbox_MustEntry.Controls.Add(this.txt_Viet);
            this.gbox_MustEntry.Controls.Add(this.txt_Eng);
            this.gbox_MustEntry.Controls.Add(this.txt_Korea);
            this.gbox_MustEntry.Controls.Add(this.simpleButton_Refresh);
            this.gbox_MustEntry.Controls.Add(this.simplebuttion_Accept);
            this.gbox_MustEntry.Controls.Add(this.txt_Key);
            this.gbox_MustEntry.Controls.Add(this.lbl_Order);
            this.gbox_MustEntry.Controls.Add(this.lbl_Viet);
            this.gbox_MustEntry.Controls.Add(this.lbl_Eng);
            this.gbox_MustEntry.Controls.Add(this.lbl_Japan);
            this.gbox_MustEntry.Controls.Add(this.lbl_China);
            this.gbox_MustEntry.Controls.Add(this.lbl_Korea);
            this.gbox_MustEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_MustEntry.Location = new System.Drawing.Point(2, 2);
            this.gbox_MustEntry.Name = "gbox_MustEntry";
            this.gbox_MustEntry.Size = new System.Drawing.Size(538, 376);
            this.gbox_MustEntry.TabIndex = 1;
            this.gbox_MustEntry.Text = "필수입력";
            // 
            // txt_Thai
            // 
            this.txt_Thai.Location = new System.Drawing.Point(135, 234);
            this.txt_Thai.Name = "txt_Thai";
            this.txt_Thai.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Thai.Properties.Appearance.Options.UseFont = true;
            this.txt_Thai.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Thai.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Thai.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Thai.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Thai.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Thai.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Thai.Properties.MaxLength = 1000;
            this.txt_Thai.Size = new System.Drawing.Size(400, 44);
            this.txt_Thai.TabIndex = 71;
            // 
            // lbl_Thai
            // 
            this.lbl_Thai.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Thai.Location = new System.Drawing.Point(9, 238);
            this.lbl_Thai.Name = "lbl_Thai";
            this.lbl_Thai.Size = new System.Drawing.Size(120, 14);
            this.lbl_Thai.TabIndex = 70;
            this.lbl_Thai.Text = "태국어";
            this.lbl_Thai.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Comment
            // 
            this.txt_Comment.Location = new System.Drawing.Point(135, 326);
            this.txt_Comment.Name = "txt_Comment";
            this.txt_Comment.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Comment.Properties.Appearance.Options.UseFont = true;
            this.txt_Comment.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Comment.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Comment.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Comment.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Comment.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Comment.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Comment.Properties.MaxLength = 1000;
            this.txt_Comment.Size = new System.Drawing.Size(400, 44);
            this.txt_Comment.TabIndex = 69;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(9, 330);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 14);
            this.label2.TabIndex = 68;
            this.label2.Text = "Comment";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // simpleButton_Synchronization
            // 
            this.simpleButton_Synchronization.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_Synchronization.Appearance.Options.UseFont = true;
            this.simpleButton_Synchronization.Location = new System.Drawing.Point(223, 0);
            this.simpleButton_Synchronization.Name = "simpleButton_Synchronization";
            this.simpleButton_Synchronization.Size = new System.Drawing.Size(100, 22);
            this.simpleButton_Synchronization.TabIndex = 67;
            this.simpleButton_Synchronization.Text = "Synchronization";
            this.simpleButton_Synchronization.Visible = false;
            // 
            // txt_China
            // 
            this.txt_China.Location = new System.Drawing.Point(135, 280);
            this.txt_China.Name = "txt_China";
            this.txt_China.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_China.Properties.Appearance.Options.UseFont = true;
            this.txt_China.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_China.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_China.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_China.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_China.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_China.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_China.Properties.MaxLength = 1000;
            this.txt_China.Size = new System.Drawing.Size(400, 44);
            this.txt_China.TabIndex = 66;
            // 
            // txt_Japan
            // 
            this.txt_Japan.Location = new System.Drawing.Point(135, 188);
            this.txt_Japan.Name = "txt_Japan";
            this.txt_Japan.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Japan.Properties.Appearance.Options.UseFont = true;
            this.txt_Japan.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Japan.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Japan.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Japan.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Japan.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Japan.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Japan.Properties.MaxLength = 1000;
            this.txt_Japan.Size = new System.Drawing.Size(400, 44);
            this.txt_Japan.TabIndex = 65;
            // 
            // txt_Viet
            // 
            this.txt_Viet.Location = new System.Drawing.Point(135, 142);
            this.txt_Viet.Name = "txt_Viet";
            this.txt_Viet.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.Appearance.Options.UseFont = true;
            this.txt_Viet.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Viet.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Viet.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Viet.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Viet.Properties.MaxLength = 1000;
            this.txt_Viet.Size = new System.Drawing.Size(400, 44);
            this.txt_Viet.TabIndex = 64;
            // 
            // txt_Eng
            // 
            this.txt_Eng.Location = new System.Drawing.Point(135, 97);
            this.txt_Eng.Name = "txt_Eng";
            this.txt_Eng.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.Appearance.Options.UseFont = true;
            this.txt_Eng.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Eng.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Eng.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Eng.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Eng.Properties.MaxLength = 1000;
            this.txt_Eng.Size = new System.Drawing.Size(400, 44);
            this.txt_Eng.TabIndex = 63;
            // 
            // txt_Korea
            // 
            this.txt_Korea.Location = new System.Drawing.Point(135, 52);
            this.txt_Korea.Name = "txt_Korea";
            this.txt_Korea.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.Appearance.Options.UseFont = true;
            this.txt_Korea.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Korea.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Korea.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Korea.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Korea.Properties.MaxLength = 1000;
            this.txt_Korea.Size = new System.Drawing.Size(400, 44);
            this.txt_Korea.TabIndex = 62;
            // 
            // simpleButton_Refresh
            // 
            this.simpleButton_Refresh.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simpleButton_Refresh.Appearance.Options.UseFont = true;
            this.simpleButton_Refresh.Location = new System.Drawing.Point(329, 0);
            this.simpleButton_Refresh.Name = "simpleButton_Refresh";
            this.simpleButton_Refresh.Size = new System.Drawing.Size(100, 22);
            this.simpleButton_Refresh.TabIndex = 60;
            this.simpleButton_Refresh.Text = "새로고침";
            // 
            // simplebuttion_Accept
            // 
            this.simplebuttion_Accept.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.simplebuttion_Accept.Appearance.Options.UseFont = true;
            this.simplebuttion_Accept.Location = new System.Drawing.Point(435, 0);
            this.simplebuttion_Accept.Name = "simplebuttion_Accept";
            this.simplebuttion_Accept.Size = new System.Drawing.Size(100, 22);
            this.simplebuttion_Accept.TabIndex = 8;
            this.simplebuttion_Accept.Text = "Accept";
            // 
            // txt_Key
            // 
            this.txt_Key.Location = new System.Drawing.Point(135, 29);
            this.txt_Key.Name = "txt_Key";
            this.txt_Key.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Key.Properties.Appearance.Options.UseFont = true;
            this.txt_Key.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Key.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt_Key.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Key.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_Key.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txt_Key.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt_Key.Properties.MaxLength = 100;
            this.txt_Key.Size = new System.Drawing.Size(400, 20);
            this.txt_Key.TabIndex = 2;
            // 
            // lbl_Order
            // 
            this.lbl_Order.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Order.Location = new System.Drawing.Point(9, 33);
            this.lbl_Order.Name = "lbl_Order";
            this.lbl_Order.Size = new System.Drawing.Size(120, 14);
            this.lbl_Order.TabIndex = 58;
            this.lbl_Order.Text = "Key Value";
            this.lbl_Order.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Viet
            // 
            this.lbl_Viet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Viet.Location = new System.Drawing.Point(9, 146);
            this.lbl_Viet.Name = "lbl_Viet";
            this.lbl_Viet.Size = new System.Drawing.Size(120, 14);
            this.lbl_Viet.TabIndex = 59;
            this.lbl_Viet.Text = "베트남어";
            this.lbl_Viet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Eng
            // 
            this.lbl_Eng.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Eng.Location = new System.Drawing.Point(9, 101);
            this.lbl_Eng.Name = "lbl_Eng";
            this.lbl_Eng.Size = new System.Drawing.Size(120, 14);
            this.lbl_Eng.TabIndex = 58;
            this.lbl_Eng.Text = "영어";
            this.lbl_Eng.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Japan
            // 
            this.lbl_Japan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Japan.Location = new System.Drawing.Point(9, 192);
            this.lbl_Japan.Name = "lbl_Japan";
            this.lbl_Japan.Size = new System.Drawing.Size(120, 14);
            this.lbl_Japan.TabIndex = 57;
            this.lbl_Japan.Text = "일본어";
            this.lbl_Japan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_China
            // 
            this.lbl_China.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_China.Location = new System.Drawing.Point(9, 284);
            this.lbl_China.Name = "lbl_China";
            this.lbl_China.Size = new System.Drawing.Size(120, 14);
            this.lbl_China.TabIndex = 56;
            this.lbl_China.Text = "중국어";
            this.lbl_China.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Korea
            // 
            this.lbl_Korea.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Korea.Location = new System.Drawing.Point(9, 56);
            this.lbl_Korea.Name = "lbl_Korea";
            this.lbl_Korea.Size = new System.Drawing.Size(120, 14);
            this.lbl_Korea.TabIndex = 55;
            this.lbl_Korea.Text = "한국어";
            this.lbl_Korea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(758, 173);
            this.gridControl.TabIndex = 10;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // frmLanguageInfo
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.splBody);
            this.Controls.Add(this.ucGridNavBar1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmLanguageInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.splBody)).EndInit();
            this.splBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plBody)).EndInit();
            this.plBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_OptionEntry)).EndInit();
            this.gbox_OptionEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedit_showEmptyLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbox_MustEntry)).EndInit();
            this.gbox_MustEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Thai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Comment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_China.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Japan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Viet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Eng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Korea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Key.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Language.ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl plBody;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl gbox_OptionEntry;
        private DevExpress.XtraEditors.CheckEdit checkedit_showEmptyLanguage;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gbox_MustEntry;
        private DevExpress.XtraEditors.SimpleButton simplebuttion_Accept;
        private DevExpress.XtraEditors.TextEdit txt_Key;
        private System.Windows.Forms.Label lbl_Order;
        private System.Windows.Forms.Label lbl_Viet;
        private System.Windows.Forms.Label lbl_Eng;
        private System.Windows.Forms.Label lbl_Japan;
        private System.Windows.Forms.Label lbl_China;
        private System.Windows.Forms.Label lbl_Korea;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Refresh;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.MemoEdit txt_China;
        private DevExpress.XtraEditors.MemoEdit txt_Japan;
        private DevExpress.XtraEditors.MemoEdit txt_Viet;
        private DevExpress.XtraEditors.MemoEdit txt_Eng;
        private DevExpress.XtraEditors.MemoEdit txt_Korea;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Synchronization;
        private DevExpress.XtraEditors.MemoEdit txt_Comment;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.MemoEdit txt_Thai;
        private System.Windows.Forms.Label lbl_Thai;
        private DevExpress.XtraEditors.SimpleButton simpleButton_TestServer;
    }
}
