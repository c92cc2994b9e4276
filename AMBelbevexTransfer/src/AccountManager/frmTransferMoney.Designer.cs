namespace AccountManager
{
	partial class frmTransferMoney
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferMoney));
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.gC_TransferTo = new DevExpress.XtraEditors.GroupControl();
			this.txtBranch_Name = new DevExpress.XtraEditors.TextEdit();
			this.txtCUSTOMER_Address = new DevExpress.XtraEditors.TextEdit();
			this.lblBranch = new DevExpress.XtraEditors.LabelControl();
			this.lblCUSTOMER_Address = new DevExpress.XtraEditors.LabelControl();
			this.txtAccountNumber_To = new DevExpress.XtraEditors.TextEdit();
			this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
			this.cboxBankAccount_To = new DevExpress.XtraEditors.LookUpEdit();
			this.lb_AccountNumber_To = new DevExpress.XtraEditors.LabelControl();
			this.lb_BankNameTo = new DevExpress.XtraEditors.LabelControl();
			this.lb_CustomerName = new DevExpress.XtraEditors.LabelControl();
			this.gC_TransferFrom = new DevExpress.XtraEditors.GroupControl();
			this.lb_BankNameFrom = new DevExpress.XtraEditors.LabelControl();
			this.txtAccountNumber_From = new DevExpress.XtraEditors.TextEdit();
			this.lb_AccountNumber_From = new DevExpress.XtraEditors.LabelControl();
			this.cboxBankAccount_From = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gC_TransferDetail = new DevExpress.XtraEditors.GroupControl();
			this.txtRemark = new DevExpress.XtraEditors.TextEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.txtAmount = new DevExpress.XtraEditors.TextEdit();
			this.lblSUMMARY = new DevExpress.XtraEditors.LabelControl();
			this.lblAmount = new DevExpress.XtraEditors.LabelControl();
			this.lblWarning2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.gC_TransferTo)).BeginInit();
			this.gC_TransferTo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBranch_Name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCUSTOMER_Address.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber_To.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboxBankAccount_To.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gC_TransferFrom)).BeginInit();
			this.gC_TransferFrom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber_From.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboxBankAccount_From.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gC_TransferDetail)).BeginInit();
			this.gC_TransferDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.Appearance.Options.UseTextOptions = true;
			this.btnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnCancel.Location = new System.Drawing.Point(682, 96);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(125, 39);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// gC_TransferTo
			// 
			this.gC_TransferTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gC_TransferTo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.gC_TransferTo.Appearance.Options.UseFont = true;
			this.gC_TransferTo.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.gC_TransferTo.AppearanceCaption.Options.UseFont = true;
			this.gC_TransferTo.Controls.Add(this.txtBranch_Name);
			this.gC_TransferTo.Controls.Add(this.txtCUSTOMER_Address);
			this.gC_TransferTo.Controls.Add(this.lblBranch);
			this.gC_TransferTo.Controls.Add(this.lblCUSTOMER_Address);
			this.gC_TransferTo.Controls.Add(this.txtAccountNumber_To);
			this.gC_TransferTo.Controls.Add(this.txtCustomerName);
			this.gC_TransferTo.Controls.Add(this.cboxBankAccount_To);
			this.gC_TransferTo.Controls.Add(this.lb_AccountNumber_To);
			this.gC_TransferTo.Controls.Add(this.lb_BankNameTo);
			this.gC_TransferTo.Controls.Add(this.lb_CustomerName);
			this.gC_TransferTo.Location = new System.Drawing.Point(7, 102);
			this.gC_TransferTo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gC_TransferTo.Name = "gC_TransferTo";
			this.gC_TransferTo.Size = new System.Drawing.Size(817, 205);
			this.gC_TransferTo.TabIndex = 1;
			this.gC_TransferTo.Text = "Transfer To";
			// 
			// txtBranch_Name
			// 
			this.txtBranch_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBranch_Name.EditValue = "";
			this.txtBranch_Name.Location = new System.Drawing.Point(192, 165);
			this.txtBranch_Name.Name = "txtBranch_Name";
			this.txtBranch_Name.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBranch_Name.Properties.Appearance.Options.UseFont = true;
			this.txtBranch_Name.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBranch_Name.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtBranch_Name.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBranch_Name.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtBranch_Name.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBranch_Name.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtBranch_Name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtBranch_Name.Properties.MaxLength = 100;
			this.txtBranch_Name.Properties.ReadOnly = true;
			this.txtBranch_Name.Size = new System.Drawing.Size(615, 20);
			this.txtBranch_Name.TabIndex = 4;
			// 
			// txtCUSTOMER_Address
			// 
			this.txtCUSTOMER_Address.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCUSTOMER_Address.Location = new System.Drawing.Point(192, 132);
			this.txtCUSTOMER_Address.Name = "txtCUSTOMER_Address";
			this.txtCUSTOMER_Address.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCUSTOMER_Address.Properties.Appearance.Options.UseFont = true;
			this.txtCUSTOMER_Address.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCUSTOMER_Address.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtCUSTOMER_Address.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCUSTOMER_Address.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtCUSTOMER_Address.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCUSTOMER_Address.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtCUSTOMER_Address.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtCUSTOMER_Address.Properties.MaxLength = 100;
			this.txtCUSTOMER_Address.Properties.ReadOnly = true;
			this.txtCUSTOMER_Address.Size = new System.Drawing.Size(615, 20);
			this.txtCUSTOMER_Address.TabIndex = 3;
			// 
			// lblBranch
			// 
			this.lblBranch.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblBranch.Location = new System.Drawing.Point(24, 171);
			this.lblBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblBranch.Name = "lblBranch";
			this.lblBranch.Size = new System.Drawing.Size(43, 14);
			this.lblBranch.TabIndex = 75;
			this.lblBranch.Text = "Branch";
			// 
			// lblCUSTOMER_Address
			// 
			this.lblCUSTOMER_Address.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblCUSTOMER_Address.Location = new System.Drawing.Point(24, 135);
			this.lblCUSTOMER_Address.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblCUSTOMER_Address.Name = "lblCUSTOMER_Address";
			this.lblCUSTOMER_Address.Size = new System.Drawing.Size(128, 14);
			this.lblCUSTOMER_Address.TabIndex = 75;
			this.lblCUSTOMER_Address.Text = "CUSTOMER_Address";
			// 
			// txtAccountNumber_To
			// 
			this.txtAccountNumber_To.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAccountNumber_To.Location = new System.Drawing.Point(192, 68);
			this.txtAccountNumber_To.Name = "txtAccountNumber_To";
			this.txtAccountNumber_To.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAccountNumber_To.Properties.Appearance.Options.UseFont = true;
			this.txtAccountNumber_To.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAccountNumber_To.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtAccountNumber_To.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAccountNumber_To.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtAccountNumber_To.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAccountNumber_To.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtAccountNumber_To.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtAccountNumber_To.Properties.MaxLength = 100;
			this.txtAccountNumber_To.Properties.ReadOnly = true;
			this.txtAccountNumber_To.Size = new System.Drawing.Size(615, 20);
			this.txtAccountNumber_To.TabIndex = 1;
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCustomerName.Location = new System.Drawing.Point(192, 100);
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCustomerName.Properties.Appearance.Options.UseFont = true;
			this.txtCustomerName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCustomerName.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtCustomerName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCustomerName.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtCustomerName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCustomerName.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtCustomerName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtCustomerName.Properties.MaxLength = 100;
			this.txtCustomerName.Properties.ReadOnly = true;
			this.txtCustomerName.Size = new System.Drawing.Size(615, 20);
			this.txtCustomerName.TabIndex = 2;
			// 
			// cboxBankAccount_To
			// 
			this.cboxBankAccount_To.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboxBankAccount_To.Location = new System.Drawing.Point(192, 36);
			this.cboxBankAccount_To.Name = "cboxBankAccount_To";
			this.cboxBankAccount_To.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboxBankAccount_To.Properties.Appearance.Options.UseFont = true;
			this.cboxBankAccount_To.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboxBankAccount_To.Properties.AppearanceDisabled.Options.UseFont = true;
			this.cboxBankAccount_To.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboxBankAccount_To.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cboxBankAccount_To.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboxBankAccount_To.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.cboxBankAccount_To.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboxBankAccount_To.Properties.AppearanceFocused.Options.UseFont = true;
			this.cboxBankAccount_To.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboxBankAccount_To.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.cboxBankAccount_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboxBankAccount_To.Properties.PopupWidth = 600;
			this.cboxBankAccount_To.Size = new System.Drawing.Size(615, 20);
			this.cboxBankAccount_To.TabIndex = 0;
			this.cboxBankAccount_To.EditValueChanged += new System.EventHandler(this.cboxBankAccount_To_EditValueChanged);
			// 
			// lb_AccountNumber_To
			// 
			this.lb_AccountNumber_To.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.lb_AccountNumber_To.Location = new System.Drawing.Point(24, 71);
			this.lb_AccountNumber_To.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lb_AccountNumber_To.Name = "lb_AccountNumber_To";
			this.lb_AccountNumber_To.Size = new System.Drawing.Size(97, 14);
			this.lb_AccountNumber_To.TabIndex = 67;
			this.lb_AccountNumber_To.Text = "ACCOUNT_NUM";
			// 
			// lb_BankNameTo
			// 
			this.lb_BankNameTo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.lb_BankNameTo.Location = new System.Drawing.Point(24, 39);
			this.lb_BankNameTo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lb_BankNameTo.Name = "lb_BankNameTo";
			this.lb_BankNameTo.Size = new System.Drawing.Size(60, 14);
			this.lb_BankNameTo.TabIndex = 66;
			this.lb_BankNameTo.Text = "BANK_NM";
			// 
			// lb_CustomerName
			// 
			this.lb_CustomerName.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.lb_CustomerName.Location = new System.Drawing.Point(24, 103);
			this.lb_CustomerName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lb_CustomerName.Name = "lb_CustomerName";
			this.lb_CustomerName.Size = new System.Drawing.Size(96, 14);
			this.lb_CustomerName.TabIndex = 65;
			this.lb_CustomerName.Text = "CUSTOMER_NM";
			// 
			// gC_TransferFrom
			// 
			this.gC_TransferFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gC_TransferFrom.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.gC_TransferFrom.Appearance.Options.UseFont = true;
			this.gC_TransferFrom.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.gC_TransferFrom.AppearanceCaption.Options.UseFont = true;
			this.gC_TransferFrom.Controls.Add(this.lb_BankNameFrom);
			this.gC_TransferFrom.Controls.Add(this.txtAccountNumber_From);
			this.gC_TransferFrom.Controls.Add(this.lb_AccountNumber_From);
			this.gC_TransferFrom.Controls.Add(this.cboxBankAccount_From);
			this.gC_TransferFrom.Location = new System.Drawing.Point(7, 8);
			this.gC_TransferFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gC_TransferFrom.Name = "gC_TransferFrom";
			this.gC_TransferFrom.Size = new System.Drawing.Size(817, 88);
			this.gC_TransferFrom.TabIndex = 0;
			this.gC_TransferFrom.Text = "Transfer From";
			// 
			// lb_BankNameFrom
			// 
			this.lb_BankNameFrom.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.lb_BankNameFrom.Location = new System.Drawing.Point(24, 33);
			this.lb_BankNameFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lb_BankNameFrom.Name = "lb_BankNameFrom";
			this.lb_BankNameFrom.Size = new System.Drawing.Size(60, 14);
			this.lb_BankNameFrom.TabIndex = 72;
			this.lb_BankNameFrom.Text = "BANK_NM";
			// 
			// txtAccountNumber_From
			// 
			this.txtAccountNumber_From.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAccountNumber_From.Location = new System.Drawing.Point(192, 57);
			this.txtAccountNumber_From.Name = "txtAccountNumber_From";
			this.txtAccountNumber_From.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAccountNumber_From.Properties.Appearance.Options.UseFont = true;
			this.txtAccountNumber_From.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAccountNumber_From.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtAccountNumber_From.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAccountNumber_From.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtAccountNumber_From.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAccountNumber_From.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtAccountNumber_From.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtAccountNumber_From.Properties.MaxLength = 100;
			this.txtAccountNumber_From.Properties.ReadOnly = true;
			this.txtAccountNumber_From.Size = new System.Drawing.Size(615, 20);
			this.txtAccountNumber_From.TabIndex = 1;
			// 
			// lb_AccountNumber_From
			// 
			this.lb_AccountNumber_From.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.lb_AccountNumber_From.Location = new System.Drawing.Point(24, 60);
			this.lb_AccountNumber_From.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lb_AccountNumber_From.Name = "lb_AccountNumber_From";
			this.lb_AccountNumber_From.Size = new System.Drawing.Size(102, 14);
			this.lb_AccountNumber_From.TabIndex = 69;
			this.lb_AccountNumber_From.Text = "Account Number";
			// 
			// cboxBankAccount_From
			// 
			this.cboxBankAccount_From.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboxBankAccount_From.Location = new System.Drawing.Point(192, 30);
			this.cboxBankAccount_From.Name = "cboxBankAccount_From";
			this.cboxBankAccount_From.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboxBankAccount_From.Properties.Appearance.Options.UseFont = true;
			this.cboxBankAccount_From.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboxBankAccount_From.Properties.AppearanceDisabled.Options.UseFont = true;
			this.cboxBankAccount_From.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboxBankAccount_From.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cboxBankAccount_From.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboxBankAccount_From.Properties.AppearanceFocused.Options.UseFont = true;
			this.cboxBankAccount_From.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.cboxBankAccount_From.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.cboxBankAccount_From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboxBankAccount_From.Properties.PopupFormSize = new System.Drawing.Size(600, 0);
			this.cboxBankAccount_From.Properties.View = this.searchLookUpEdit1View;
			this.cboxBankAccount_From.Size = new System.Drawing.Size(615, 20);
			this.cboxBankAccount_From.TabIndex = 0;
			this.cboxBankAccount_From.EditValueChanged += new System.EventHandler(this.cboxBankAccount_From_EditValueChanged);
			// 
			// searchLookUpEdit1View
			// 
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// gC_TransferDetail
			// 
			this.gC_TransferDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gC_TransferDetail.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.gC_TransferDetail.AppearanceCaption.Options.UseFont = true;
			this.gC_TransferDetail.Controls.Add(this.txtRemark);
			this.gC_TransferDetail.Controls.Add(this.btnOK);
			this.gC_TransferDetail.Controls.Add(this.txtAmount);
			this.gC_TransferDetail.Controls.Add(this.lblSUMMARY);
			this.gC_TransferDetail.Controls.Add(this.lblAmount);
			this.gC_TransferDetail.Controls.Add(this.btnCancel);
			this.gC_TransferDetail.Location = new System.Drawing.Point(7, 313);
			this.gC_TransferDetail.Name = "gC_TransferDetail";
			this.gC_TransferDetail.Size = new System.Drawing.Size(817, 147);
			this.gC_TransferDetail.TabIndex = 2;
			this.gC_TransferDetail.Text = "Detail";
			// 
			// txtRemark
			// 
			this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRemark.Location = new System.Drawing.Point(192, 59);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtRemark.Properties.Appearance.Options.UseFont = true;
			this.txtRemark.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtRemark.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtRemark.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtRemark.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtRemark.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtRemark.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtRemark.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtRemark.Properties.MaxLength = 210;
			this.txtRemark.Size = new System.Drawing.Size(615, 20);
			this.txtRemark.TabIndex = 1;
			this.txtRemark.ToolTip = "Summary (Sơ Lược / Tóm Tắt)\r\nIn case in the US, have to enter the transfer information\r\nIn case transfer of money abroad, using UpperCase letters";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.btnOK.Appearance.Options.UseFont = true;
			this.btnOK.Appearance.Options.UseTextOptions = true;
			this.btnOK.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnOK.Location = new System.Drawing.Point(484, 96);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(125, 39);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "Request Transfer Amount";
			// 
			// txtAmount
			// 
			this.txtAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAmount.EditValue = "700000";
			this.txtAmount.Location = new System.Drawing.Point(192, 32);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAmount.Properties.Appearance.Options.UseFont = true;
			this.txtAmount.Properties.Appearance.Options.UseTextOptions = true;
			this.txtAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAmount.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtAmount.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAmount.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtAmount.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAmount.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtAmount.Properties.Mask.EditMask = "N0";
			this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtAmount.Properties.ReadOnly = true;
			this.txtAmount.Size = new System.Drawing.Size(615, 20);
			this.txtAmount.TabIndex = 0;
			this.txtAmount.TabStop = false;
			// 
			// lblSUMMARY
			// 
			this.lblSUMMARY.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblSUMMARY.Location = new System.Drawing.Point(24, 65);
			this.lblSUMMARY.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblSUMMARY.Name = "lblSUMMARY";
			this.lblSUMMARY.Size = new System.Drawing.Size(136, 14);
			this.lblSUMMARY.TabIndex = 69;
			this.lblSUMMARY.Text = "Remark / SUMMARY";
			this.lblSUMMARY.ToolTip = "case : in the US, have to enter the transfer information\r\ncase : transfer of money abroad, using Uppercase letters";
			// 
			// lblAmount
			// 
			this.lblAmount.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblAmount.Location = new System.Drawing.Point(24, 35);
			this.lblAmount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(48, 14);
			this.lblAmount.TabIndex = 69;
			this.lblAmount.Text = "Amount";
			// 
			// lblWarning2
			// 
			this.lblWarning2.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
			this.lblWarning2.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lblWarning2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblWarning2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblWarning2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblWarning2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblWarning2.Location = new System.Drawing.Point(0, 475);
			this.lblWarning2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblWarning2.Name = "lblWarning2";
			this.lblWarning2.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.lblWarning2.Size = new System.Drawing.Size(830, 32);
			this.lblWarning2.TabIndex = 82;
			this.lblWarning2.Text = "* 펌뱅킹 이체 거래 시, 이체 처리 시간을 반드시 준수해주시기 바랍니다. :  신한 당행 거래  (오전 6:00 - 오후 16:30) - 타행&해외 송금 거래  (오전 6:00 - 오후 15:30 또한)";
			// 
			// frmTransferMoney
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(830, 507);
			this.Controls.Add(this.lblWarning2);
			this.Controls.Add(this.gC_TransferDetail);
			this.Controls.Add(this.gC_TransferTo);
			this.Controls.Add(this.gC_TransferFrom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTransferMoney";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.gC_TransferTo)).EndInit();
			this.gC_TransferTo.ResumeLayout(false);
			this.gC_TransferTo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBranch_Name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCUSTOMER_Address.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber_To.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboxBankAccount_To.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gC_TransferFrom)).EndInit();
			this.gC_TransferFrom.ResumeLayout(false);
			this.gC_TransferFrom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber_From.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboxBankAccount_From.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gC_TransferDetail)).EndInit();
			this.gC_TransferDetail.ResumeLayout(false);
			this.gC_TransferDetail.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.GroupControl gC_TransferFrom;
		private DevExpress.XtraEditors.LabelControl lb_CustomerName;
		private DevExpress.XtraEditors.GroupControl gC_TransferTo;
		private DevExpress.XtraEditors.LabelControl lb_AccountNumber_To;
		private DevExpress.XtraEditors.LabelControl lb_BankNameTo;
		private DevExpress.XtraEditors.LabelControl lb_AccountNumber_From;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.LookUpEdit cboxBankAccount_To;
		private DevExpress.XtraEditors.TextEdit txtAccountNumber_To;
		private DevExpress.XtraEditors.TextEdit txtCustomerName;
		private DevExpress.XtraEditors.TextEdit txtAccountNumber_From;
		private DevExpress.XtraEditors.GroupControl gC_TransferDetail;
		private DevExpress.XtraEditors.LabelControl lblAmount;
		private DevExpress.XtraEditors.TextEdit txtAmount;
		private DevExpress.XtraEditors.TextEdit txtCUSTOMER_Address;
		private DevExpress.XtraEditors.LabelControl lblCUSTOMER_Address;
		private DevExpress.XtraEditors.TextEdit txtRemark;
		private DevExpress.XtraEditors.LabelControl lblSUMMARY;
		private DevExpress.XtraEditors.LabelControl lb_BankNameFrom;
		private DevExpress.XtraEditors.TextEdit txtBranch_Name;
		private DevExpress.XtraEditors.LabelControl lblBranch;
		private DevExpress.XtraEditors.SearchLookUpEdit cboxBankAccount_From;
		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		private DevExpress.XtraEditors.LabelControl lblWarning2;
	}
}
