/*
 * Sets up the main form's menu items: captions, ids, icons, a Verdana 9pt font on each state, and
 * which items each submenu holds.
 */
namespace AccountManager
{
    using DevExpress.Skins;
    using DevExpress.UserSkins;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every item field must already exist before this runs. Submenu order follows each
        /// LinksPersistInfo array, and a true argument starts a new group.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));

            this.barSubItemSkins.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.barSubItemSkins.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.barSubItemSkins.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.MenuAppearance.MenuBar.Options.UseFont = true;
            this.barSubItemSkins.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.barSubItemSkins.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.MenuAppearance.SideStrip.Options.UseFont = true;
            this.barSubItemSkins.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.barSubItemSkins.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.barSubItemSkins.Name = "barSubItemSkins";
            this.TSUpdate.Caption = "업데이트";
            this.TSUpdate.Glyph = ((System.Drawing.Image)(resources.GetObject("TSUpdate.Glyph")));
            this.TSUpdate.Id = 16;
            this.TSUpdate.Name = "TSUpdate";
            this.BarMdiChildrenListItem.Caption = "Window";
            this.BarMdiChildrenListItem.Glyph = ((System.Drawing.Image)(resources.GetObject("BarMdiChildrenListItem.Glyph")));
            this.BarMdiChildrenListItem.Id = 74;
            this.BarMdiChildrenListItem.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.ItemAppearance.Disabled.Options.UseFont = true;
            this.BarMdiChildrenListItem.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.ItemAppearance.Hovered.Options.UseFont = true;
            this.BarMdiChildrenListItem.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.ItemAppearance.Normal.Options.UseFont = true;
            this.BarMdiChildrenListItem.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.ItemAppearance.Pressed.Options.UseFont = true;
            this.BarMdiChildrenListItem.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.BarMdiChildrenListItem.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.BarMdiChildrenListItem.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.BarMdiChildrenListItem.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.BarMdiChildrenListItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biTabbedMDI),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCascade, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTileVertical),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTileHorizontal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMdiChildrenListItem1, true)});
            this.BarMdiChildrenListItem.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.BarMdiChildrenListItem.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.BarMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.BarMdiChildrenListItem.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.BarMdiChildrenListItem.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.MenuAppearance.MenuBar.Options.UseFont = true;
            this.BarMdiChildrenListItem.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.BarMdiChildrenListItem.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.MenuAppearance.SideStrip.Options.UseFont = true;
            this.BarMdiChildrenListItem.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.BarMdiChildrenListItem.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.BarMdiChildrenListItem.Name = "BarMdiChildrenListItem";
            this.biTabbedMDI.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.biTabbedMDI.Caption = "TabbedMDI 사용";
            this.biTabbedMDI.Down = true;
            this.biTabbedMDI.Id = 76;
            this.biTabbedMDI.Name = "biTabbedMDI";
            this.iCascade.Caption = "Cascade";
            this.iCascade.Id = 77;
            this.iCascade.ImageIndex = 5;
            this.iCascade.Name = "iCascade";
            this.iTileVertical.Caption = "TileVertical";
            this.iTileVertical.Id = 78;
            this.iTileVertical.ImageIndex = 6;
            this.iTileVertical.Name = "iTileVertical";
            this.iTileHorizontal.Caption = "TileHorizontal";
            this.iTileHorizontal.Id = 79;
            this.iTileHorizontal.ImageIndex = 7;
            this.iTileHorizontal.Name = "iTileHorizontal";
            this.barMdiChildrenListItem1.Caption = "Windows";
            this.barMdiChildrenListItem1.Id = 80;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            this.TSInfo.Caption = "정보";
            this.TSInfo.Glyph = ((System.Drawing.Image)(resources.GetObject("TSInfo.Glyph")));
            this.TSInfo.Id = 69;
            this.TSInfo.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSInfo.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.TSInfo.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSInfo.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSInfo.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSInfo.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSInfo.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSInfo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSAddProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSAccountInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSHelper)});
            this.TSInfo.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.TSInfo.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.TSInfo.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.TSInfo.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.TSInfo.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.MenuAppearance.MenuBar.Options.UseFont = true;
            this.TSInfo.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.TSInfo.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.MenuAppearance.SideStrip.Options.UseFont = true;
            this.TSInfo.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSInfo.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.TSInfo.Name = "TSInfo";
            this.TSAddProduct.Caption = "제품등록";
            this.TSAddProduct.Id = 70;
            this.TSAddProduct.Name = "TSAddProduct";
            this.TSAddProduct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.TSAccountInfo.Caption = "AMNote 정보";
            this.TSAccountInfo.Glyph = ((System.Drawing.Image)(resources.GetObject("TSAccountInfo.Glyph")));
            this.TSAccountInfo.Id = 71;
            this.TSAccountInfo.Name = "TSAccountInfo";
            this.TSHelper.Caption = "도움말";
            this.TSHelper.Id = 72;
            this.TSHelper.Name = "TSHelper";
            this.TSHelper.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.TS_DB.Caption = "DB Info";
            this.TS_DB.Id = 126;
            this.TS_DB.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_ChangeDB)});
            this.TS_DB.Name = "TS_DB";
            this.TS_DB.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_ChangeDB.Caption = "Convert DB";
            this.btn_ChangeDB.Id = 127;
            this.btn_ChangeDB.Name = "btn_ChangeDB";
            this.TSClose.Caption = "종료";
            this.TSClose.Glyph = ((System.Drawing.Image)(resources.GetObject("TSClose.Glyph")));
            this.TSClose.Id = 17;
            this.TSClose.Name = "TSClose";
            this.TSBaseInfo.Caption = "기본정보관리";
            this.TSBaseInfo.Glyph = ((System.Drawing.Image)(resources.GetObject("TSBaseInfo.Glyph")));
            this.TSBaseInfo.Id = 18;
            this.TSBaseInfo.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSBaseInfo.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSBaseInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.TSBaseInfo.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSBaseInfo.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSBaseInfo.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSBaseInfo.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSBaseInfo.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSBaseInfo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCompanyManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSUserid),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsDeparetment),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSBank),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSManagement),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSAccitemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSAccountCarry),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSAccYearClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_StoreInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_StoreKindInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_ProductInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_ProductKindInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_ProductUnitInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_ProductStandardInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_AuditCompanyWorkStatus)});
            this.TSBaseInfo.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.TSBaseInfo.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.TSBaseInfo.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.TSBaseInfo.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.TSBaseInfo.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.MenuAppearance.MenuBar.Options.UseFont = true;
            this.TSBaseInfo.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.TSBaseInfo.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.MenuAppearance.SideStrip.Options.UseFont = true;
            this.TSBaseInfo.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSBaseInfo.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.TSBaseInfo.Name = "TSBaseInfo";
            this.TSCompanyManager.Caption = "회사 관리";
            this.TSCompanyManager.Glyph = ((System.Drawing.Image)(resources.GetObject("TSCompanyManager.Glyph")));
            this.TSCompanyManager.Id = 19;
            this.TSCompanyManager.Name = "TSCompanyManager";
            this.TSUserid.Caption = "사용자 관리";
            this.TSUserid.Glyph = ((System.Drawing.Image)(resources.GetObject("TSUserid.Glyph")));
            this.TSUserid.Id = 20;
            this.TSUserid.Name = "TSUserid";
            this.tsDeparetment.Caption = "원가대상 관리";
            this.tsDeparetment.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.tsDeparetment.Id = 21;
            this.tsDeparetment.Name = "tsDeparetment";
            this.TSCustomer.Caption = "거래처 관리";
            this.TSCustomer.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSCustomer.Id = 23;
            this.TSCustomer.Name = "TSCustomer";
            this.TSBank.Caption = "은행 관리";
            this.TSBank.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSBank.Id = 24;
            this.TSBank.Name = "TSBank";
            this.TSManagement.Caption = "관리코드 관리";
            this.TSManagement.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSManagement.Id = 25;
            this.TSManagement.Name = "TSManagement";
            this.TSAccitemAdd.Caption = "계정코드 관리";
            this.TSAccitemAdd.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSAccitemAdd.Id = 26;
            this.TSAccitemAdd.Name = "TSAccitemAdd";
            this.TSAccountCarry.Caption = "계정별 초기이월";
            this.TSAccountCarry.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSAccountCarry.Id = 27;
            this.TSAccountCarry.Name = "TSAccountCarry";
            this.TSAccYearClose.Caption = "마감 후 이월";
            this.TSAccYearClose.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.TSAccYearClose.Id = 28;
            this.TSAccYearClose.Name = "TSAccYearClose";
            this.Menu_StoreInfo.Caption = "창고관리";
            this.Menu_StoreInfo.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.Menu_StoreInfo.Id = 95;
            this.Menu_StoreInfo.Name = "Menu_StoreInfo";
            this.Menu_StoreKindInfo.Caption = "창고분류관리";
            this.Menu_StoreKindInfo.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.Menu_StoreKindInfo.Id = 96;
            this.Menu_StoreKindInfo.Name = "Menu_StoreKindInfo";
            this.Menu_ProductInfo.Caption = "물품관리";
            this.Menu_ProductInfo.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.Menu_ProductInfo.Id = 97;
            this.Menu_ProductInfo.Name = "Menu_ProductInfo";
            this.Menu_ProductKindInfo.Caption = "물품분류관리";
            this.Menu_ProductKindInfo.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.Menu_ProductKindInfo.Id = 98;
            this.Menu_ProductKindInfo.Name = "Menu_ProductKindInfo";
            this.Menu_ProductUnitInfo.Caption = "물품단위 관리";
            this.Menu_ProductUnitInfo.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.Menu_ProductUnitInfo.Id = 99;
            this.Menu_ProductUnitInfo.Name = "Menu_ProductUnitInfo";
            this.Menu_ProductStandardInfo.Caption = "물품규격관리";
            this.Menu_ProductStandardInfo.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.Menu_ProductStandardInfo.Id = 100;
            this.Menu_ProductStandardInfo.Name = "Menu_ProductStandardInfo";
            this.Menu_AuditCompanyWorkStatus.Caption = "Audit Company WorkStatus";
            this.Menu_AuditCompanyWorkStatus.Glyph = global::AccountManager.Properties.Resources.icon02_기초정보관리;
            this.Menu_AuditCompanyWorkStatus.Id = 158;
            this.Menu_AuditCompanyWorkStatus.Name = "Menu_AuditCompanyWorkStatus";
            this.TSchit_books.Caption = "전표 입력 및 장부관리";
            this.TSchit_books.Glyph = ((System.Drawing.Image)(resources.GetObject("TSchit_books.Glyph")));
            this.TSchit_books.Id = 29;
            this.TSchit_books.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSchit_books.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSchit_books.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.ItemAppearance.Normal.Options.UseFont = true;
            this.TSchit_books.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSchit_books.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSchit_books.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSchit_books.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSchit_books.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSchit_books.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblChit),
            new DevExpress.XtraBars.LinkPersistInfo(this.rptCASHBOOK),
            new DevExpress.XtraBars.LinkPersistInfo(this.rptBANKBOOK),
            new DevExpress.XtraBars.LinkPersistInfo(this.rptBANKBOOKINFC),
            new DevExpress.XtraBars.LinkPersistInfo(this.AccountStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSslipmng_trial),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSslipmng_journal),
            new DevExpress.XtraBars.LinkPersistInfo(this.MgStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSslipmng_acc),
            new DevExpress.XtraBars.LinkPersistInfo(this.rptACCOUNTDETAILBOOK),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSslipmng_customer),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCustomerDetailLedger),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSTrialBalance),
            new DevExpress.XtraBars.LinkPersistInfo(this.DetailReportOfProfit),
            new DevExpress.XtraBars.LinkPersistInfo(this.GeneralReportOfProfit),
            new DevExpress.XtraBars.LinkPersistInfo(this.Menu_SaleDiaryDetail),
            new DevExpress.XtraBars.LinkPersistInfo(this.TS_PURCHASE_DAY),
            new DevExpress.XtraBars.LinkPersistInfo(this.TS_DETAIL_SALES_BOOK)});
            this.TSchit_books.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.TSchit_books.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.TSchit_books.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.TSchit_books.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.TSchit_books.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.MenuAppearance.MenuBar.Options.UseFont = true;
            this.TSchit_books.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.TSchit_books.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.MenuAppearance.SideStrip.Options.UseFont = true;
            this.TSchit_books.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSchit_books.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.TSchit_books.Name = "TSchit_books";
            this.lblChit.Caption = "전표";
            this.lblChit.Glyph = ((System.Drawing.Image)(resources.GetObject("lblChit.Glyph")));
            this.lblChit.Id = 30;
            this.lblChit.Name = "lblChit";
            this.rptCASHBOOK.Caption = "현금입출원장";
            this.rptCASHBOOK.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.rptCASHBOOK.Id = 33;
            this.rptCASHBOOK.Name = "rptCASHBOOK";
            this.rptBANKBOOK.Caption = "은행입출원장";
            this.rptBANKBOOK.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.rptBANKBOOK.Id = 34;
            this.rptBANKBOOK.Name = "rptBANKBOOK";
            this.rptBANKBOOKINFC.Caption = "은행외화입출원장";
            this.rptBANKBOOKINFC.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.rptBANKBOOKINFC.Id = 35;
            this.rptBANKBOOKINFC.Name = "rptBANKBOOKINFC";
            this.rptBANKBOOKINFC.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.AccountStatement.Caption = "계좌별거래원장";
            this.AccountStatement.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.AccountStatement.Id = 36;
            this.AccountStatement.Name = "AccountStatement";
            this.AccountStatement.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.TSslipmng_trial.Caption = "합계잔액시산표";
            this.TSslipmng_trial.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSslipmng_trial.Id = 37;
            this.TSslipmng_trial.Name = "TSslipmng_trial";
            this.TSslipmng_journal.Caption = "분개장";
            this.TSslipmng_journal.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSslipmng_journal.Id = 38;
            this.TSslipmng_journal.Name = "TSslipmng_journal";
            this.MgStatement.Caption = "관리코드별 원장";
			this.MgStatement.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.MgStatement.Id = 39;
            this.MgStatement.Name = "MgStatement";
            this.TSslipmng_acc.Caption = "계정별원장";
            this.TSslipmng_acc.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSslipmng_acc.Id = 40;
            this.TSslipmng_acc.Name = "TSslipmng_acc";
            this.rptACCOUNTDETAILBOOK.Caption = "계정별세부원장";
            this.rptACCOUNTDETAILBOOK.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.rptACCOUNTDETAILBOOK.Id = 41;
            this.rptACCOUNTDETAILBOOK.Name = "rptACCOUNTDETAILBOOK";
            this.TSslipmng_customer.Caption = "거래처별원장";
            this.TSslipmng_customer.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSslipmng_customer.Id = 42;
            this.TSslipmng_customer.Name = "TSslipmng_customer";
            this.TSCustomerDetailLedger.Caption = "거래처별세부원장";
            this.TSCustomerDetailLedger.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSCustomerDetailLedger.Id = 94;
            this.TSCustomerDetailLedger.Name = "TSCustomerDetailLedger";
            this.TSTrialBalance.Caption = "일월계표";
            this.TSTrialBalance.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TSTrialBalance.Id = 43;
            this.TSTrialBalance.Name = "TSTrialBalance";
            this.DetailReportOfProfit.Caption = "원가대상 별 세부원장";
            this.DetailReportOfProfit.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.DetailReportOfProfit.Id = 87;
            this.DetailReportOfProfit.Name = "DetailReportOfProfit";
            this.GeneralReportOfProfit.Caption = "원가대상 별 원장";
            this.GeneralReportOfProfit.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.GeneralReportOfProfit.Id = 88;
            this.GeneralReportOfProfit.Name = "GeneralReportOfProfit";
            this.Menu_SaleDiaryDetail.Caption = "Sale Diary Detail";
            this.Menu_SaleDiaryDetail.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.Menu_SaleDiaryDetail.Id = 141;
            this.Menu_SaleDiaryDetail.Name = "Menu_SaleDiaryDetail";
            this.TS_PURCHASE_DAY.Caption = "Purchase Diary Detail";
            this.TS_PURCHASE_DAY.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TS_PURCHASE_DAY.Id = 140;
            this.TS_PURCHASE_DAY.Name = "TS_PURCHASE_DAY";
            this.TS_DETAIL_SALES_BOOK.Caption = "DETAIL SALES BOOK";
            this.TS_DETAIL_SALES_BOOK.Glyph = global::AccountManager.Properties.Resources.icon03_전표입력및장부관리;
            this.TS_DETAIL_SALES_BOOK.Id = 159;
            this.TS_DETAIL_SALES_BOOK.Name = "TS_DETAIL_SALES_BOOK";
            this.TSClosingInfo.Caption = "재무제표관리";
            this.TSClosingInfo.Glyph = ((System.Drawing.Image)(resources.GetObject("TSClosingInfo.Glyph")));
            this.TSClosingInfo.Id = 44;
            this.TSClosingInfo.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSClosingInfo.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSClosingInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.TSClosingInfo.ItemAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.ItemAppearance.Pressed.Options.UseFont = true;
            this.TSClosingInfo.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.TSClosingInfo.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.TSClosingInfo.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.TSClosingInfo.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.TSClosingInfo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TSBalancesheet),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProfitLoss),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSperiod_PL),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSCashFlow),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSManufacturingCostStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProductCost_Mng),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSFinancialStatements),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSFinancialBooks),
            new DevExpress.XtraBars.LinkPersistInfo(this.TSProductCost_Acc)});
            this.TSClosingInfo.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.TSClosingInfo.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.TSClosingInfo.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.TSClosingInfo.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.TSClosingInfo.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.MenuAppearance.MenuBar.Options.UseFont = true;
            this.TSClosingInfo.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.TSClosingInfo.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.MenuAppearance.SideStrip.Options.UseFont = true;
            this.TSClosingInfo.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSClosingInfo.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.TSClosingInfo.Name = "TSClosingInfo";
            this.TSBalancesheet.Caption = "대차대조표";
            this.TSBalancesheet.Glyph = ((System.Drawing.Image)(resources.GetObject("TSBalancesheet.Glyph")));
            this.TSBalancesheet.Id = 45;
            this.TSBalancesheet.Name = "TSBalancesheet";
            this.TSProfitLoss.Caption = "손익계산서";
            this.TSProfitLoss.Glyph = ((System.Drawing.Image)(resources.GetObject("TSProfitLoss.Glyph")));
            this.TSProfitLoss.Id = 46;
            this.TSProfitLoss.Name = "TSProfitLoss";
            this.TSperiod_PL.Caption = "기간별 손익계산서";
            this.TSperiod_PL.Glyph = ((System.Drawing.Image)(resources.GetObject("TSperiod_PL.Glyph")));
            this.TSperiod_PL.Id = 48;
            this.TSperiod_PL.Name = "TSperiod_PL";
            this.TSCashFlow.Caption = "현금흐름표";
            this.TSCashFlow.Glyph = ((System.Drawing.Image)(resources.GetObject("TSCashFlow.Glyph")));
            this.TSCashFlow.Id = 47;
            this.TSCashFlow.Name = "TSCashFlow";
            this.TSProductCost_Mng.Caption = "List of Production costs by management code";
            this.TSProductCost_Mng.Glyph = ((System.Drawing.Image)(resources.GetObject("TSProductCost_Mng.Glyph")));
            this.TSProductCost_Mng.Id = 114;
            this.TSProductCost_Mng.Name = "TSProductCost_Mng";
            this.TSFinancialStatements.Caption = "Financial Statements";
            this.TSFinancialStatements.Glyph = ((System.Drawing.Image)(resources.GetObject("TSFinancialStatements.Glyph")));
            this.TSFinancialStatements.Id = 148;
            this.TSFinancialStatements.Name = "TSFinancialStatements";
            this.TSFinancialBooks.Caption = "Financial Books";
            this.TSFinancialBooks.Glyph = ((System.Drawing.Image)(resources.GetObject("TSFinancialBooks.Glyph")));
            this.TSFinancialBooks.Id = 160;
            this.TSFinancialBooks.Name = "TSFinancialBooks";
            this.TSProductCost_Acc.Caption = "List of Production costs by account code";
            this.TSProductCost_Acc.Glyph = ((System.Drawing.Image)(resources.GetObject("TSProductCost_Acc.Glyph")));
            this.TSProductCost_Acc.Id = 113;
            this.TSProductCost_Acc.Name = "TSProductCost_Acc";
            this.TSvat_mng.Caption = "부가세관리";
            this.TSvat_mng.Glyph = ((System.Drawing.Image)(resources.GetObject("TSvat_mng.Glyph")));
            this.TSvat_mng.Id = 49;
            this.TSvat_mng.ItemAppearance.Disabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSvat_mng.ItemAppearance.Disabled.Options.UseFont = true;
            this.TSvat_mng.ItemAppearance.Hovered.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSvat_mng.ItemAppearance.Hovered.Options.UseFont = true;
            this.TSvat_mng.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.TSvat_mng.ItemAppearance.Normal.Options.UseFont = true;
        }
    }
}
