/*
 * Builds an inventory summary report: the constructor lays out the report's bands and controls,
 * then replaces the header captions with text fetched by key from the shared LanguageManager
 * singleton.
 */
using DevExpress.XtraReports.UI;
using AccountManager;
using Utils;

namespace LorbeZo.Inventory
{
    public partial class InventorySummary : DevExpress.XtraReports.UI.XtraReport
    {
        public InventorySummary()
        {
            // This must run first, because it creates the label objects that UpdateColumnText
            // assigns to.
            InitializeComponent();
            Initialization();
            UpdateColumnText();
        }

        /// <summary>
        /// Empty. The constructor still calls it between building the layout and setting the
        /// captions.
        /// </summary>
        void Initialization()
        {

        }

        /// <summary>
        /// Overwrites the captions fixed at layout time, one lookup per label. All four quantity
        /// labels share one key and all four value labels share another, so changing either key's
        /// text renames that column in every group.
        /// </summary>
        void UpdateColumnText()
        {
            lblItemCode.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_CD");
            lblProductNM.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPRODUCT_NM");
            lblUnitNM.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("UnitNM");

            //Opening
            lblOpeningBalance.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblopen_stock");
            lblOpeningQuantity.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY");
            lblOpeningValue.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_MONEY");

            //Inward
            lblInwardStock.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblin_stock");
            lblInwardQuantity.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY");
            lblInwardValue.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_MONEY");

            //Outward
            lblOutwardStock.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblout_stock");
            lblOutwardQuantity.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY");
            lblOutwardValue.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_MONEY");

            //Closing
            lblClosing.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblstock");
            lblClosingQuantity.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY");
            lblClosingValue.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_MONEY");
        }
    }
}
