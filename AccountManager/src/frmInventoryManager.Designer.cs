namespace AccountManager
{
    partial class frmInventoryManager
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

        private void InitializeComponent()
        {
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.cbStore = new System.Windows.Forms.ComboBox();
            this.lblQuantity = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity = new DevExpress.XtraEditors.TextEdit();
            this.lblUnitPriceCC = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitPriceCC = new DevExpress.XtraEditors.TextEdit();
            this.lblFCType = new DevExpress.XtraEditors.LabelControl();
            this.cbFCType = new System.Windows.Forms.ComboBox();
            this.lblUnitPriceFC = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitPriceFC = new DevExpress.XtraEditors.TextEdit();
            this.lblExRate = new DevExpress.XtraEditors.LabelControl();
            this.txtExRate = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 15);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(130, 16);
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(150, 12);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(222, 22);
            this.txtProduct.TabIndex = 0;
            this.txtProduct.Properties.ReadOnly = true;
            // 
            // lblStore
            // 
            this.lblStore.Location = new System.Drawing.Point(12, 45);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(130, 16);
            // 
            // cbStore
            // 
            this.cbStore.Location = new System.Drawing.Point(150, 42);
            this.cbStore.Name = "cbStore";
            this.cbStore.Size = new System.Drawing.Size(222, 22);
            this.cbStore.TabIndex = 1;
            this.cbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(12, 75);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(130, 16);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(150, 72);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(222, 22);
            this.txtQuantity.TabIndex = 2;
            // 
            // lblUnitPriceCC
            // 
            this.lblUnitPriceCC.Location = new System.Drawing.Point(12, 105);
            this.lblUnitPriceCC.Name = "lblUnitPriceCC";
            this.lblUnitPriceCC.Size = new System.Drawing.Size(130, 16);
            // 
            // txtUnitPriceCC
            // 
            this.txtUnitPriceCC.Location = new System.Drawing.Point(150, 102);
            this.txtUnitPriceCC.Name = "txtUnitPriceCC";
            this.txtUnitPriceCC.Size = new System.Drawing.Size(222, 22);
            this.txtUnitPriceCC.TabIndex = 3;
            // 
            // lblFCType
            // 
            this.lblFCType.Location = new System.Drawing.Point(12, 135);
            this.lblFCType.Name = "lblFCType";
            this.lblFCType.Size = new System.Drawing.Size(130, 16);
            // 
            // cbFCType
            // 
            this.cbFCType.Location = new System.Drawing.Point(150, 132);
            this.cbFCType.Name = "cbFCType";
            this.cbFCType.Size = new System.Drawing.Size(222, 22);
            this.cbFCType.TabIndex = 4;
            this.cbFCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblUnitPriceFC
            // 
            this.lblUnitPriceFC.Location = new System.Drawing.Point(12, 165);
            this.lblUnitPriceFC.Name = "lblUnitPriceFC";
            this.lblUnitPriceFC.Size = new System.Drawing.Size(130, 16);
            // 
            // txtUnitPriceFC
            // 
            this.txtUnitPriceFC.Location = new System.Drawing.Point(150, 162);
            this.txtUnitPriceFC.Name = "txtUnitPriceFC";
            this.txtUnitPriceFC.Size = new System.Drawing.Size(222, 22);
            this.txtUnitPriceFC.TabIndex = 5;
            // 
            // lblExRate
            // 
            this.lblExRate.Location = new System.Drawing.Point(12, 195);
            this.lblExRate.Name = "lblExRate";
            this.lblExRate.Size = new System.Drawing.Size(130, 16);
            // 
            // txtExRate
            // 
            this.txtExRate.Location = new System.Drawing.Point(150, 192);
            this.txtExRate.Name = "txtExRate";
            this.txtExRate.Size = new System.Drawing.Size(222, 22);
            this.txtExRate.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(186, 228);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(282, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 8;
            // 
            // frmInventoryManager
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 265);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtProduct);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cbStore);
            this.Controls.Add(this.lblStore);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.txtUnitPriceCC);
            this.Controls.Add(this.lblUnitPriceCC);
            this.Controls.Add(this.cbFCType);
            this.Controls.Add(this.lblFCType);
            this.Controls.Add(this.txtUnitPriceFC);
            this.Controls.Add(this.lblUnitPriceFC);
            this.Controls.Add(this.txtExRate);
            this.Controls.Add(this.lblExRate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInventoryManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.TextEdit txtProduct;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private System.Windows.Forms.ComboBox cbStore;
        private DevExpress.XtraEditors.LabelControl lblQuantity;
        private DevExpress.XtraEditors.TextEdit txtQuantity;
        private DevExpress.XtraEditors.LabelControl lblUnitPriceCC;
        private DevExpress.XtraEditors.TextEdit txtUnitPriceCC;
        private DevExpress.XtraEditors.LabelControl lblFCType;
        private System.Windows.Forms.ComboBox cbFCType;
        private DevExpress.XtraEditors.LabelControl lblUnitPriceFC;
        private DevExpress.XtraEditors.TextEdit txtUnitPriceFC;
        private DevExpress.XtraEditors.LabelControl lblExRate;
        private DevExpress.XtraEditors.TextEdit txtExRate;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
