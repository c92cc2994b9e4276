using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Utils;
using HideableGroupRowFooters;

namespace AccountManager
{
    partial class frmProductUnit_Converter
    {
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductUnit_Converter));
            this.gC_ProductUnitConvert = new DevExpress.XtraEditors.GroupControl();
            this.grdControl_ProductUnitConvert = new HideableGroupRowFooters.MyGridControl();
            this.grdView_ProductUnitConvert = new HideableGroupRowFooters.MyGridView();
            this.pl_Control = new DevExpress.XtraEditors.PanelControl();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.gC_Infomation = new DevExpress.XtraEditors.GroupControl();
            this.lbl_UnitMain = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Product_NM = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Product_CD = new DevExpress.XtraEditors.LabelControl();
            this.txt_Unit_Main = new DevExpress.XtraEditors.TextEdit();
            this.txt_Product_NM = new DevExpress.XtraEditors.TextEdit();
            this.txt_Product_CD = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_ProductUnitConvert)).BeginInit();
            this.gC_ProductUnitConvert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_ProductUnitConvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_ProductUnitConvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pl_Control)).BeginInit();
            this.pl_Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Infomation)).BeginInit();
            this.gC_Infomation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Unit_Main.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Product_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Product_CD.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gC_ProductUnitConvert
            // 
            this.gC_ProductUnitConvert.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_ProductUnitConvert.Appearance.Options.UseFont = true;
            this.gC_ProductUnitConvert.Controls.Add(this.grdControl_ProductUnitConvert);
            this.gC_ProductUnitConvert.Location = new System.Drawing.Point(15, 120);
            this.gC_ProductUnitConvert.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gC_ProductUnitConvert.Name = "gC_ProductUnitConvert";
            this.gC_ProductUnitConvert.Size = new Size(887, 378);
            this.gC_ProductUnitConvert.TabIndex = 1;
            this.gC_ProductUnitConvert.Text = "Đơn vị chuyển đổi";
            // 
            // grdControl_ProductUnitConvert
            // 
            this.grdControl_ProductUnitConvert.Dock = DockStyle.Fill;
            this.grdControl_ProductUnitConvert.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdControl_ProductUnitConvert.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdControl_ProductUnitConvert.Location = new System.Drawing.Point(2, 21);
            this.grdControl_ProductUnitConvert.MainView = this.grdView_ProductUnitConvert;
            this.grdControl_ProductUnitConvert.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdControl_ProductUnitConvert.Name = "grdControl_ProductUnitConvert";
            this.grdControl_ProductUnitConvert.Size = new Size(883, 355);
            this.grdControl_ProductUnitConvert.TabIndex = 0;
            this.grdControl_ProductUnitConvert.TabStop = false;
            this.grdControl_ProductUnitConvert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_ProductUnitConvert});

            // 
            // grdView_ProductUnitConvert
            // 
            this.grdView_ProductUnitConvert.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.DetailTip.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.Empty.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.EvenRow.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.FixedLine.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.GroupButton.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.GroupRow.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.HorzLine.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.OddRow.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.Preview.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.Row.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.VertLine.Options.UseFont = true;
            this.grdView_ProductUnitConvert.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView_ProductUnitConvert.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView_ProductUnitConvert.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView_ProductUnitConvert.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView_ProductUnitConvert.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView_ProductUnitConvert.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView_ProductUnitConvert.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView_ProductUnitConvert.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView_ProductUnitConvert.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView_ProductUnitConvert.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView_ProductUnitConvert.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdView_ProductUnitConvert.AppearancePrint.Row.Options.UseFont = true;
            this.grdView_ProductUnitConvert.GridControl = this.grdControl_ProductUnitConvert;
            this.grdView_ProductUnitConvert.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView_ProductUnitConvert.Name = "grdView_ProductUnitConvert";
            this.grdView_ProductUnitConvert.OptionsView.ShowGroupPanel = false;
            // 
            // pl_Control
            // 
            this.pl_Control.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.pl_Control.Appearance.Options.UseFont = true;
            this.pl_Control.Controls.Add(this.btn_Close);
            this.pl_Control.Controls.Add(this.btn_OK);
            this.pl_Control.Location = new System.Drawing.Point(17, 504);
            this.pl_Control.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pl_Control.Name = "pl_Control";
            this.pl_Control.Size = new System.Drawing.Size(885, 63);
            this.pl_Control.TabIndex = 3;
            // 
            // btn_Close
            // 
            this.btn_Close.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close.Appearance.Options.UseFont = true;
            this.btn_Close.Location = new System.Drawing.Point(537, 15);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(120, 32);
            this.btn_Close.TabIndex = 12;
            this.btn_Close.TabStop = false;
            this.btn_Close.Text = "Đóng";
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.Location = new System.Drawing.Point(143, 15);
            this.btn_OK.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(120, 32);
            this.btn_OK.TabIndex = 12;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "Đồng ý";
            // 
            // gC_Infomation
            // 
            this.gC_Infomation.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gC_Infomation.Appearance.Options.UseFont = true;
            this.gC_Infomation.Controls.Add(this.lbl_UnitMain);
            this.gC_Infomation.Controls.Add(this.lbl_Product_NM);
            this.gC_Infomation.Controls.Add(this.lbl_Product_CD);
            this.gC_Infomation.Controls.Add(this.txt_Unit_Main);
            this.gC_Infomation.Controls.Add(this.txt_Product_NM);
            this.gC_Infomation.Controls.Add(this.txt_Product_CD);
            this.gC_Infomation.Location = new System.Drawing.Point(15, 12);
            this.gC_Infomation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gC_Infomation.Name = "gC_Infomation";
            this.gC_Infomation.Size = new Size(887, 102);
            this.gC_Infomation.TabIndex = 1;
            this.gC_Infomation.Text = "Thông tin";
            // 
            // lbl_UnitMain
            // 
            this.lbl_UnitMain.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_UnitMain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_UnitMain.Location = new System.Drawing.Point(487, 38);
            this.lbl_UnitMain.Name = "lbl_UnitMain";
            this.lbl_UnitMain.Size = new System.Drawing.Size(133, 17);
            this.lbl_UnitMain.TabIndex = 1;
            this.lbl_UnitMain.Text = "Đơn vị chính";
            // 
            // lbl_Product_NM
            // 
            this.lbl_Product_NM.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Product_NM.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Product_NM.Location = new System.Drawing.Point(5, 72);
            this.lbl_Product_NM.Name = "lbl_Product_NM";
            this.lbl_Product_NM.Size = new System.Drawing.Size(133, 17);
            this.lbl_Product_NM.TabIndex = 1;
            this.lbl_Product_NM.Text = "Tên hàng";
            // 
            // lbl_Product_CD
            // 
            this.lbl_Product_CD.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Product_CD.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Product_CD.Location = new System.Drawing.Point(6, 39);
            this.lbl_Product_CD.Name = "lbl_Product_CD";
            this.lbl_Product_CD.Size = new System.Drawing.Size(133, 17);
            this.lbl_Product_CD.TabIndex = 1;
            this.lbl_Product_CD.Text = "Mã hàng";
            // 
            // txt_Unit_Main
            // 
            this.txt_Unit_Main.Location = new System.Drawing.Point(626, 36);
            this.txt_Unit_Main.Name = "txt_Unit_Main";
            this.txt_Unit_Main.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Unit_Main.Properties.Appearance.Options.UseFont = true;
            this.txt_Unit_Main.Properties.ReadOnly = true;
            this.txt_Unit_Main.Size = new System.Drawing.Size(256, 20);
            this.txt_Unit_Main.TabIndex = 0;
            // 
            // txt_Product_NM
            // 
            this.txt_Product_NM.Location = new System.Drawing.Point(145, 70);
            this.txt_Product_NM.Name = "txt_Product_NM";
            this.txt_Product_NM.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Product_NM.Properties.Appearance.Options.UseFont = true;
            this.txt_Product_NM.Properties.ReadOnly = true;
            this.txt_Product_NM.Size = new System.Drawing.Size(256, 20);
            this.txt_Product_NM.TabIndex = 0;
            // 
            // txt_Product_CD
            // 
            this.txt_Product_CD.Location = new System.Drawing.Point(145, 36);
            this.txt_Product_CD.Name = "txt_Product_CD";
            this.txt_Product_CD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Product_CD.Properties.Appearance.Options.UseFont = true;
            this.txt_Product_CD.Properties.ReadOnly = true;
            this.txt_Product_CD.Size = new System.Drawing.Size(256, 20);
            this.txt_Product_CD.TabIndex = 0;
            // 
            // frmProductUnit_Converter
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 577);
            this.Controls.Add(this.pl_Control);
            this.Controls.Add(this.gC_Infomation);
            this.Controls.Add(this.gC_ProductUnitConvert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "frmProductUnit_Converter";
            this.Text = "Đơn vị chuyển đổi";
            ((System.ComponentModel.ISupportInitialize)(this.gC_ProductUnitConvert)).EndInit();
            this.gC_ProductUnitConvert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdControl_ProductUnitConvert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_ProductUnitConvert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pl_Control)).EndInit();
            this.pl_Control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_Infomation)).EndInit();
            this.gC_Infomation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Unit_Main.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Product_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Product_CD.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl gC_ProductUnitConvert;
        private PanelControl pl_Control;
        private SimpleButton btn_Close;
        private SimpleButton btn_OK;
        private MyGridControl grdControl_ProductUnitConvert;
        private MyGridView grdView_ProductUnitConvert;
        private GroupControl gC_Infomation;
        private LabelControl lbl_Product_CD;
        private TextEdit txt_Unit_Main;
        private TextEdit txt_Product_NM;
        private TextEdit txt_Product_CD;
        private LabelControl lbl_UnitMain;
        private LabelControl lbl_Product_NM;
    }
}
