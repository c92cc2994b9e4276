/*
 * Configures a DevExpress BandedGridView for one screen code: band headers, grouping, footer and
 * group sums, column captions, number formats, widths, edit rights and filter options. The
 * constructor checks that the grid's MainView is a BandedGridView, and only then hooks a one-shot
 * Application.Idle handler, the view's DataSourceChanged event and its CustomDrawGroupRow event.
 * On the first idle, if no data source is bound yet, it applies options, column defaults and band
 * captions. Each later data source change reruns the full sequence, from options through headers,
 * grouping and summaries to column setup. Group rows are repainted with text from a paired display
 * column and a child row count. The menu code and grid type fixed at construction pick every
 * per-screen branch, and the exclusion list filled by the footer step is read by the group summary
 * step that runs right after it.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// Holds one grid's configuration state. Nearly all work runs in event handlers wired by the
    /// constructor; the public CreateHeader needs a view that passed validation.
    /// </summary>
    public class GridControlSetting
    {
        #region [00.Member Variable]

        /// <summary>
        /// Format for the child row count in group captions; a count of 1234 renders as "1,234".
        /// </summary>
        private readonly string COUNT_FORMAT = "#,##0";
        /// <summary>
        /// Null when the grid's MainView is not a BandedGridView. Every configuration method
        /// dereferences it, so they may only run once Validator has passed.
        /// </summary>
        private BandedGridView m_bandedGridView = null;
        /// <summary>
        /// Menu codes whose bands keep their own captions. SetBand skips renaming the single band
        /// to the form title for these two codes, and their CreateHeader branches each build
        /// exactly one band.
        /// </summary>
        private List<code> m_exceptionBandHeadhers = new List<code> { code.생산소요량관리_자재소요량모부품, code.생산소요량관리_자재소요량자부품 };

        // 예외 대상 컬럼에 대한 요약내용을 추가하지 않음 
        private List<string> m_exceptionColumns = new List<string>();
        /// <summary>
        /// The control being configured. In the idle handler, its DataSource decides whether the
        /// initial setup runs.
        /// </summary>
        private GridControl m_gridControl = null;
        /// <summary>
        /// Set once in the constructor. It selects the filter options in SetOption and whether
        /// columns may be grouped in SetColumns.
        /// </summary>
        private GridType m_gridType = GridType.검색;
        /// <summary>
        /// Screen code that picks the branch in every per-screen switch. The public constructor
        /// always overwrites this default.
        /// </summary>
        private code m_menuCode = code.재고수불부_창고별재고;
        /// <summary>
        /// Form hosting the grid at construction time. FindForm yields null if the control has not
        /// yet been placed on a form.
        /// </summary>
        private Form m_paretnForm = null;
        #endregion 

        #region [01.Constructor]

        /// <summary>
        /// 그리드의 속성과 세팅 조정 클래스
        /// </summary>
        /// <param name="menu">화면 구분용</param>
        /// <param name="gridControl">설정 대상 GridControl</param>
        /// <param name="gridType">조회 전용 또는 조회 입력 전용 검색폼</param>
        public GridControlSetting(code menu, GridControl gridControl, GridType gridType = GridType.검색)
        {
            // Fields are assigned before validation so Validator can read m_gridControl and put
            // its Name in the message.
            m_menuCode = menu;
            m_gridControl = gridControl;
            // The as cast gives null for any other view type; Validator then rejects the grid.
            m_bandedGridView = gridControl.MainView as BandedGridView;
            m_gridType = gridType;
            m_paretnForm = this.m_gridControl.FindForm();
            // For an invalid view no handlers are registered, so none of the automatic
            // configuration ever runs for this instance.
            if (Validator() == false) {
                return;
            }
            // Registration comes last, so every handler sees a non-null banded view.
            this.RegistEvents();
        }

        /// <summary>
        /// Private, so the class can only be built through the public constructor, which supplies
        /// the menu code and the grid.
        /// </summary>
        private GridControlSetting() { }

        #endregion 

        #region [02.Event's Mehthod] 
        /// <summary>
        /// Wires the three hooks that drive all configuration. It is called once, from the
        /// constructor, after validation succeeds.
        /// </summary>
        private void RegistEvents()
        {
            // One-shot: Application_Idle removes itself on its first run, so the initial
            // empty-grid setup happens at most once per instance.
            Application.Idle += new EventHandler(this.Application_Idle);
            // Every group row paint goes through CreateGroupCaption, which may rewrite the row's
            // text.
            this.m_bandedGridView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.m_bandedGridView_CustomDrawGroupRow);
            // Every DataSource assignment triggers the full rebuild sequence in
            // m_bandedGridView_DataSourceChanged.
            this.m_bandedGridView.DataSourceChanged += new EventHandler(this.m_bandedGridView_DataSourceChanged);
        }
        #endregion 

        #region [03.Public Method]

        /// <summary>
        /// 화면 헤드 구성
        /// </summary>
        public void CreateHeader()
        {
            // Menus with a dedicated layout clear and replace all bands. Any other menu code keeps
            // the bands already on the view, which SetBand may later rename to the form title.
            switch (m_menuCode)
            {
                case code.회계전표_계정별원장:
                    this.CreateHeader_InventoryLedger();
                    break;

                case code.재고수불부_제품재고:
                    this.CreateHeader_InventorySummary();
                    break;

                case code.재고수불부_창고별재고:
                    this.CreateHeader_InventorySpecification();
                    break;

                case code.재고수불부_재고수불카드:
                    this.CreateHeader_StockCard();
                    break;
                case code.고정자산_자산장부:
                    this.CreateHeader_FixedAssetsBook();
                    break;
                case code.생산소요량관리_자재소요량모부품:
                    this.CreateHeader_ProductionBOMParent();
                    break;

                case code.생산소요량관리_자재소요량자부품:
                    this.CreateHeader_ProductionBOMChild();
                    break;
            }

            // Runs for every menu, including codes without a layout branch, so whatever bands
            // exist get centered captions.
            foreach (GridBand band in this.m_bandedGridView.Bands)
            {
                // UseTextOptions must be on, or the HAlignment set on the next line has no effect.
                band.AppearanceHeader.Options.UseTextOptions = true;
                band.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            }
        }

        #endregion

        #region [04.Private Method]

        /// <summary>
        /// Three bands for the FixedAssetBook screen: acquisition details, depreciation figures and
        /// the columns of the second voucher.
        /// </summary>
        private void CreateHeader_FixedAssetsBook()
        {
            // Clearing first stops repeated data source changes from stacking duplicate bands.
            this.m_bandedGridView.Bands.Clear();

            GridBand band0 = this.m_bandedGridView.Bands.Add();
            band0.Caption = LanguageManager.Instance.getLanguage("DebitFAACC");

            GridBand band1 = this.m_bandedGridView.Bands.Add();
            band1.Caption = LanguageManager.Instance.getLanguage("lbl_DepFixed");

            GridBand band2 = this.m_bandedGridView.Bands.Add();
            band2.Caption = LanguageManager.Instance.getLanguage("CreditFAACC");

            // The order of the Add calls sets the left-to-right order of columns within each band.
            band0.Columns.Add(this.m_bandedGridView.Columns["CHIT_NO_OUT"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["CHIT_YMD_OUT"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["STATE"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["FA_NM"]);
            // The origin name column is per language. Its field name is CULTURE_NM_ followed by
            // the configured languages value, so the data source must provide that suffixed
            // column.
            band0.Columns.Add(this.m_bandedGridView.Columns["CULTURE_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages]);
            band0.Columns.Add(this.m_bandedGridView.Columns["ACQ_YMD"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["USE_YMD"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["QUANTITY"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["ACQ_MONEY"]);

            // DEP_RATE and DEP_MONEY sit in this band. CreateSummary also excludes both from sums
            // for this menu.
            band1.Columns.Add(this.m_bandedGridView.Columns["DEP_RATE"]);
            band1.Columns.Add(this.m_bandedGridView.Columns["DEP_MONEY"]);
            band1.Columns.Add(this.m_bandedGridView.Columns["ACCU_MOENY"]);

            band2.Columns.Add(this.m_bandedGridView.Columns["CHIT_NO_IN"]);
            band2.Columns.Add(this.m_bandedGridView.Columns["CHIT_YMD_IN"]);
            band2.Columns.Add(this.m_bandedGridView.Columns["REASON_SELL"]);

        }

        /// <summary>
        /// Seven bands for the InventoryLedger layout. band1 and band6 use the same caption key and
        /// so show the same text.
        /// </summary>
        private void CreateHeader_InventoryLedger()
        {
            this.m_bandedGridView.Bands.Clear();

            GridBand band0 = this.m_bandedGridView.Bands.Add();
            band0.Caption = LanguageManager.Instance.getLanguage("lblChit");

            GridBand band1 = this.m_bandedGridView.Bands.Add();
            band1.Caption = LanguageManager.Instance.getLanguage("lblChitInfo");

            GridBand band2 = this.m_bandedGridView.Bands.Add();
            band2.Caption = LanguageManager.Instance.getLanguage("lbl_base");

            GridBand band3 = this.m_bandedGridView.Bands.Add();
            band3.Caption = LanguageManager.Instance.getLanguage("lblin_stock");

            GridBand band4 = this.m_bandedGridView.Bands.Add();
            band4.Caption = LanguageManager.Instance.getLanguage("lblout_stock");

            GridBand band5 = this.m_bandedGridView.Bands.Add();
            band5.Caption = LanguageManager.Instance.getLanguage("lblstock");

            GridBand band6 = this.m_bandedGridView.Bands.Add();
            band6.Caption = LanguageManager.Instance.getLanguage("lblChitInfo");

            band0.Columns.Add(this.m_bandedGridView.Columns["CHIT_NO"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["CHIT_YMD"]);

            band1.Columns.Add(this.m_bandedGridView.Columns["ACC_CD"]);
            band1.Columns.Add(this.m_bandedGridView.Columns["ACC_NM"]);
            band1.Columns.Add(this.m_bandedGridView.Columns["COR_ACC_CD"]);
            band1.Columns.Add(this.m_bandedGridView.Columns["UNIT_PRICE_CC"]);

            band2.Columns.Add(this.m_bandedGridView.Columns["BASE_QTY"]);
            band2.Columns.Add(this.m_bandedGridView.Columns["BASE_AMOUNT"]);

            band3.Columns.Add(this.m_bandedGridView.Columns["INPUT_QUANTITY"]);
            band3.Columns.Add(this.m_bandedGridView.Columns["INPUT_AMOUNT"]);

            band4.Columns.Add(this.m_bandedGridView.Columns["OUTPUT_QUANTITY"]);
            band4.Columns.Add(this.m_bandedGridView.Columns["OUTPUT_AMOUNT"]);

            // AVE_AMOUNT joins the stock quantity and amount under the same band.
            band5.Columns.Add(this.m_bandedGridView.Columns["STOCK_QUANTITY"]);
            band5.Columns.Add(this.m_bandedGridView.Columns["STOCK_AMOUNT"]);
            band5.Columns.Add(this.m_bandedGridView.Columns["AVE_AMOUNT"]);

            band6.Columns.Add(this.m_bandedGridView.Columns["DESCRIPTION"]);
        }

        /// <summary>
        /// Seven bands for the InventorySpecification layout. band4 and band5 hold the adjust and
        /// dismount quantity and amount pairs.
        /// </summary>
        private void CreateHeader_InventorySpecification()
        {
            this.m_bandedGridView.Bands.Clear();

            GridBand band0 = this.m_bandedGridView.Bands.Add();
            band0.Caption = LanguageManager.Instance.getLanguage("BASE_INFO");

            GridBand band1 = this.m_bandedGridView.Bands.Add();
            band1.Caption = LanguageManager.Instance.getLanguage("lblopen_stock");

            GridBand band2 = this.m_bandedGridView.Bands.Add();
            band2.Caption = LanguageManager.Instance.getLanguage("lblin_stock");

            GridBand band3 = this.m_bandedGridView.Bands.Add();
            band3.Caption = LanguageManager.Instance.getLanguage("lblout_stock");

            GridBand band4 = this.m_bandedGridView.Bands.Add();
            band4.Caption = LanguageManager.Instance.getLanguage("");

            GridBand band5 = this.m_bandedGridView.Bands.Add();
            band5.Caption = LanguageManager.Instance.getLanguage("");

            GridBand band6 = this.m_bandedGridView.Bands.Add();
            band6.Caption = LanguageManager.Instance.getLanguage("lblstock");

            // Product identification columns form the first band. DIVISION_CD is not placed in any
            // band here, but CreateGroup uses it as this menu's grouping column.
            band0.Columns.Add(this.m_bandedGridView.Columns["PRODUCT_CD"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["PRODUCT_NM"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["UNIT_NM"]);

            band1.Columns.Add(this.m_bandedGridView.Columns["OPEN_QUANTITY"]);
            band1.Columns.Add(this.m_bandedGridView.Columns["OPEN_AMOUNT"]);

            band2.Columns.Add(this.m_bandedGridView.Columns["IN_QUANTITY"]);
            band2.Columns.Add(this.m_bandedGridView.Columns["IN_AMOUNT"]);

            band3.Columns.Add(this.m_bandedGridView.Columns["OUT_QUANTITY"]);
            band3.Columns.Add(this.m_bandedGridView.Columns["OUT_AMOUNT"]);

            band4.Columns.Add(this.m_bandedGridView.Columns["ADJUST_QUANTITY"]);
            band4.Columns.Add(this.m_bandedGridView.Columns["ADJUST_AMOUNT"]);

            band5.Columns.Add(this.m_bandedGridView.Columns["DISMOUNT_QUANTITY"]);
            band5.Columns.Add(this.m_bandedGridView.Columns["DISMOUNT_AMOUNT"]);

            band6.Columns.Add(this.m_bandedGridView.Columns["STOCK_QUANTITY"]);
            band6.Columns.Add(this.m_bandedGridView.Columns["STOCK_AMOUNT"]);
        }

        /// <summary>
        /// InventorySummary layout: product info, then opening, input, output and stock bands, each
        /// holding a quantity and amount pair.
        /// </summary>
        private void CreateHeader_InventorySummary()
        {
            this.m_bandedGridView.Bands.Clear();

            GridBand band0 = this.m_bandedGridView.Bands.Add();
            band0.Caption = LanguageManager.Instance.getLanguage("ProductInfo");

            GridBand band1 = this.m_bandedGridView.Bands.Add();
            band1.Caption = LanguageManager.Instance.getLanguage("lblopen_stock");

            GridBand band2 = this.m_bandedGridView.Bands.Add();
            band2.Caption = LanguageManager.Instance.getLanguage("lblin_stock");

            GridBand band3 = this.m_bandedGridView.Bands.Add();
            band3.Caption = LanguageManager.Instance.getLanguage("lblout_stock");

            GridBand band4 = this.m_bandedGridView.Bands.Add();
            band4.Caption = LanguageManager.Instance.getLanguage("lblstock");

            band0.Columns.Add(this.m_bandedGridView.Columns["PRODUCT_CD"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["PRODUCT_NM"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["UNIT_NM"]);

            band1.Columns.Add(this.m_bandedGridView.Columns["OPEN_QUANTITY"]);
            band1.Columns.Add(this.m_bandedGridView.Columns["OPEN_AMOUNT"]);

            band2.Columns.Add(this.m_bandedGridView.Columns["INPUT_QUANTITY"]);
            band2.Columns.Add(this.m_bandedGridView.Columns["INPUT_AMOUNT"]);

            band3.Columns.Add(this.m_bandedGridView.Columns["OUTPUT_QUANTITY"]);
            band3.Columns.Add(this.m_bandedGridView.Columns["OUTPUT_AMOUNT"]);

            band4.Columns.Add(this.m_bandedGridView.Columns["STOCK_QUANTITY"]);
            band4.Columns.Add(this.m_bandedGridView.Columns["STOCK_AMOUNT"]);
        }

        /// <summary>
        /// Single-band layout for BOM child rows. ACTUAL_QUANTITY is the unbound computed column
        /// defined in UpdateColumns_ProductionBOMChild.
        /// </summary>
        private void CreateHeader_ProductionBOMChild()
        {
            this.m_bandedGridView.Bands.Clear();

            GridBand band0 = this.m_bandedGridView.Bands.Add();
            band0.Caption = LanguageManager.Instance.getLanguage("BOMChild");

            band0.Columns.Add(this.m_bandedGridView.Columns["PRODUCT_NM"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["QUANTITY"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["LOSS"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["ACTUAL_QUANTITY"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["SUMMARY"]);
        }

        /// <summary>
        /// Single-band layout for BOM parent rows: product name, standard and stock unit.
        /// </summary>
        private void CreateHeader_ProductionBOMParent()
        {
            this.m_bandedGridView.Bands.Clear();

            GridBand band0 = this.m_bandedGridView.Bands.Add();
            band0.Caption = LanguageManager.Instance.getLanguage("BOMParent");

            band0.Columns.Add(this.m_bandedGridView.Columns["PRODUCT_NM"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["STANDARD_NM"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["STOCK_UNIT_NM"]);
        }

        /// <summary>
        /// StockCard layout: voucher date and number, base info with customer and amount, then
        /// receipt and issue pairs.
        /// </summary>
        private void CreateHeader_StockCard()
        {
            this.m_bandedGridView.Bands.Clear();

            GridBand band0 = this.m_bandedGridView.Bands.Add();
            band0.Caption = LanguageManager.Instance.getLanguage("lblChit");

            GridBand band1 = this.m_bandedGridView.Bands.Add();
            band1.Caption = LanguageManager.Instance.getLanguage("BASE_INFO");

            GridBand band2 = this.m_bandedGridView.Bands.Add();
            band2.Caption = LanguageManager.Instance.getLanguage("lblin_stock");

            GridBand band3 = this.m_bandedGridView.Bands.Add();
            band3.Caption = LanguageManager.Instance.getLanguage("lblout_stock");

            // Here the date comes before the number, the reverse of the ledger layout's order.
            band0.Columns.Add(this.m_bandedGridView.Columns["CHIT_YMD"]);
            band0.Columns.Add(this.m_bandedGridView.Columns["CHIT_NO"]);

            band1.Columns.Add(this.m_bandedGridView.Columns["CUSTOMER_NM"]);
            band1.Columns.Add(this.m_bandedGridView.Columns["DESCRIPTION"]);
            band1.Columns.Add(this.m_bandedGridView.Columns["CRSP_ACCT"]);
            band1.Columns.Add(this.m_bandedGridView.Columns["AMOUNT"]);

            band2.Columns.Add(this.m_bandedGridView.Columns["RECEIP_QUANTITY"]);
            band2.Columns.Add(this.m_bandedGridView.Columns["RECEIP_AMOUNT"]);

            band3.Columns.Add(this.m_bandedGridView.Columns["ISSUE_QUANTITY"]);
            band3.Columns.Add(this.m_bandedGridView.Columns["ISSUE_AMOUNT"]);
        }

        /// <summary>
        /// Grid 그룹 만들기
        /// </summary>
        private void CreateGroup()
        {
            // Clearing first means the GroupIndex values below define the whole grouping, instead
            // of adding to the grouping from an earlier data source.
            this.m_bandedGridView.ClearGrouping();
            code tmp = m_menuCode;

            switch (tmp)
            {
                case code.기초정보_창고:
                    // GroupIndex 0 is the outermost level, and higher indexes nest inside it.
                    this.m_bandedGridView.Columns[ColumnNameStore.창고분류코드].GroupIndex = 0;
                    break;
                case code.기초정보_제품:
                    // Three nested levels for the product master: department name in the current
                    // language, then division, then product kind.
                    this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].GroupIndex = 0;
                    this.m_bandedGridView.Columns["DIVISION_CD"].GroupIndex = 1;
                    this.m_bandedGridView.Columns["PRODUCTKIND_CD"].GroupIndex = 2;
                    break;
                case code.회계전표_계정별원장:
                    // The ledger groups by department name, then product code. CreateGroupCaption
                    // appends the product name to product-code group rows.
                    this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].GroupIndex = 0;
                    this.m_bandedGridView.Columns["PRODUCT_CD"].GroupIndex = 1;
                    break;
                case code.재고수불부_제품재고:
                    break;
                case code.재고수불부_창고별재고:
                    // A single grouping by DIVISION_CD, whose group rows CreateGroupCaption
                    // extends with DIVISION_NM.
                    this.m_bandedGridView.Columns["DIVISION_CD"].GroupIndex = 0;
                    break;
                case code.재고수불부_재고수불카드:
                    // The stock card nests department, division and voucher date, giving three
                    // group levels.
                    this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].GroupIndex = 0;
                    this.m_bandedGridView.Columns["DIVISION_CD"].GroupIndex = 1;
                    this.m_bandedGridView.Columns["CHIT_YMD"].GroupIndex = 2;
                    break;
                case code.고정자산_자산내역:
                    this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].GroupIndex = 0;
                    break;
                case code.고정자산_자산명세서:
                    this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].GroupIndex = 0;
                    // Both fixed asset screens listed here group by department name and then by
                    // FA_ACC_CD, even where that column is hidden.
                    this.m_bandedGridView.Columns["FA_ACC_CD"].GroupIndex = 1;
                    break;
                case code.고정자산_자산장부:
                    this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].GroupIndex = 0;
                    this.m_bandedGridView.Columns["FA_ACC_CD"].GroupIndex = 1;
                    break;
                case code.재고수불부_재고실사:
                    break;
                case code.발주_입고현황:
                    break;
                case code.발주_입고현황_계정:
                    break;
                case code.발주_입고현황_사업:
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// 그룹핑될때 보여줄 Caption 설정 
        /// </summary>
        /// <param name="e">이벤트 클래스</param>
        private void CreateGroupCaption(DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Only group rows carry GridGroupRowInfo; any other draw call leaves here with its
            // text unchanged.
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;

            if (info == null) return;

            // Group별 캡션에 추가될 Column 지정 [ Index, Caption ]
            List<string[]> columns = new List<string[]>();
             

            // Each pair is [grouped field, field whose value is appended]. Menus that add no pair
            // keep the grid's default group text.
            switch (m_menuCode)
            {
                case code.회계전표_계정별원장:        // 계정별원장 : 계정과목별 합계
                    // For a ledger group on PRODUCT_CD, the PRODUCT_NM value from the group's
                    // first row is appended.
                    columns.Add(new string[] { "PRODUCT_CD", "PRODUCT_NM" });
                    break;

                case code.재고수불부_제품재고:      // 제품재고 : 계정과목별 합계
                    break;

                case code.재고수불부_창고별재고:      // 창고별재고 : 계정과목별 합계
                    columns.Add(new string[] { "DIVISION_CD", "DIVISION_NM" });
                    break;

                case code.기초정보_창고:      // 기초정보_창고 : 창고분류별
                    // The store master pairs the class code with the class name through the
                    // ColumnNameStore field constants.
                    columns.Add(new string[] { ColumnNameStore.창고분류코드, ColumnNameStore.창고분류명 });
                    break;

                case code.기초정보_제품:
                    break;

                case code.재고수불부_재고수불카드:      // 재고수불카드 : 제품별 합계
                    break;
                default:
                    break;
            }
            // Only a pair whose first field matches the column of the row being drawn rewrites the
            // text. With nested groups, each level is matched on its own paint.
            foreach (string[] column in columns)
            {
                if (info.Column.FieldName.Equals(column[0]))
                {
                    SetGroupText(info, column[1]);
                }
            }
        }

        /// <summary>
        /// Summary 구성내용 (하단 총합)
        /// </summary>
        private void CreateSummary()
        {
            // The list is rebuilt on each call, so exclusions never carry over from an earlier
            // run. CreateGroupSummary reads it afterwards, so this method must run first.
            m_exceptionColumns.Clear();

            switch (m_menuCode)
            {
                case code.재고수불부_제품재고:
                case code.재고수불부_창고별재고:
                case code.고정자산_자산명세서:
                case code.고정자산_자산장부:
                    // The footer row is shown only for these four menus. The sum items below are
                    // still added for every menu, but they stay hidden when the footer is off.
                    m_bandedGridView.OptionsView.ShowFooter = true;
                    break;

                default:
                    m_bandedGridView.OptionsView.ShowFooter = false;
                    break;
            }

            switch (m_menuCode)
            {
                // 유형자산 하단 총합계 제외 컬럼 목록
                case code.고정자산_자산명세서:
                    // The FixedAssetSpec screen leaves LAST_DAYS out of summing.
                    m_exceptionColumns.Add("LAST_DAYS");
                    break;

                case code.고정자산_자산장부:
                    // The FixedAssetBook screen leaves the depreciation rate and amount columns
                    // out of both the footer sums and the group sums.
                    m_exceptionColumns.Add("DEP_RATE");
                    m_exceptionColumns.Add("DEP_MONEY");
                    break;
            }



            // Only int, long, double and decimal columns get a Sum. Columns of any other type,
            // such as strings or dates, get no total.
            foreach (BandedGridColumn col in this.m_bandedGridView.Columns)
            {
                if (col.ColumnType.Equals(typeof(int)) || col.ColumnType.Equals(typeof(long)) || col.ColumnType.Equals(typeof(double)) || col.ColumnType.Equals(typeof(decimal)))
                {
                    // 예외 대상 설정
                    if (m_exceptionColumns.Count == 0 || !m_exceptionColumns.Contains(col.FieldName))
                    {
                        //하단 총합계 추가
                        this.m_bandedGridView.Columns[col.FieldName].Summary.Clear();
                        // The shared number format is wrapped as {0:format}, so totals use the
                        // same pattern SetColumns applies to cell values.
                        GridSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + Common.VarNumberFormatSharp + "}");
                        // Summary.Clear runs just before this, so repeated data source changes
                        // leave one Sum per column instead of piling them up.
                        this.m_bandedGridView.Columns[col.FieldName].Summary.Add(item);
                    }
                }
            }
        }

        private void CreateGroupSummary()
        {
            // Clearing first keeps reruns from duplicating group sums.
            m_bandedGridView.GroupSummary.Clear();

            switch (m_menuCode)
            {
                case code.재고수불부_제품재고:
                case code.재고수불부_창고별재고:
                case code.재고수불부_재고수불카드:
                case code.고정자산_자산명세서:
                case code.고정자산_자산장부:
                    // 그룹 총합 사용 함
                    m_bandedGridView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                    break;

                default:
                    // Hidden turns off group footers. Group sum items are still added below for
                    // every menu except the ledger.
                    m_bandedGridView.GroupFooterShowMode = GroupFooterShowMode.Hidden;
                    break;
            }

            switch (m_menuCode)
            {
                // The account ledger gets no group sums at all.
                case code.회계전표_계정별원장:
                    break;

                default:
                    foreach (BandedGridColumn col in this.m_bandedGridView.Columns)
                    {
                        // 숫자 타입일 경우에만
                        if (col.ColumnType.Equals(typeof(int)) || col.ColumnType.Equals(typeof(long)) || col.ColumnType.Equals(typeof(double)) || col.ColumnType.Equals(typeof(decimal)))
                        {
                            // 예외 대상 설정
                            if (m_exceptionColumns.Count == 0 || !m_exceptionColumns.Contains(col.FieldName))
                            {
                                //그룹 총합계 추가
                                GridGroupSummaryItem gItem = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + Common.VarNumberFormatSharp + "}");
                                // Passing col as the show-in column puts each group sum under its
                                // own column in the group footer. The exclusions come from
                                // CreateSummary.
                                m_bandedGridView.GroupSummary.Add(gItem);
                            }
                        }
                    }
                    break;
            }
        }

        private void CreateSort()
        {
            switch (m_menuCode)
            {
                case code.재고수불부_재고수불카드:
                    break;
                default:
                    break;
            }
        }

        private void UpdateColumns()
        {
            // Collects fields to unlock for editing after SetColumns has made every column
            // read-only. Only the BOM child branch fills it.
            List<string> columnNames = new List<string>();
            switch (m_menuCode)
            {
                case code.회계전표_계정별원장:
                    this.UpdateColumns_InventoryLedger();
                    break;

                case code.재고수불부_제품재고:
                    this.UpdateColumns_InventorySummary();
                    break;

                case code.재고수불부_창고별재고:
                    this.UpdateColumns_InventorySpecification();
                    break;

                case code.기초정보_창고:
                    this.UpdateColumns_Store();
                    break;

                case code.기초정보_제품:
                    this.UpdateColumns_Product();
                    break;

                case code.재고수불부_재고수불카드:
                    this.UpdateColumns_StockCard();
                    break;

                case code.고정자산_자산명세서:
                    this.UpdateColumns_FixedAssetSpec();
                    break;
                case code.고정자산_자산장부:
                    this.UpdateColumns_FixedAssetBook();
                    break;

                case code.생산소요량관리_자재소요량모부품:
                    this.UpdateColumns_ProductionBOMParent();
                    break;

                case code.생산소요량관리_자재소요량자부품:
                    // QUANTITY and LOSS feed the ACTUAL_QUANTITY expression, so editing them
                    // changes that computed column. SUMMARY is also made editable.
                    columnNames.AddRange(new string[] { "QUANTITY", "LOSS", "SUMMARY" });
                    this.UpdateColumns_ProductionBOMChild();
                    break;

                case code.발주_견적서관리:
                    break;

                case code.발주_입고현황:
                    break;

                case code.발주_입고현황_계정:
                    break;

                case code.발주_입고현황_사업:
                    break;

                default:
                    break;
            }

            // Runs after the per-menu branch. Setting ReadOnly to false and AllowEdit to true
            // together makes the listed columns editable.
            foreach (BandedGridColumn col in this.m_bandedGridView.Columns)
            {
                if (columnNames.Contains(col.FieldName))
                {
                    col.OptionsColumn.AllowEdit = true;
                    col.OptionsColumn.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// FixedAssetBook columns: hides code and helper fields, then sets translated captions and
        /// fixed widths.
        /// </summary>
        private void UpdateColumns_FixedAssetBook()
        {

            // Passes the DEP_NAME and CULTURE_NM prefixes, with their translated captions, to
            // Common.HideColumnCulture. The current-language suffixed columns are captioned
            // directly further down.
            Common.HideColumnCulture(this.m_bandedGridView, "DEP_NAME", LanguageManager.Instance.getLanguage("lblPLACEZONE"));
            Common.HideColumnCulture(this.m_bandedGridView, "CULTURE_NM", LanguageManager.Instance.getLanguage("CountryOfOrigin"));

            this.m_bandedGridView.Columns["NO"].Visible = false;
            this.m_bandedGridView.Columns["FA_CD"].Visible = false;
            // FA_ACC_CD is hidden here yet remains the second grouping level set by CreateGroup.
            this.m_bandedGridView.Columns["FA_ACC_CD"].Visible = false;
            this.m_bandedGridView.Columns["DEPARTMENT_CD"].Visible = false;
            this.m_bandedGridView.Columns["CHIT_CD_IN"].Visible = false;
            this.m_bandedGridView.Columns["CULTURE_CD"].Visible = false;
            this.m_bandedGridView.Columns["OLD_MONTHS"].Visible = false;
            this.m_bandedGridView.Columns["DEP_MONTH"].Visible = false;

            this.m_bandedGridView.Columns["STATE"].Visible = true;
            this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE");
            this.m_bandedGridView.Columns["FA_ACC_CD"].Caption = LanguageManager.Instance.getLanguage("FA_ACC_CD");
            // The two voucher number and date pairs share caption keys, so only their bands tell
            // them apart.
            this.m_bandedGridView.Columns["CHIT_NO_IN"].Caption = LanguageManager.Instance.getLanguage("lblCHITNUMBER");
            this.m_bandedGridView.Columns["CHIT_YMD_IN"].Caption = LanguageManager.Instance.getLanguage("CHIT_YMD1");
            this.m_bandedGridView.Columns["STATE"].Caption = LanguageManager.Instance.getLanguage("lblState");
            this.m_bandedGridView.Columns["FA_NM"].Caption = LanguageManager.Instance.getLanguage("FA_NM");
            this.m_bandedGridView.Columns["ACQ_YMD"].Caption = LanguageManager.Instance.getLanguage("ACQ_YMD");
            this.m_bandedGridView.Columns["CULTURE_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("CountryOfOrigin");
            this.m_bandedGridView.Columns["USE_YMD"].Caption = LanguageManager.Instance.getLanguage("USE_YMD");
            this.m_bandedGridView.Columns["QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
            this.m_bandedGridView.Columns["ACQ_MONEY"].Caption = LanguageManager.Instance.getLanguage("ACQMONEY");
            this.m_bandedGridView.Columns["DEP_RATE"].Caption = LanguageManager.Instance.getLanguage("RATIO");
            this.m_bandedGridView.Columns["DEP_MONEY"].Caption = LanguageManager.Instance.getLanguage("DEPMONTHMONEY");
            this.m_bandedGridView.Columns["ACCU_MOENY"].Caption = LanguageManager.Instance.getLanguage("ACCUMONEY");
            this.m_bandedGridView.Columns["CHIT_NO_OUT"].Caption = LanguageManager.Instance.getLanguage("lblCHITNUMBER");
            this.m_bandedGridView.Columns["CHIT_YMD_OUT"].Caption = LanguageManager.Instance.getLanguage("CHIT_YMD1");
            this.m_bandedGridView.Columns["REASON_SELL"].Caption = LanguageManager.Instance.getLanguage("ReasonSell");

            //최적화
            this.m_bandedGridView.OptionsView.ColumnAutoWidth = false;
            // With auto width off, the widths below are kept as set and the view scrolls
            // horizontally instead of squeezing columns to fit.
            this.m_bandedGridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;

            // These fixed widths are applied after the BestFit pass in SetColumns, so they replace
            // the fitted widths for this menu.
            this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Width = 300;
            this.m_bandedGridView.Columns["FA_ACC_CD"].Width = 100;
            this.m_bandedGridView.Columns["CHIT_NO_IN"].Width = 100;
            this.m_bandedGridView.Columns["CHIT_YMD_IN"].Width = 150;
            this.m_bandedGridView.Columns["STATE"].Width = 100;
            this.m_bandedGridView.Columns["FA_NM"].Width = 300;
            this.m_bandedGridView.Columns["ACQ_YMD"].Width = 150;
            this.m_bandedGridView.Columns["CULTURE_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Width = 150;
            this.m_bandedGridView.Columns["USE_YMD"].Width = 150;
            this.m_bandedGridView.Columns["QUANTITY"].Width = 150;
            this.m_bandedGridView.Columns["ACQ_MONEY"].Width = 150;
            this.m_bandedGridView.Columns["DEP_RATE"].Width = 150;
            this.m_bandedGridView.Columns["DEP_MONEY"].Width = 150;
            this.m_bandedGridView.Columns["ACCU_MOENY"].Width = 150;
            this.m_bandedGridView.Columns["CHIT_NO_OUT"].Width = 100;
            this.m_bandedGridView.Columns["CHIT_YMD_OUT"].Width = 150;
            this.m_bandedGridView.Columns["REASON_SELL"].Width = 200;
        }

        /// <summary>
        /// FixedAssetSpec columns: hides code and helper fields, then captions and sizes the
        /// columns.
        /// </summary>
        private void UpdateColumns_FixedAssetSpec()
        {
            // Four language-suffixed name prefixes go through Common.HideColumnCulture before
            // their current-language columns are captioned below.
            Common.HideColumnCulture(this.m_bandedGridView, "DEP_NAME", LanguageManager.Instance.getLanguage("lblPLACEZONE"));
            Common.HideColumnCulture(this.m_bandedGridView, "FA_ACC_NM", LanguageManager.Instance.getLanguage("FA_ACC_NM"));
            Common.HideColumnCulture(this.m_bandedGridView, "FADEP_NM", LanguageManager.Instance.getLanguage("lbl_DepFixed"));
            Common.HideColumnCulture(this.m_bandedGridView, "FAEX_NM", LanguageManager.Instance.getLanguage("lbl_ExpenseFixed"));

            this.m_bandedGridView.Columns["FA_CD"].Visible = false;
            this.m_bandedGridView.Columns["DEPARTMENT_CD"].Visible = false;
            this.m_bandedGridView.Columns["REMAIN_DAYS"].Visible = false;
            this.m_bandedGridView.Columns["STORE_CD"].Visible = false;
            this.m_bandedGridView.Columns["FADEP_ACC_CD"].Visible = false;
            this.m_bandedGridView.Columns["FAEX_ACC_CD"].Visible = false;
            this.m_bandedGridView.Columns["QUANTITY"].Visible = false;
            this.m_bandedGridView.Columns["HANG_MONEY"].Visible = false;
            // LAST_DAYS is hidden, and it is also the column CreateSummary leaves out of this
            // menu's sums.
            this.m_bandedGridView.Columns["LAST_DAYS"].Visible = false;
            this.m_bandedGridView.Columns["SALE_MONEY"].Visible = false;


            this.m_bandedGridView.Columns["FADEP_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("lbl_DepFixed");
            this.m_bandedGridView.Columns["FAEX_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("lbl_ExpenseFixed");
            this.m_bandedGridView.Columns["FA_ACC_CD"].Caption = LanguageManager.Instance.getLanguage("FA_ACC_CD");
            this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE");
            this.m_bandedGridView.Columns["FA_ACC_NM_"+ Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("FA_ACC_NM");
            this.m_bandedGridView.Columns["FA_NM"].Caption = LanguageManager.Instance.getLanguage("FA_NM");
            this.m_bandedGridView.Columns["ACQ_YMD"].Caption = LanguageManager.Instance.getLanguage("ACQ_YMD");
            this.m_bandedGridView.Columns["USE_YMD"].Caption = LanguageManager.Instance.getLanguage("USE_YMD");
            this.m_bandedGridView.Columns["LAST_DAYS"].Caption = LanguageManager.Instance.getLanguage("DAYNUM");
            this.m_bandedGridView.Columns["DEP_MONTH"].Caption = LanguageManager.Instance.getLanguage("DEPMONTH");
            this.m_bandedGridView.Columns["ACQ_MONEY"].Caption = LanguageManager.Instance.getLanguage("ACQMONEY");
            this.m_bandedGridView.Columns["BALANCE"].Caption = LanguageManager.Instance.getLanguage("lblBalanceValue");
            this.m_bandedGridView.Columns["DEPMONTHMONEY"].Caption = LanguageManager.Instance.getLanguage("DEPMONTHMONEY");
            this.m_bandedGridView.Columns["ACCUMONEY"].Caption = LanguageManager.Instance.getLanguage("ACCUMONEY");
            this.m_bandedGridView.Columns["REMAINMONEY"].Caption = LanguageManager.Instance.getLanguage("REMAINMONEY");
            this.m_bandedGridView.Columns["STORE_NM"].Caption = LanguageManager.Instance.getLanguage("lblstore_nm");
            this.m_bandedGridView.Columns["SALE_MONEY"].Caption = LanguageManager.Instance.getLanguage("SALEMONEY");

            //최적화
            this.m_bandedGridView.OptionsView.ColumnAutoWidth = false;
            // Same auto-width and scroll settings as the asset book, so the fixed widths that
            // follow are kept.
            this.m_bandedGridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.m_bandedGridView.Columns["FADEP_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Width = 300;
            this.m_bandedGridView.Columns["FAEX_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Width = 300;
            this.m_bandedGridView.Columns["FA_ACC_CD"].Width = 100;
            this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Width = 300;
            this.m_bandedGridView.Columns["FA_ACC_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Width = 300;
            this.m_bandedGridView.Columns["FA_NM"].Width = 300;
            this.m_bandedGridView.Columns["ACQ_YMD"].Width = 150;
            this.m_bandedGridView.Columns["USE_YMD"].Width = 100;
            this.m_bandedGridView.Columns["LAST_DAYS"].Width = 130;
            this.m_bandedGridView.Columns["DEP_MONTH"].Width = 150;
            this.m_bandedGridView.Columns["ACQ_MONEY"].Width = 150;
            this.m_bandedGridView.Columns["DEPMONTHMONEY"].Width = 150;
            this.m_bandedGridView.Columns["ACCUMONEY"].Width = 150;
            this.m_bandedGridView.Columns["REMAINMONEY"].Width = 150;
            this.m_bandedGridView.Columns["STORE_NM"].Width = 200;
            this.m_bandedGridView.Columns["SALE_MONEY"].Width = 100;
        }

        /// <summary>
        /// 재고수불부 - 계정별원장 화면 컬럼 재구성
        /// </summary>
        private void UpdateColumns_InventoryLedger()
        {
            // Ledger captions. Several quantity and amount columns share the same keys because
            // their bands supply the distinction.
            Common.HideColumnCulture(this.m_bandedGridView, "DEP_NAME", LanguageManager.Instance.getLanguage("lblPLACEZONE"));
            this.m_bandedGridView.Columns["CHIT_NO"].Caption = LanguageManager.Instance.getLanguage("CHIT_CD");
            this.m_bandedGridView.Columns["CHIT_YMD"].Caption = LanguageManager.Instance.getLanguage("CHIT_YMD");
            this.m_bandedGridView.Columns["ACC_CD"].Caption = LanguageManager.Instance.getLanguage("lblACC_CD");
            this.m_bandedGridView.Columns["ACC_NM"].Caption = LanguageManager.Instance.getLanguage("lblACCTITLE_NM");
            this.m_bandedGridView.Columns["COR_ACC_CD"].Caption = LanguageManager.Instance.getLanguage("CSD_ACC_CD");
            this.m_bandedGridView.Columns["UNIT_PRICE_CC"].Caption = LanguageManager.Instance.getLanguage("lblunitprice");
            this.m_bandedGridView.Columns["DESCRIPTION"].Caption = LanguageManager.Instance.getLanguage("lblREMARK");
            this.m_bandedGridView.Columns["BASE_QTY"].Caption = LanguageManager.Instance.getLanguage("QUANTITY");
            this.m_bandedGridView.Columns["BASE_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("SUPPLY_NUM");
            this.m_bandedGridView.Columns["INPUT_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("QUANTITY");
            this.m_bandedGridView.Columns["INPUT_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("SUPPLY_NUM");
            this.m_bandedGridView.Columns["OUTPUT_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("QUANTITY");
            this.m_bandedGridView.Columns["OUTPUT_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("SUPPLY_NUM");
            this.m_bandedGridView.Columns["STOCK_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("QUANTITY");
            this.m_bandedGridView.Columns["STOCK_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("SUPPLY_NUM");
            // PRODUCT_CD and PRODUCT_NM are in no ledger band, but they are the grouping column
            // and its appended field. Their captions therefore appear in the group rows that
            // SetGroupText builds.
            this.m_bandedGridView.Columns["PRODUCT_CD"].Caption = LanguageManager.Instance.getLanguage("lblPRODUCT_CD");
            this.m_bandedGridView.Columns["PRODUCT_NM"].Caption = LanguageManager.Instance.getLanguage("lblPRODUCT_NM");
            this.m_bandedGridView.Columns["AVE_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("AVE_UNIT_PRICE");
            this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE");
        }

        /// <summary>
        /// 재고수불부 > 창고별재고 컬럼 설정
        /// </summary>
        private void UpdateColumns_InventorySpecification()
        {
            //***0821 개발팀에서 자체 추가한 부분
            this.m_bandedGridView.Columns["DIVISION_CD"].Caption = LanguageManager.Instance.getLanguage("FA_ACC_CD");
            // The DIVISION_CD and DIVISION_NM captions show up in the group row text SetGroupText
            // builds for this menu.
            this.m_bandedGridView.Columns["DIVISION_NM"].Caption = LanguageManager.Instance.getLanguage("lblDIVISION");
            //***

            this.m_bandedGridView.Columns["PRODUCT_CD"].Caption = LanguageManager.Instance.getLanguage("lblPRODUCT_CD");
            this.m_bandedGridView.Columns["PRODUCT_NM"].Caption = LanguageManager.Instance.getLanguage("lblPRODUCT_NM");
            this.m_bandedGridView.Columns["UNIT_NM"].Caption = LanguageManager.Instance.getLanguage("UnitNM");

            // Each band's quantity and amount pair uses the same two caption keys.
            this.m_bandedGridView.Columns["OPEN_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
            this.m_bandedGridView.Columns["OPEN_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");

            this.m_bandedGridView.Columns["IN_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
            this.m_bandedGridView.Columns["IN_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");

            this.m_bandedGridView.Columns["OUT_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
            this.m_bandedGridView.Columns["OUT_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");

            this.m_bandedGridView.Columns["ADJUST_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
            this.m_bandedGridView.Columns["ADJUST_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");

            this.m_bandedGridView.Columns["DISMOUNT_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
            this.m_bandedGridView.Columns["DISMOUNT_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");

            this.m_bandedGridView.Columns["STOCK_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
            this.m_bandedGridView.Columns["STOCK_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");
        }

        /// <summary>
        /// 재고수불부 > 제품별재고 컬럼 설정
        /// </summary>
        private void UpdateColumns_InventorySummary()
        {
            // [하드코딩 제거] 
            // UI구성에 있는 컬럼들 명칭 하드코딩 제거
            Common.HideColumnCulture(this.m_bandedGridView, "DIVISION_NM", LanguageManager.Instance.getLanguage("lblDIVISION"));
            // HideColumnCulture receives the division name and department name prefixes with
            // translated captions, before the direct captions below.
            Common.HideColumnCulture(this.m_bandedGridView, "DEP_NAME", LanguageManager.Instance.getLanguage("lblPLACEZONE"));
            //***0821 개발팀에서 자체 추가한 부분
            this.m_bandedGridView.Columns["DIVISION_CD"].Caption = LanguageManager.Instance.getLanguage("FA_ACC_CD");
            // The current-language account title column gets a caption here and is hidden at the
            // end of this method.
            this.m_bandedGridView.Columns["ACCTITLE_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("lblDIVISION");

            this.m_bandedGridView.Columns["PRODUCT_CD"].Caption = LanguageManager.Instance.getLanguage("lblPRODUCT_CD");
            this.m_bandedGridView.Columns["PRODUCT_NM"].Caption = LanguageManager.Instance.getLanguage("lblPRODUCT_NM");
            this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE");
            this.m_bandedGridView.Columns["UNIT_NM"].Caption = LanguageManager.Instance.getLanguage("UnitNM");
            this.m_bandedGridView.Columns["OPEN_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
            this.m_bandedGridView.Columns["OPEN_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");
            this.m_bandedGridView.Columns["INPUT_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
            this.m_bandedGridView.Columns["INPUT_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");
            this.m_bandedGridView.Columns["OUTPUT_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
            this.m_bandedGridView.Columns["OUTPUT_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");
            this.m_bandedGridView.Columns["STOCK_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblQUANTITY");
            this.m_bandedGridView.Columns["STOCK_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("ACC_MONEY");

            // Hidden after captioning; these columns stay in the view's data but are not
            // displayed.
            this.m_bandedGridView.Columns["DIVISION_CD"].Visible = false;
            this.m_bandedGridView.Columns["DEPARTMENT_CD"].Visible = false;
            this.m_bandedGridView.Columns["ACCTITLE_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Visible = false;
        }

        private void UpdateColumns_Product()
        {
            // Product master: captions come first, then a long list of code and unit helper fields
            // is hidden.
            Common.HideColumnCulture(this.m_bandedGridView, "DEP_NAME", LanguageManager.Instance.getLanguage("lblPLACEZONE"));
            this.m_bandedGridView.Columns["DIVISION_CD"].Caption = LanguageManager.Instance.getLanguage("FA_ACC_CD");
            this.m_bandedGridView.Columns["PRODUCTKIND_CD"].Caption = LanguageManager.Instance.getLanguage("lblproductkind_cd");
            this.m_bandedGridView.Columns["DIVISION_NM"].Caption = LanguageManager.Instance.getLanguage("FA_ACC_NM");
            this.m_bandedGridView.Columns["PRODUCT_CD"].Caption = LanguageManager.Instance.getLanguage("lblPRODUCT_CD");
            this.m_bandedGridView.Columns["PRODUCT_NM"].Caption = LanguageManager.Instance.getLanguage("lblPRODUCT_NM");
            this.m_bandedGridView.Columns["PRODUCTKIND_NM"].Caption = LanguageManager.Instance.getLanguage("lblProductKind");

            this.m_bandedGridView.Columns["IN_UNIT"].Caption = LanguageManager.Instance.getLanguage("InboundUnit");
            this.m_bandedGridView.Columns["OUT_UNIT"].Caption = LanguageManager.Instance.getLanguage("OutboundUnit");
            this.m_bandedGridView.Columns["MATERIALUNIT_UNIT"].Caption = LanguageManager.Instance.getLanguage("MaterialUnit");
            this.m_bandedGridView.Columns["STOCKUNIT"].Caption = LanguageManager.Instance.getLanguage("StockUnit");
            this.m_bandedGridView.Columns["STORE_NM"].Caption = LanguageManager.Instance.getLanguage("lblstockname");
            this.m_bandedGridView.Columns["FITNESS_STOCK"].Caption = LanguageManager.Instance.getLanguage("FitnessStock");

            this.m_bandedGridView.Columns["STANDARD_NM"].Caption = LanguageManager.Instance.getLanguage("lblSTANDARD");
            // Unit price captions join a translated label with a translated currency key in
            // parentheses, giving text of the form label(currency).
            this.m_bandedGridView.Columns["UNIT_PRICE_FC"].Caption = LanguageManager.Instance.getLanguage("BasicUnitPrice") + "(" + LanguageManager.Instance.getLanguage("UNIT_USD") + ")";
            this.m_bandedGridView.Columns["EX_RATE"].Caption = LanguageManager.Instance.getLanguage("lblEX_RATE");
            this.m_bandedGridView.Columns["UNIT_PRICE_CC"].Caption = LanguageManager.Instance.getLanguage("BasicUnitPrice") + "(" + LanguageManager.Instance.getLanguage("UNIT_VN") + ")";
            this.m_bandedGridView.Columns["SUMMARY"].Caption = LanguageManager.Instance.getLanguage("lblSUMMARY");
            this.m_bandedGridView.Columns["ISUSE_NM"].Caption = LanguageManager.Instance.getLanguage("IsUse");

            this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE");

            // DIVISION_CD and PRODUCTKIND_CD are hidden, yet they still drive the second and third
            // grouping levels set in CreateGroup.
            this.m_bandedGridView.Columns["DIVISION_CD"].Visible = false;
            this.m_bandedGridView.Columns["PRODUCTKIND_CD"].Visible = false;
            this.m_bandedGridView.Columns["STORE_CD"].Visible = false;
            this.m_bandedGridView.Columns["DEPARTMENT_CD"].Visible = false;
            this.m_bandedGridView.Columns["USERID"].Visible = false;
            this.m_bandedGridView.Columns["INBOUND_UNIT"].Visible = false;
            this.m_bandedGridView.Columns["OUTBOUND_UNIT"].Visible = false;
            this.m_bandedGridView.Columns["MATERIALINPUT_UNIT"].Visible = false;
            this.m_bandedGridView.Columns["STOCK_UNIT"].Visible = false;
            this.m_bandedGridView.Columns["STORE_CD"].Visible = false;
            this.m_bandedGridView.Columns["INBOUND_QUANTITY"].Visible = false;
            this.m_bandedGridView.Columns["OUTBOUND_QUANTITY"].Visible = false;
            this.m_bandedGridView.Columns["MATERIALINPUT_QUANTITY"].Visible = false;
            this.m_bandedGridView.Columns["STANDARD_CD"].Visible = false;
            this.m_bandedGridView.Columns["ISUSE"].Visible = false;
            this.m_bandedGridView.Columns["CC_TYPE"].Visible = false;
            this.m_bandedGridView.Columns["FC_TYPE"].Visible = false;
            // IN_UNIT, OUT_UNIT and MATERIALUNIT_UNIT get captions above and are then hidden here.
            this.m_bandedGridView.Columns["IN_UNIT"].Visible = false;
            this.m_bandedGridView.Columns["OUT_UNIT"].Visible = false;
            this.m_bandedGridView.Columns["MATERIALUNIT_UNIT"].Visible = false;
        }

        /// <summary>
        /// BOM child columns: defines the computed actual quantity and sets captions.
        /// </summary>
        private void UpdateColumns_ProductionBOMChild()
        {
            //***
            //소요량숫자형식 수정

            this.m_bandedGridView.Columns["ACTUAL_QUANTITY"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // Actual quantity adds the loss percentage on top of the required quantity. For
            // example, QUANTITY 200 with LOSS 5 gives 200 + 200 * (5 / 100) = 210, evaluated per
            // row with the decimal unbound type set above.
            this.m_bandedGridView.Columns["ACTUAL_QUANTITY"].UnboundExpression = "[QUANTITY] + ([QUANTITY] * ([LOSS] / 100))";

            //***
            this.m_bandedGridView.Columns["PRODUCT_NM"].Caption = LanguageManager.Instance.getLanguage("lblPRODUCT_NM");
            this.m_bandedGridView.Columns["QUANTITY"].Caption = LanguageManager.Instance.getLanguage("RequirementsQuantity");
            this.m_bandedGridView.Columns["LOSS"].Caption = LanguageManager.Instance.getLanguage("LossRate");
            this.m_bandedGridView.Columns["ACTUAL_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("ActualRequirementsQuantity");
            this.m_bandedGridView.Columns["SUMMARY"].Caption = LanguageManager.Instance.getLanguage("lblREMARK");

        }

        /// <summary>
        /// BOM parent: captions only. No columns are hidden here.
        /// </summary>
        private void UpdateColumns_ProductionBOMParent()
        {
            this.m_bandedGridView.Columns["PRODUCT_NM"].Caption = LanguageManager.Instance.getLanguage("lblPRODUCT_NM");
            this.m_bandedGridView.Columns["STANDARD_NM"].Caption = LanguageManager.Instance.getLanguage("lblSTANDARD");
            this.m_bandedGridView.Columns["STOCK_UNIT_NM"].Caption = LanguageManager.Instance.getLanguage("StockUnit");
        }

        /// <summary>
        /// 재고수불부 > 재고수불카드 컬럼 설정
        /// </summary>
        private void UpdateColumns_StockCard()
        {
            // Stock card captions. DIVISION_CD and CHIT_YMD also label the second and third group
            // levels this menu gets from CreateGroup.
            Common.HideColumnCulture(this.m_bandedGridView, "DEP_NAME", LanguageManager.Instance.getLanguage("lblPLACEZONE"));

            this.m_bandedGridView.Columns["CHIT_YMD"].Caption = LanguageManager.Instance.getLanguage("lblYMD");
            this.m_bandedGridView.Columns["CHIT_NO"].Caption = LanguageManager.Instance.getLanguage("CHIT_CD");
            this.m_bandedGridView.Columns["CUSTOMER_NM"].Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM");
            this.m_bandedGridView.Columns["DESCRIPTION"].Caption = LanguageManager.Instance.getLanguage("lblACC_DESC");
            this.m_bandedGridView.Columns["CRSP_ACCT"].Caption = LanguageManager.Instance.getLanguage("CRSP_ACC_CD");
            this.m_bandedGridView.Columns["RECEIP_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblINPUT_QUANTITY");
            this.m_bandedGridView.Columns["ISSUE_QUANTITY"].Caption = LanguageManager.Instance.getLanguage("lblOUTPUT_QUANTITY");

            //***0821 개발팀에서 자체 추가한 부분
            this.m_bandedGridView.Columns["DIVISION_CD"].Caption = LanguageManager.Instance.getLanguage("FA_ACC_CD");

            this.m_bandedGridView.Columns["DEP_NAME_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("lblPLACEZONE");
            this.m_bandedGridView.Columns["AMOUNT"].Caption = LanguageManager.Instance.getLanguage("lblACCMONEY");
            this.m_bandedGridView.Columns["RECEIP_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("lblINPUT_AMOUNT");
            this.m_bandedGridView.Columns["ISSUE_AMOUNT"].Caption = LanguageManager.Instance.getLanguage("lblOUTPUT_AMOUNT");
        }

        /// <summary>
        /// 기초정보 > 창고 컬럼 설정
        /// </summary>
        private void UpdateColumns_Store()
        {
            // The store master looks up columns through ColumnNameStore constants rather than
            // literal field names.
            this.m_bandedGridView.Columns[ColumnNameStore.창고코드].Caption = LanguageManager.Instance.getLanguage("STORE_CD");
            this.m_bandedGridView.Columns[ColumnNameStore.창고분류코드].Caption = LanguageManager.Instance.getLanguage("StoreKindCD");
            this.m_bandedGridView.Columns[ColumnNameStore.창고분류명].Caption = LanguageManager.Instance.getLanguage("StoreKindNM");
            this.m_bandedGridView.Columns[ColumnNameStore.창고명].Caption = LanguageManager.Instance.getLanguage("STORE_NM");
            this.m_bandedGridView.Columns[ColumnNameStore.주소].Caption = LanguageManager.Instance.getLanguage("lblADDR1");
            this.m_bandedGridView.Columns[ColumnNameStore.창고전화번호].Caption = LanguageManager.Instance.getLanguage("lblTEL");
            this.m_bandedGridView.Columns[ColumnNameStore.비고].Caption = LanguageManager.Instance.getLanguage("REMARK");
            // The use flag has a per-language display column named by the constant, an underscore
            // and the languages value. The base flag column is hidden below.
            this.m_bandedGridView.Columns[ColumnNameStore.사용여부 + "_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].Caption = LanguageManager.Instance.getLanguage("IsUse");

            // Class code and class name are hidden, yet the code is still the grouping column and
            // the name is still its appended group text.
            this.m_bandedGridView.Columns[ColumnNameStore.창고분류코드].Visible = false;
            this.m_bandedGridView.Columns[ColumnNameStore.창고분류명].Visible = false;
            this.m_bandedGridView.Columns[ColumnNameStore.주소_도].Visible = false;
            this.m_bandedGridView.Columns[ColumnNameStore.상세주소].Visible = false;
            this.m_bandedGridView.Columns[ColumnNameStore.창고전화번호1].Visible = false;
            this.m_bandedGridView.Columns[ColumnNameStore.창고전화번호2].Visible = false;
            this.m_bandedGridView.Columns[ColumnNameStore.창고전화번호3].Visible = false;
            this.m_bandedGridView.Columns[ColumnNameStore.사용여부].Visible = false;
            this.m_bandedGridView.Columns[ColumnNameStore.사용자아이디].Visible = false;
        }

        /// <summary>
        /// Sets band captions and centering. It is called from both the idle path and the data
        /// source path.
        /// </summary>
        private void SetBand()
        {
            // 예외 대상이 아닐때만 최상단 컬럼 이름 변경 처리
            if (!m_exceptionBandHeadhers.Contains(m_menuCode))
            {
                // Only a view with exactly one band is renamed, and only when the grid sits on a
                // form; that band's caption becomes the form title. Multi-band layouts keep the
                // captions CreateHeader gave them.
                if (this.m_bandedGridView.Bands.Count == 1 && this.m_bandedGridView.GridControl.FindForm() != null)
                    m_bandedGridView.Bands[0].Caption = this.m_bandedGridView.GridControl.FindForm().Text;
            }

            // Repeats the centering done in CreateHeader because the idle path calls SetBand
            // without CreateHeader.
            foreach (GridBand band in this.m_bandedGridView.Bands)
            {
                band.AppearanceHeader.Options.UseTextOptions = true;
                band.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            }
        }

        /// <summary>
        /// Resets every column to a centered, best-fitted, read-only default, then lets
        /// UpdateColumns apply per-menu captions, visibility, widths and edit rights. The order
        /// matters because the later step overrides these defaults.
        /// </summary>
        private void SetColumns()
        {
            foreach (BandedGridColumn band in this.m_bandedGridView.Columns)
            {
                band.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                // BestFit sizes each column to its current content. Menus with fixed widths
                // overwrite this in UpdateColumns.
                band.BestFit();
                band.OptionsColumn.ReadOnly = true;
                band.OptionsColumn.AllowEdit = false;

                // Numeric column types get the shared number format for cell display, matching the
                // summary formats.
                if (band.ColumnType.Equals(typeof(int)) || band.ColumnType.Equals(typeof(long)) || band.ColumnType.Equals(typeof(double)) || band.ColumnType.Equals(typeof(decimal)))
                {
                    // 표시숫자 3자리마다 콤마(,)추가
                    band.DisplayFormat.FormatType = FormatType.Numeric;
                    band.DisplayFormat.FormatString = Common.VarNumberFormatSharp;
                }

                // 조회 grids disallow grouping by any column; every other grid type allows it.
                if (m_gridType == GridType.조회) { band.OptionsColumn.AllowGroup = DefaultBoolean.False; }
                else { band.OptionsColumn.AllowGroup = DefaultBoolean.True; }

                if (m_gridType == GridType.조회) { band.OptionsColumn.AllowGroup = DefaultBoolean.False; }
                else { band.OptionsColumn.AllowGroup = DefaultBoolean.True; }


            }

            // Must run last so per-menu edit rights and fixed widths override the defaults set in
            // the loop.
            this.UpdateColumns();
        }

        /// <summary>
        /// Hides the row indicator for every grid, then applies options chosen by grid type.
        /// </summary>
        private void SetOption()
        {
            this.m_bandedGridView.OptionsView.ShowIndicator = false;

            switch (m_gridType)
            {
                // 검색 and 조회_입력화면 grids get the filter editor, the recent-filter lists, the auto
                // filter row and multi-row selection.
                case GridType.검색:
                case GridType.조회_입력화면:
                    this.m_bandedGridView.OptionsFilter.AllowFilterEditor = true;           //필터 상세보기 버튼
                    this.m_bandedGridView.OptionsFilter.AllowMRUFilterList = true;          //필터 드롭다운 리스트
                    this.m_bandedGridView.OptionsFilter.AllowColumnMRUFilterList = true;    //필터 항목 리스트
                    this.m_bandedGridView.OptionsView.ShowAutoFilterRow = true;            //Auto Filter Row
                    this.m_bandedGridView.OptionsSelection.MultiSelect = true;
                    break;

                case GridType.조회:
                    // 조회 grids hide the group panel, matching SetColumns, which disallows grouping
                    // for this type.
                    this.m_bandedGridView.OptionsView.ShowGroupPanel = false;               // 그룹핑 패널
                    break;
                default:
                    break;

            }
        }
        #endregion

        #region [05.Event Method]

        /// <summary>
        /// First idle after construction: sets up a grid that has no data yet.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Idle 이벤트(such as processing a command, responding to an event or performing background processing) 중에 더이상 처리할 일이 남아있지 않을때 발생되는 이벤트
            Application.Idle -= new EventHandler(this.Application_Idle);
            

            // A new delegate for the same instance and method compares equal, so the removal above
            // detaches this handler and the setup runs at most once. When a data source is already
            // bound, only the DataSourceChanged path configures the grid.
            if (m_gridControl.DataSource == null)
            {
                // Only options, column defaults and band captions are applied here. Headers,
                // grouping and summaries wait for a data source.
                this.SetOption();
                this.SetColumns();
                this.SetBand();
            }
        }

        /// <summary>
        /// Forwards each group row paint to CreateGroupCaption. Only the text changes; e.Handled is
        /// not set, so default drawing still happens.
        /// </summary>
        private void m_bandedGridView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            this.CreateGroupCaption(e);
        }

        /// <summary>
        /// Full rebuild for each new data source, run in a fixed order because later steps depend
        /// on earlier ones.
        /// </summary>
        private void m_bandedGridView_DataSourceChanged(object sender, EventArgs e)
        {
            this.SetOption();
            // Headers are built before SetBand, so a single-band layout gets the form title and
            // the new bands get centered.
            this.CreateHeader();
            this.SetBand();
            this.CreateGroup();
            this.CreateSort();
            // CreateSummary fills the exclusion list that CreateGroupSummary reads next, so these
            // two calls must stay in this order.
            this.CreateSummary();
            this.CreateGroupSummary();
            // SetColumns runs last: it makes all columns read-only and best-fitted, then the
            // per-menu settings restore edit rights and fixed widths.
            this.SetColumns();
        }

        #endregion

        #region [06.Helper Method]

        /// <summary>
        /// Rewrites one group row's text from the group column's caption and value, the paired
        /// column's caption and value, and the child row count.
        /// </summary>
        private void SetGroupText(GridGroupRowInfo info, string columnName)
        {
            // A blank column name leaves the default group text untouched.
            if (columnName.IsNullOrWhiteSpace())
            {
                return;
            }

            // Any failure while reading rows or columns is shown in a message box and traced, and
            // the group keeps its default text.
            try
            {
                // 그룹핑카운트
                string itemCount = m_bandedGridView.GetChildRowCount(info.RowHandle).ToString(COUNT_FORMAT);

                // 그룹핑 대상 값
                string objText = m_bandedGridView.GetRowCellValue(m_bandedGridView.GetChildRowHandle(info.RowHandle, 0), m_bandedGridView.Columns[columnName]).ToString();

                // Example: a DIVISION_CD group with value D1 and 1,234 children reads "caption: D1
                // name caption: value (Count=1,234)". The paired value comes from the group's
                // first child row, so all rows in a group are expected to share it.
                info.GroupText = info.Column.Caption + ": " + info.GroupValueText + " " + m_bandedGridView.Columns[columnName].Caption + ": " + objText + " (Count=" + itemCount + ")";
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.Close);
                // Also writes the exception message to the trace output at error level.
                Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
        }

        /// <summary>
        /// Checks the grid's MainView type. On failure it shows the grid's name in an info message
        /// box and returns false, so the constructor skips event registration.
        /// </summary>
        private bool Validator()
        {
            BandedGridView gridView = m_gridControl.MainView as BandedGridView;
            if (gridView == null)
            {
                string msg = m_gridControl.Name + ".MainView의 타입이 BandedGridView가 아닙니다." + Environment.NewLine + "BandedGridView 형식으로 변경하십시요!";
                Ne_MessageBox.Instance.show(msg, "info", MessageBoxExButton.Close);
                return false;
            }
            return true;
        }
        #endregion

    }
}
