namespace AccountManager
{
    partial class frmUserInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ucGridNavBar1 = new ucGridNavBar();
            this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
            this.pl_Body = new DevExpress.XtraEditors.PanelControl();
            this.gbox_MustEntry = new DevExpress.XtraEditors.GroupControl();
            this.lbl_UserID = new System.Windows.Forms.Label();
            this.txt_UserID = new DevExpress.XtraEditors.TextEdit();
            this.lbl_UserNM = new System.Windows.Forms.Label();
            this.txt_UserNM = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.txt_Password = new DevExpress.XtraEditors.TextEdit();
            this.lbl_UserLV = new System.Windows.Forms.Label();
            this.lookUpEdit_UserLV = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Department = new System.Windows.Forms.Label();
            this.lookUpEdit_Department = new DevExpress.XtraEditors.LookUpEdit();
            this.chk_CanLock = new DevExpress.XtraEditors.CheckEdit();
            this.chk_NotDelete = new DevExpress.XtraEditors.CheckEdit();
            this.gbox_AccessMenu = new DevExpress.XtraEditors.GroupControl();
            this.checkedListBoxControl_Menu = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.SuspendLayout();
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGridNavBar1.Location = new System.Drawing.Point(0, 0);
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            this.ucGridNavBar1.Size = new System.Drawing.Size(250, 639);
            this.ucGridNavBar1.TabIndex = 0;
            // 
            // splBody
            // 
            this.splBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splBody.Horizontal = false;
            this.splBody.Location = new System.Drawing.Point(250, 0);
            this.splBody.Name = "splBody";
            this.splBody.Panel1.Controls.Add(this.pl_Body);
            this.splBody.Panel2.Controls.Add(this.gridControl);
            this.splBody.Size = new System.Drawing.Size(902, 639);
            this.splBody.SplitterPosition = 230;
            this.splBody.TabIndex = 1;
            // 
            // pl_Body
            // 
            this.pl_Body.Controls.Add(this.gbox_AccessMenu);
            this.pl_Body.Controls.Add(this.gbox_MustEntry);
            this.pl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_Body.Name = "pl_Body";
            // 
            // gbox_MustEntry
            // 
            this.gbox_MustEntry.Controls.Add(this.lbl_UserID);
            this.gbox_MustEntry.Controls.Add(this.txt_UserID);
            this.gbox_MustEntry.Controls.Add(this.lbl_UserNM);
            this.gbox_MustEntry.Controls.Add(this.txt_UserNM);
            this.gbox_MustEntry.Controls.Add(this.lbl_Password);
            this.gbox_MustEntry.Controls.Add(this.txt_Password);
            this.gbox_MustEntry.Controls.Add(this.lbl_UserLV);
            this.gbox_MustEntry.Controls.Add(this.lookUpEdit_UserLV);
            this.gbox_MustEntry.Controls.Add(this.lbl_Department);
            this.gbox_MustEntry.Controls.Add(this.lookUpEdit_Department);
            this.gbox_MustEntry.Controls.Add(this.chk_CanLock);
            this.gbox_MustEntry.Controls.Add(this.chk_NotDelete);
            this.gbox_MustEntry.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbox_MustEntry.Name = "gbox_MustEntry";
            this.gbox_MustEntry.Size = new System.Drawing.Size(420, 226);
            this.gbox_MustEntry.TabIndex = 1;
            this.gbox_MustEntry.Text = "필수입력";
            this.lbl_UserID.Location = new System.Drawing.Point(10, 30);
            this.lbl_UserID.Size = new System.Drawing.Size(140, 20);
            this.txt_UserID.Location = new System.Drawing.Point(154, 28);
            this.txt_UserID.Name = "txt_UserID";
            this.txt_UserID.Size = new System.Drawing.Size(250, 20);
            this.txt_UserID.TabIndex = 2;
            this.lbl_UserNM.Location = new System.Drawing.Point(10, 56);
            this.lbl_UserNM.Size = new System.Drawing.Size(140, 20);
            this.txt_UserNM.Location = new System.Drawing.Point(154, 54);
            this.txt_UserNM.Name = "txt_UserNM";
            this.txt_UserNM.Size = new System.Drawing.Size(250, 20);
            this.txt_UserNM.TabIndex = 3;
            this.lbl_Password.Location = new System.Drawing.Point(10, 82);
            this.lbl_Password.Size = new System.Drawing.Size(140, 20);
            this.txt_Password.Location = new System.Drawing.Point(154, 80);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Properties.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(250, 20);
            this.txt_Password.TabIndex = 4;
            this.lbl_UserLV.Location = new System.Drawing.Point(10, 108);
            this.lbl_UserLV.Size = new System.Drawing.Size(140, 20);
            this.lookUpEdit_UserLV.Location = new System.Drawing.Point(154, 106);
            this.lookUpEdit_UserLV.Name = "lookUpEdit_UserLV";
            this.lookUpEdit_UserLV.Size = new System.Drawing.Size(250, 20);
            this.lookUpEdit_UserLV.TabIndex = 5;
            this.lbl_Department.Location = new System.Drawing.Point(10, 134);
            this.lbl_Department.Size = new System.Drawing.Size(140, 20);
            this.lookUpEdit_Department.Location = new System.Drawing.Point(154, 132);
            this.lookUpEdit_Department.Name = "lookUpEdit_Department";
            this.lookUpEdit_Department.Size = new System.Drawing.Size(250, 20);
            this.lookUpEdit_Department.TabIndex = 6;
            this.chk_CanLock.Location = new System.Drawing.Point(152, 160);
            this.chk_CanLock.Name = "chk_CanLock";
            this.chk_CanLock.Size = new System.Drawing.Size(250, 19);
            this.chk_CanLock.TabIndex = 7;
            this.chk_NotDelete.Location = new System.Drawing.Point(152, 184);
            this.chk_NotDelete.Name = "chk_NotDelete";
            this.chk_NotDelete.Size = new System.Drawing.Size(250, 19);
            this.chk_NotDelete.TabIndex = 8;
            // 
            // gbox_AccessMenu
            // 
            this.gbox_AccessMenu.Controls.Add(this.checkedListBoxControl_Menu);
            this.gbox_AccessMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbox_AccessMenu.Name = "gbox_AccessMenu";
            this.gbox_AccessMenu.TabIndex = 9;
            this.checkedListBoxControl_Menu.CheckOnClick = true;
            this.checkedListBoxControl_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxControl_Menu.Name = "checkedListBoxControl_Menu";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.TabIndex = 10;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.GridControl = this.gridControl;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // frmUserInfo
            // 
            this.ClientSize = new System.Drawing.Size(1152, 639);
            this.Controls.Add(this.splBody);
            this.Controls.Add(this.ucGridNavBar1);
            this.KeyPreview = true;
            this.Name = "frmUserInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        #endregion

        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl pl_Body;
        private DevExpress.XtraEditors.GroupControl gbox_MustEntry;
        private System.Windows.Forms.Label lbl_UserID;
        private DevExpress.XtraEditors.TextEdit txt_UserID;
        private System.Windows.Forms.Label lbl_UserNM;
        private DevExpress.XtraEditors.TextEdit txt_UserNM;
        private System.Windows.Forms.Label lbl_Password;
        private DevExpress.XtraEditors.TextEdit txt_Password;
        private System.Windows.Forms.Label lbl_UserLV;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_UserLV;
        private System.Windows.Forms.Label lbl_Department;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Department;
        private DevExpress.XtraEditors.CheckEdit chk_CanLock;
        private DevExpress.XtraEditors.CheckEdit chk_NotDelete;
        private DevExpress.XtraEditors.GroupControl gbox_AccessMenu;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl_Menu;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
    }
}
