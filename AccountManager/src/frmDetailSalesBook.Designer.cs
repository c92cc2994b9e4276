namespace AccountManager
{
    partial class frmDetailSalesBook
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ucDate11 = new ucDate1();
            this.ucFCType1 = new ucFCType();
            this.ucCheckedComboboxAcc = new AccountManager.Forms.Controls.ucSearchLookUpEditControl();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            this.BookDate = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CHIT_REPORT_CHIT = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DESCRIPTION = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CSD_ACC_CD = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SALES_REVENUE = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DEDUCTIONS = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBookDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCHIT_NO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCHIT_YMD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDESCRIPTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCSD_ACC_CD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQUANTITY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUNIT_PRICE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVAT_GTGT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOther = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ucDate11);
            this.panelControl1.Controls.Add(this.ucFCType1);
            this.panelControl1.Controls.Add(this.ucCheckedComboboxAcc);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1024, 40);
            this.ucDate11.Location = new System.Drawing.Point(5, 5);
            this.ucDate11.Name = "ucDate11";
            this.ucDate11.Size = new System.Drawing.Size(365, 30);
            this.ucFCType1.Location = new System.Drawing.Point(375, 5);
            this.ucFCType1.Name = "ucFCType1";
            this.ucFCType1.Size = new System.Drawing.Size(310, 30);
            this.ucCheckedComboboxAcc.Location = new System.Drawing.Point(690, 5);
            this.ucCheckedComboboxAcc.Name = "ucCheckedComboboxAcc";
            this.ucCheckedComboboxAcc.Size = new System.Drawing.Size(300, 30);
            this.simpleButton_Search.Location = new System.Drawing.Point(995, 8);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(80, 24);
            // 
            // splitCt
            // 
            this.splitCt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCt.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitCt.Name = "splitCt";
            this.splitCt.Panel1.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            this.splitCt.Size = new System.Drawing.Size(1024, 560);
            this.splitCt.SplitterDistance = 820;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdView });
            // 
            // grdView: the columns of rpDetailSalesBook, in its bands
            // 
            this.grdView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.BookDate, this.CHIT_REPORT_CHIT, this.DESCRIPTION, this.CSD_ACC_CD, this.SALES_REVENUE, this.DEDUCTIONS});
            this.grdView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBookDate, this.colCHIT_NO, this.colCHIT_YMD, this.colDESCRIPTION, this.colCSD_ACC_CD,
            this.colQUANTITY, this.colUNIT_PRICE, this.colAMOUNT, this.colVAT_GTGT1, this.colOther});
            this.grdView.GridControl = this.gridControl;
            this.grdView.Name = "grdView";
            this.grdView.OptionsBehavior.Editable = false;
            this.grdView.OptionsView.ShowFooter = true;
            this.BookDate.Name = "BookDate";
            this.BookDate.Columns.Add(this.colBookDate);
            this.CHIT_REPORT_CHIT.Name = "CHIT_REPORT_CHIT";
            this.CHIT_REPORT_CHIT.Columns.Add(this.colCHIT_NO);
            this.CHIT_REPORT_CHIT.Columns.Add(this.colCHIT_YMD);
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.Columns.Add(this.colDESCRIPTION);
            this.CSD_ACC_CD.Name = "CSD_ACC_CD";
            this.CSD_ACC_CD.Columns.Add(this.colCSD_ACC_CD);
            this.SALES_REVENUE.Name = "SALES_REVENUE";
            this.SALES_REVENUE.Columns.Add(this.colQUANTITY);
            this.SALES_REVENUE.Columns.Add(this.colUNIT_PRICE);
            this.SALES_REVENUE.Columns.Add(this.colAMOUNT);
            this.DEDUCTIONS.Name = "DEDUCTIONS";
            this.DEDUCTIONS.Columns.Add(this.colVAT_GTGT1);
            this.DEDUCTIONS.Columns.Add(this.colOther);
            this.colBookDate.FieldName = "BookDate";
            this.colBookDate.Visible = true;
            this.colBookDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBookDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colCHIT_NO.FieldName = "CHIT_NO";
            this.colCHIT_NO.Visible = true;
            this.colCHIT_YMD.FieldName = "CHIT_YMD";
            this.colCHIT_YMD.Visible = true;
            this.colCHIT_YMD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCHIT_YMD.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDESCRIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIPTION.Visible = true;
            this.colCSD_ACC_CD.FieldName = "CSD_ACC_CD";
            this.colCSD_ACC_CD.Visible = true;
            this.colQUANTITY.FieldName = "QUANTITY";
            this.colQUANTITY.Visible = true;
            this.colQUANTITY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQUANTITY.DisplayFormat.FormatString = "N0";
            this.colUNIT_PRICE.FieldName = "UNIT_PRICE";
            this.colUNIT_PRICE.Visible = true;
            this.colUNIT_PRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUNIT_PRICE.DisplayFormat.FormatString = "N0";
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.DisplayFormat.FormatString = "N0";
            this.colAMOUNT.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AMOUNT", "{0:N0}"));
            this.colVAT_GTGT1.FieldName = "VAT_GTGT1";
            this.colVAT_GTGT1.Tag = "VAT";
            this.colVAT_GTGT1.Visible = true;
            this.colVAT_GTGT1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVAT_GTGT1.DisplayFormat.FormatString = "N0";
            this.colVAT_GTGT1.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT_GTGT1", "{0:N0}"));
            this.colOther.FieldName = "Other";
            this.colOther.Tag = "ETC";
            this.colOther.Visible = true;
            this.colOther.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOther.DisplayFormat.FormatString = "N0";
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmDetailSalesBook
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.splitCt);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "frmDetailSalesBook";
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private ucDate1 ucDate11;
        private ucFCType ucFCType1;
        private AccountManager.Forms.Controls.ucSearchLookUpEditControl ucCheckedComboboxAcc;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private System.Windows.Forms.SplitContainer splitCt;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdView;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand BookDate;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand CHIT_REPORT_CHIT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand DESCRIPTION;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand CSD_ACC_CD;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand SALES_REVENUE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand DEDUCTIONS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBookDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCHIT_NO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCHIT_YMD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDESCRIPTION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCSD_ACC_CD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQUANTITY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUNIT_PRICE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAMOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVAT_GTGT1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOther;
    }
}
