namespace AccountManager
{
	partial class frmTransferOnline_WithinBelbevex_Bulk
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
			this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lblAmount = new DevExpress.XtraEditors.LabelControl();
			this.txtAmount = new DevExpress.XtraEditors.TextEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.gC_TransferFrom.SuspendLayout();
			this.gC_TransferTo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
			this.SuspendLayout();
			// 
			// gC_TransferFrom
			// 
			this.gC_TransferFrom.Controls.Add(this.lb_AccountNumber_From);
			this.gC_TransferFrom.Controls.Add(this.cboxBankAccount_From);
			this.gC_TransferFrom.Location = new System.Drawing.Point(12, 12);
			this.gC_TransferFrom.Name = "gC_TransferFrom";
			this.gC_TransferFrom.Size = new System.Drawing.Size(776, 70);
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
			this.gC_TransferTo.Controls.Add(this.btnOpenFile);
			this.gC_TransferTo.Controls.Add(this.gridControl);
			this.gC_TransferTo.Controls.Add(this.lblAmount);
			this.gC_TransferTo.Controls.Add(this.txtAmount);
			this.gC_TransferTo.Location = new System.Drawing.Point(12, 92);
			this.gC_TransferTo.Name = "gC_TransferTo";
			this.gC_TransferTo.Size = new System.Drawing.Size(776, 330);
			this.gC_TransferTo.Text = "Credit";
			this.lb_Beneficiary.Location = new System.Drawing.Point(12, 36);
			this.lb_Beneficiary.Name = "lb_Beneficiary";
			this.lb_Beneficiary.Text = "Beneficiary";
			this.btnOpenFile.Location = new System.Drawing.Point(150, 31);
			this.btnOpenFile.Name = "btnOpenFile";
			this.btnOpenFile.Size = new System.Drawing.Size(105, 24);
			this.btnOpenFile.Text = "Browse";
			// 
			// gridControl
			// 
			this.gridControl.Location = new System.Drawing.Point(12, 63);
			this.gridControl.MainView = this.grdView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size(752, 225);
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.grdView});
			this.grdView.GridControl = this.gridControl;
			this.grdView.Name = "grdView";
			this.grdView.OptionsView.ShowGroupPanel = false;
			this.lblAmount.Location = new System.Drawing.Point(12, 299);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Text = "Total";
			this.txtAmount.Location = new System.Drawing.Point(150, 296);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Properties.Mask.EditMask = "N2";
			this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtAmount.Properties.ReadOnly = true;
			this.txtAmount.Size = new System.Drawing.Size(200, 20);
			// 
			// btnOK, btnCancel
			// 
			this.btnOK.Location = new System.Drawing.Point(572, 432);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(105, 28);
			this.btnOK.Text = "OK";
			this.btnCancel.Location = new System.Drawing.Point(683, 432);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(105, 28);
			this.btnCancel.Text = "Close";
			// 
			// frmTransferOnline_WithinBelbevex_Bulk
			// 
			this.ClientSize = new System.Drawing.Size(800, 472);
			this.Controls.Add(this.gC_TransferFrom);
			this.Controls.Add(this.gC_TransferTo);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Name = "frmTransferOnline_WithinBelbevex_Bulk";
			this.Text = "[A] Transfer";
			this.gC_TransferFrom.ResumeLayout(false);
			this.gC_TransferTo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.GroupControl gC_TransferFrom;
		private DevExpress.XtraEditors.LabelControl lb_AccountNumber_From;
		private DevExpress.XtraEditors.LookUpEdit cboxBankAccount_From;
		private DevExpress.XtraEditors.GroupControl gC_TransferTo;
		private DevExpress.XtraEditors.LabelControl lb_Beneficiary;
		private DevExpress.XtraEditors.SimpleButton btnOpenFile;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView grdView;
		private DevExpress.XtraEditors.LabelControl lblAmount;
		private DevExpress.XtraEditors.TextEdit txtAmount;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
	}
}
