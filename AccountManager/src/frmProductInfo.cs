/*
 * Holds the control references of a DevExpress XtraForm and releases its component container when
 * the form is disposed. The fields cover several layouts: code/name editor pairs with a button
 * beside each, lookup editors, price and rate editors, and three grid/view pairs. This part of the
 * class does not wire any of these controls together. The event-handler region is empty.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AccountManager
{
    /// <summary>
    /// 제품코드관리 화면
    /// </summary>
    public partial class frmProductInfo : XtraForm
    {
        #region ○ Private 변수 선언부

        private DevExpress.XtraEditors.SplitContainerControl splBody;
        private DevExpress.XtraEditors.PanelControl plBody;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl gbox_OptionEntry;
        private System.Windows.Forms.Label lblIsUse;
        private DevExpress.XtraEditors.RadioGroup rgUseNotUse;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.Label lblFitnessStock;
        private System.Windows.Forms.Label lblStandard;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gbox_MustEntry;
        /// <summary>
        /// txtProductKindNM, simpleButton_ProductKind and txtProductKindCD form a name editor,
        /// button and code editor triple. The same pattern repeats for Standard, Store and
        /// UnitStock.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtProductKindNM;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ProductKind;
        private DevExpress.XtraEditors.TextEdit txtProductKindCD;
        private System.Windows.Forms.Label lblProductKind;
        private System.Windows.Forms.Label lblDIVISION;
        private DevExpress.XtraEditors.TextEdit txtPRODUCTNM;
        private System.Windows.Forms.Label lblDepartment;
        /// <summary>
        /// gridControl and grdView are a grid/view pair of the custom MyGridControl and MyGridView
        /// types, as are printGridControl/printGridView and myGridControl2/myGridView2.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.LookUpEdit cbxDivision;
        private DevExpress.XtraEditors.LookUpEdit lueDepartment;
        private DevExpress.XtraEditors.TextEdit txtStandardNM;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Standard;
        private DevExpress.XtraEditors.TextEdit txtStandardCD;
        private DevExpress.XtraEditors.TextEdit txtStoreNM;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Store;
        private DevExpress.XtraEditors.TextEdit txtStoreCD;
        private DevExpress.XtraEditors.TextEdit txtFitnessStock;
        private DevExpress.XtraEditors.TextEdit txtUnitStockNM;
        private DevExpress.XtraEditors.SimpleButton simpleButton_UnitStock;
        private DevExpress.XtraEditors.TextEdit txtUnitStockCD;
        private System.Windows.Forms.Label lblUnitStock;
        private System.Windows.Forms.Label lblPRODUCT_NM;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnConversion;
        /// <summary>
        /// txtUnitPrice, txtExRate and txtFCUnitPrice are plain TextEdit fields. The declarations
        /// alone set no numeric mask or value range.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtUnitPrice;
        private DevExpress.XtraEditors.TextEdit txtExRate;
        private DevExpress.XtraEditors.TextEdit txtFCUnitPrice;
        private System.Windows.Forms.Label lblBasicUnitPrice;
        private DevExpress.XtraEditors.TextEdit txtSummary;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblCCType;
        private System.Windows.Forms.Label lblFCType;
        private System.Windows.Forms.Label lblProductCD;
        private DevExpress.XtraEditors.TextEdit txtPRODUCTCD;
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private HideableGroupRowFooters.MyGridView printGridView;
        private DevExpress.XtraEditors.GroupControl gbox_Product_formula;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private HideableGroupRowFooters.MyGridControl myGridControl2;
        private HideableGroupRowFooters.MyGridView myGridView2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnMinus;
        private DevExpress.XtraEditors.SimpleButton btnPlus;
        private DevExpress.XtraEditors.SimpleButton btn_UnitConvert;
        private System.Windows.Forms.Label lblPRODUCT_NM_ENG;
        private DevExpress.XtraEditors.TextEdit txtPRODUCTNM_ENG;
        private DevExpress.XtraEditors.SimpleButton btnImportExcel;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        /// <summary>
        /// The only non-control field besides components. Its type is ProductInfoEventHandler, and
        /// nothing in this part of the class assigns or uses it.
        /// </summary>
        private ProductInfoEventHandler productInfoHandler;
        /// <summary>
        /// Container for non-visual components. It is the only resource Dispose releases explicitly
        /// here.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region ▣ Event Handler 선언


        #endregion

        /// <summary>
        /// Standard dispose pattern: disposing is true for an explicit Dispose call and false when
        /// called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal proceed without error when no container was ever
            // assigned. The disposing check skips this block on the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths, so XtraForm's own cleanup, including child controls, always
            // happens after the container is released.
            base.Dispose(disposing);
        }
    }
}
