namespace AccountManager {
	partial class frmWorkStatus {
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent() {
			DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorkStatus));
			this.gridControl = new HideableGroupRowFooters.MyGridControl();
			this.grdView = new HideableGroupRowFooters.MyGridView();
			this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
			this.rG_TypeChart = new DevExpress.XtraEditors.RadioGroup();
			this.chartVoucher = new DevExpress.XtraCharts.ChartControl();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rG_TypeChart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chartVoucher)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl
			// 
			this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
			this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
			this.gridControl.Location = new System.Drawing.Point(8, 8);
			this.gridControl.MainView = this.grdView;
			this.gridControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size(693, 615);
			this.gridControl.TabIndex = 8;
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
			this.grdView.OptionsBehavior.Editable = false;
			this.grdView.OptionsView.ShowFooter = true;
			this.grdView.OptionsView.ShowGroupPanel = false;
			// 
			// btn_Close
			// 
			this.btn_Close.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.btn_Close.Appearance.Options.UseFont = true;
			this.btn_Close.Location = new System.Drawing.Point(743, 642);
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.Size = new System.Drawing.Size(171, 23);
			this.btn_Close.TabIndex = 9;
			this.btn_Close.Text = "Close";
			// 
			// btn_Refresh
			// 
			this.btn_Refresh.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.btn_Refresh.Appearance.Options.UseFont = true;
			this.btn_Refresh.Location = new System.Drawing.Point(508, 642);
			this.btn_Refresh.Name = "btn_Refresh";
			this.btn_Refresh.Size = new System.Drawing.Size(171, 23);
			this.btn_Refresh.TabIndex = 10;
			this.btn_Refresh.Text = "Refresh";
			// 
			// rG_TypeChart
			// 
			this.rG_TypeChart.Location = new System.Drawing.Point(722, 22);
			this.rG_TypeChart.Name = "rG_TypeChart";
			this.rG_TypeChart.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Daily"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Per hour"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Monthly")});
			this.rG_TypeChart.Size = new System.Drawing.Size(527, 35);
			this.rG_TypeChart.TabIndex = 12;
			// 
			// chartVoucher
			// 
			this.chartVoucher.Location = new System.Drawing.Point(722, 63);
			this.chartVoucher.Name = "chartVoucher";
			this.chartVoucher.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
			sideBySideBarSeriesLabel1.LineVisible = true;
			this.chartVoucher.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
			this.chartVoucher.Size = new System.Drawing.Size(801, 560);
			this.chartVoucher.TabIndex = 11;
			// 
			// frmWorkStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1536, 688);
			this.Controls.Add(this.rG_TypeChart);
			this.Controls.Add(this.chartVoucher);
			this.Controls.Add(this.btn_Refresh);
			this.Controls.Add(this.btn_Close);
			this.Controls.Add(this.gridControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmWorkStatus";
			this.ShowInTaskbar = false;
			this.Text = "frmWorkStatus";
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rG_TypeChart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartVoucher)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private HideableGroupRowFooters.MyGridControl gridControl;
		private HideableGroupRowFooters.MyGridView grdView;
		private DevExpress.XtraEditors.SimpleButton btn_Close;
		private DevExpress.XtraEditors.SimpleButton btn_Refresh;
        private DevExpress.XtraEditors.RadioGroup rG_TypeChart;
        private DevExpress.XtraCharts.ChartControl chartVoucher;
    }
}
