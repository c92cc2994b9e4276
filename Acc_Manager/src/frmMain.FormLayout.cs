namespace AccountManager
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountManager.frmMain));
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProduct_Transfer),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProductionCost),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSStock_Adjustment),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_Product),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_Department),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_ACC),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_Store),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventorySpecification),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventorySummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_InventoryAssetJournal),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProductionCost_MNG),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCalculatingPriceOutward),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCalculatingProductPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryChangeStore),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSPrintInventory)});

            this.barSubItem1.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.MenuAppearance.MenuBar.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.MenuAppearance.SideStrip.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem1.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.barSubItem1.Name = "barSubItem1";
            //
            // barSubItem2
            //
            this.barSubItem2.Caption = "재고자산관리";
            this.barSubItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem2.Glyph")));
            this.barSubItem2.Id = 55;
            this.barSubItem2.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.ItemAppearance.Disabled.Options.UseFont = true;
            this.barSubItem2.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem2.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem2.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.barSubItem2.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.barSubItem2.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barSubItem2.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProduct_Transfer),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProductionCost),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSStock_Adjustment),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_Product),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_Department),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_ACC),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryLedger_Store),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventorySpecification),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventorySummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_InventoryAssetJournal),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProductionCost_MNG),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCalculatingPriceOutward),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCalculatingProductPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSInventoryChangeStore),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSPrintInventory)});
            this.barSubItem2.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.barSubItem2.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.barSubItem2.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.barSubItem2.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.barSubItem2.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.MenuAppearance.MenuBar.Options.UseFont = true;
            this.barSubItem2.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.barSubItem2.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.MenuAppearance.SideStrip.Options.UseFont = true;
            this.barSubItem2.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItem2.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.barSubItem2.Name = "barSubItem2";
            //
            // panel1_Basic
            //
            this.panel1_Basic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1_Basic.BackgroundImage")));
            this.panel1_Basic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1_Basic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_Basic.Location = new System.Drawing.Point(0, 43);
            this.panel1_Basic.Name = "panel1_Basic";
            this.panel1_Basic.Size = new System.Drawing.Size(1152, 597);
            this.panel1_Basic.TabIndex = 26;
            //
            // barButtonItem1
            //
            this.barButtonItem1.Caption = "Financial Statements";
            this.barButtonItem1.Id = 148;
            this.barButtonItem1.Name = "barButtonItem1";
            //
            // barButtonItem2
            //
            this.barButtonItem2.Caption = "Financial Statements";
            this.barButtonItem2.Id = 148;
            this.barButtonItem2.Name = "barButtonItem2";
            //
            // TSManufacturingCostStatement
            //
            this.TSManufacturingCostStatement.Caption = "Statement of Manufacturing Cost";
            this.TSManufacturingCostStatement.Glyph = ((System.Drawing.Image)(resources.GetObject("TSProductCost_Mng.Glyph")));
            this.TSManufacturingCostStatement.Id = 172;
            this.TSManufacturingCostStatement.Name = "TSManufacturingCostStatement";
            //
            // frmMain
            //
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1152, 664);
            this.Controls.Add(this.panel1_Basic);
            this.Controls.Add(this.panel1_D48);
            this.Controls.Add(this.panel2_C200);
            this.Controls.Add(this.panel1_D15);
            this.Controls.Add(this.panel2_C133);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.Text = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
