namespace AccountManager
{
	partial class frmTransferOnline_WithInBelbevex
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
			this.gC_TransferFrom = new DevExpress.XtraEditors.GroupControl();
			this.lb_AccountNumber_From = new DevExpress.XtraEditors.LabelControl();
			this.cboxBankAccount_From = new DevExpress.XtraEditors.LookUpEdit();
			this.gC_TransferTo = new DevExpress.XtraEditors.GroupControl();
			this.lb_Beneficiary = new DevExpress.XtraEditors.LabelControl();
			this.cboxBeneficiary = new DevExpress.XtraEditors.LookUpEdit();
			this.lblAmount = new DevExpress.XtraEditors.LabelControl();
			this.txtAmount = new DevExpress.XtraEditors.TextEdit();
			this.lblSUMMARY = new DevExpress.XtraEditors.LabelControl();
			this.txtRemark = new DevExpress.XtraEditors.TextEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.gC_TransferFrom.SuspendLayout();
			this.gC_TransferTo.SuspendLayout();
			this.SuspendLayout();
			// 
			// gC_TransferFrom
			// 
			this.gC_TransferFrom.Controls.Add(this.lb_AccountNumber_From);
			this.gC_TransferFrom.Controls.Add(this.cboxBankAccount_From);
			this.gC_TransferFrom.Location = new System.Drawing.Point(12, 12);
			this.gC_TransferFrom.Name = "gC_TransferFrom";
			this.gC_TransferFrom.Size = new System.Drawing.Size(560, 70);
			this.gC_TransferFrom.Text = "Debit";
			this.lb_AccountNumber_From.Location = new System.Drawing.Point(12, 36);
			this.lb_AccountNumber_From.Name = "lb_AccountNumber_From";
			this.lb_AccountNumber_From.Text = "Account";
			this.cboxBankAccount_From.Location = new System.Drawing.Point(150, 33);
			this.cboxBankAccount_From.Name = "cboxBankAccount_From";
			this.cboxBankAccount_From.Size = new System.Drawing.Size(390, 20);
			// 
			// gC_TransferTo
			// 
			this.gC_TransferTo.Controls.Add(this.lb_Beneficiary);
			this.gC_TransferTo.Controls.Add(this.cboxBeneficiary);
			this.gC_TransferTo.Controls.Add(this.lblAmount);
			this.gC_TransferTo.Controls.Add(this.txtAmount);
			this.gC_TransferTo.Controls.Add(this.lblSUMMARY);
			this.gC_TransferTo.Controls.Add(this.txtRemark);
			this.gC_TransferTo.Location = new System.Drawing.Point(12, 92);
			this.gC_TransferTo.Name = "gC_TransferTo";
			this.gC_TransferTo.Size = new System.Drawing.Size(560, 130);
			this.gC_TransferTo.Text = "Credit";
			this.lb_Beneficiary.Location = new System.Drawing.Point(12, 36);
			this.lb_Beneficiary.Name = "lb_Beneficiary";
			this.lb_Beneficiary.Text = "Beneficiary";
			this.cboxBeneficiary.Location = new System.Drawing.Point(150, 33);
			this.cboxBeneficiary.Name = "cboxBeneficiary";
			this.cboxBeneficiary.Size = new System.Drawing.Size(390, 20);
			this.lblAmount.Location = new System.Drawing.Point(12, 66);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Text = "Amount";
			this.txtAmount.Location = new System.Drawing.Point(150, 63);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Properties.Mask.EditMask = "N2";
			this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtAmount.Size = new System.Drawing.Size(200, 20);
			this.lblSUMMARY.Location = new System.Drawing.Point(12, 96);
			this.lblSUMMARY.Name = "lblSUMMARY";
			this.lblSUMMARY.Text = "Remark";
			this.txtRemark.Location = new System.Drawing.Point(150, 93);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(390, 20);
			// 
			// btnOK, btnCancel
			// 
			this.btnOK.Location = new System.Drawing.Point(356, 232);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(105, 28);
			this.btnOK.Text = "OK";
			this.btnCancel.Location = new System.Drawing.Point(467, 232);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(105, 28);
			this.btnCancel.Text = "Close";
			// 
			// frmTransferOnline_WithInBelbevex
			// 
			this.ClientSize = new System.Drawing.Size(800, 272);
			this.Controls.Add(this.gC_TransferFrom);
			this.Controls.Add(this.gC_TransferTo);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Name = "frmTransferOnline_WithInBelbevex";
			this.Text = "[A] Transfer";
			this.gC_TransferFrom.ResumeLayout(false);
			this.gC_TransferTo.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.GroupControl gC_TransferFrom;
		private DevExpress.XtraEditors.LabelControl lb_AccountNumber_From;
		private DevExpress.XtraEditors.LookUpEdit cboxBankAccount_From;
		private DevExpress.XtraEditors.GroupControl gC_TransferTo;
		private DevExpress.XtraEditors.LabelControl lb_Beneficiary;
		private DevExpress.XtraEditors.LookUpEdit cboxBeneficiary;
		private DevExpress.XtraEditors.LabelControl lblAmount;
		private DevExpress.XtraEditors.TextEdit txtAmount;
		private DevExpress.XtraEditors.LabelControl lblSUMMARY;
		private DevExpress.XtraEditors.TextEdit txtRemark;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
	}
}
