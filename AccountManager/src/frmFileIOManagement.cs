/*
 * Holds a fixed table of transfer kinds, lists them in a list box and runs the selected kind's
 * action when Export or Import is clicked. Each kind pairs a language caption key and a file-name
 * stem with an optional export action and an optional import action. Each action builds the
 * matching Excel class and hands it the form's progress bar and status memo; import classes also
 * get the progress group. The form itself is passed too, so those classes can flip
 * ProcessFinished, which locks the list and both buttons until they set it back to true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AccountManager.Forms.InformationManagement.ExcelExportManagement;
using AccountManager.Forms.InformationManagement.ExcelImportManagement;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 가져오기 (menu TSImport): the Excel import/export screen. The user picks what to move,
    /// writes its Excel template (export) or reads a filled workbook (import); the Excel classes
    /// report into the status memo and progress bar and set ProcessFinished around their work.
    /// </summary>
    public partial class frmFileIOManagement : XtraForm
    {
        /// <summary>
        /// One row of the transfer table. A null Export or Import turns off that direction for the
        /// kind. In the shown table, only Management has no export.
        /// </summary>
        private class IOKind
        {
            public string CaptionKey;
            public string FileName;
            public Action<frmFileIOManagement, string> Export;
            public Action<frmFileIOManagement, string> Import;
            /// <summary>
            /// The list box displays each item through ToString. When the caption key has no
            /// translation (null or empty), the stem shows instead: an untranslated
            /// "ACCESS_MENU_NAME_7" appears as "Management".
            /// </summary>
            public override string ToString()
            {
                string s = BaseSingleton<LanguageManager>.Instance.getLanguage(CaptionKey, false);
                return string.IsNullOrEmpty(s) ? FileName : s;
            }
        }

        /// <summary>
        /// Starts true so both buttons work before any transfer has run.
        /// </summary>
        private bool processFinished = true;

        /// <summary>False while an export or import runs; the buttons wait for it.</summary>
        public bool ProcessFinished
        {
            get { return processFinished; }
            set
            {
                processFinished = value;
                // Disables the list together with the buttons, so the selected kind cannot change
                // in the middle of a run. Setting true enables all three again.
                this.btnExport.Enabled = this.btnImport.Enabled = this.listBoxKind.Enabled = value;
            }
        }

        private List<IOKind> kinds;

        public frmFileIOManagement()
        {
            InitializeComponent();
            // The list box shows the kinds in the order of this list. Each lambda receives the
            // form as f, which gives it access to the form's private controls.
            kinds = new List<IOKind>
            {
                Kind("ACCESS_MENU_NAME_6", "BankInfo", (f, n) => new BankInfoExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new BankInfoImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_4", "Department", (f, n) => new DepartmentExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new DepartmentImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_5", "Customer", (f, n) => new CustomerInfoExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new CustomerInfoImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("FILE_MANAGER_CUSTOMER_MODIFY", "CustomerModify", (f, n) => new CustomerInfoModifyExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new CustomerInfoModifyImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_7", "Management", null, (f, n) => new ManagementInfoImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_9", "CarryForward", (f, n) => new CarryForwardInfoExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new CarryForwardInfoImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_11", "Voucher", (f, n) => new VoucherExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new VoucherImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_28", "FixedAsset", (f, n) => new FixedAssetExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new FixedAssetImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("FILE_MANAGER_FIXEDASSET_NAME", "FixedAssetName", (f, n) => new FixedAssetExport_ModifyName_Class(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new FixedAssetImport_ModifyName_Class(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("FILE_MANAGER_FIXEDASSET_DEP_MONTH", "FixedAssetDepMonth", (f, n) => new FixedAssetExport_ModifyDEP_MONTH_Class(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new FixedAssetImport_ModifyDEP_MONTH_Class(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_31", "Store", (f, n) => new StoreInfoExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new StoreInfoImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_32", "Product", (f, n) => new ProductInfoExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new ProductInfoImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_40", "ProductKind", (f, n) => new ProductKindInfoExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new ProductKindInfoImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_33", "OpenBalanceOfProduct", (f, n) => new OpenBalanceOfProductExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new OpenBalanceOfProductImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("FILE_MANAGER_INVENTORY_INPUT", "InventoriesInput", (f, n) => new InventoriesInputExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new InventoriesInputImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("FILE_MANAGER_INVENTORY_OUTPUT", "InventoriesOutput", (f, n) => new InventoriesOutputExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new InventoriesOutputImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_44", "StaffBasic", (f, n) => new StaffBasicInfoExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new StaffBasicInfoImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_45", "StaffSalary", (f, n) => new StaffSalaryInfoExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new StaffSalaryInfoImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
                Kind("ACCESS_MENU_NAME_116", "BeneficiaryAccount", (f, n) => new BeneficiaryAccountManagementExportClass(f.progressBarControl1, f.memoEditWindowStatus, f).ProcessExport(n), (f, n) => new BeneficiaryAccountManagementImportClass(f.progressBarControl1, f.memoEditWindowStatus, f.gcProgressBar, f).processImportData(n)),
            };
            foreach (IOKind k in kinds) this.listBoxKind.Items.Add(k);
            // Preselects the first kind (BankInfo) so that SelectedKind is not null before the
            // user clicks anything. The count check keeps an empty table from setting an invalid
            // index.
            if (this.listBoxKind.Items.Count > 0) this.listBoxKind.SelectedIndex = 0;
            this.btnExport.Click += btnExport_Click;
            this.btnImport.Click += btnImport_Click;
            Common.SetFont(this.Controls);
        }

        /// <summary>
        /// Keeps each table entry on one line. A null export or import passes straight into the
        /// kind and means that direction is unavailable.
        /// </summary>
        private static IOKind Kind(string captionKey, string fileName, Action<frmFileIOManagement, string> export, Action<frmFileIOManagement, string> import)
        {
            return new IOKind { CaptionKey = captionKey, FileName = fileName, Export = export, Import = import };
        }

        /// <summary>
        /// The as-cast yields null when nothing is selected.
        /// </summary>
        private IOKind SelectedKind { get { return this.listBoxKind.SelectedItem as IOKind; } }

        void btnExport_Click(object sender, EventArgs e)
        {
            IOKind k = SelectedKind;
            // Clicks are ignored without any message when nothing is selected, the kind has no
            // export (Management), or a transfer is still running.
            if (k == null || k.Export == null || !ProcessFinished) return;
            // Only a file name is passed: the stem, the company code and today's date as yyyyMMdd,
            // joined by underscores, with an .xlsx extension. For Voucher that gives Voucher_,
            // then the company code, then _ and the eight-digit date, then .xlsx.
            k.Export(this, k.FileName + "_" + Config.Instance.configData.companyCD + "_" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx");
        }

        void btnImport_Click(object sender, EventArgs e)
        {
            IOKind k = SelectedKind;
            // The same guards as export apply, and they are checked before the file dialog opens,
            // so a running transfer never shows one.
            if (k == null || k.Import == null || !ProcessFinished) return;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // Accepts both .xls and .xlsx workbooks, although export always names its file
                // .xlsx.
                dlg.Filter = "Excel File|*.xls;*.xlsx";
                // Cancelling the dialog leaves everything unchanged.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // The full path of the chosen workbook goes to the kind's import action.
                k.Import(this, dlg.FileName);
            }
        }

        private ListBox listBoxKind;
        private SimpleButton btnExport;
        private SimpleButton btnImport;
        private GroupControl gcProgressBar;
        private ProgressBarControl progressBarControl1;
        private MemoEdit memoEditWindowStatus;

        /// <summary>
        /// Lays out the kind list on the left, the two buttons at the top right, and below them the
        /// progress group (with the bar docked inside it) and the status memo.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxKind = new ListBox();
            this.btnExport = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.gcProgressBar = new GroupControl();
            this.progressBarControl1 = new ProgressBarControl();
            this.memoEditWindowStatus = new MemoEdit();
            this.SuspendLayout();
            this.listBoxKind.Location = new Point(12, 12);
            this.listBoxKind.Name = "listBoxKind";
            this.listBoxKind.Size = new Size(260, 340);
            this.btnExport.Location = new Point(284, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(120, 28);
            this.btnExport.Text = "Export";
            this.btnImport.Location = new Point(410, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(120, 28);
            this.btnImport.Text = "Import";
            this.gcProgressBar.Location = new Point(284, 48);
            this.gcProgressBar.Name = "gcProgressBar";
            this.gcProgressBar.Size = new Size(420, 56);
            this.progressBarControl1.Dock = DockStyle.Fill;
            this.progressBarControl1.Name = "progressBarControl1";
            this.gcProgressBar.Controls.Add(this.progressBarControl1);
            this.memoEditWindowStatus.Location = new Point(284, 112);
            this.memoEditWindowStatus.Name = "memoEditWindowStatus";
            this.memoEditWindowStatus.Size = new Size(420, 240);
            this.ClientSize = new Size(716, 364);
            this.Controls.Add(this.listBoxKind);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.gcProgressBar);
            this.Controls.Add(this.memoEditWindowStatus);
            this.Name = "frmFileIOManagement";
            this.Text = "frmFileIOManagement";
            this.ResumeLayout(false);
        }
    }
}
