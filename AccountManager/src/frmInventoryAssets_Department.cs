using System;
using System.Data;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 재고자산 원장 (inventory ledger by department / cost object): the inventory ledger read for the
    /// movements of one department (or all), chosen in the department selector.
    /// </summary>
    public partial class frmInventoryAssets_Department : frmInventoryAssets_ACC
    {
        private ucDepartment ucDepartment1;

        public frmInventoryAssets_Department()
        {
            ucDepartment1 = new ucDepartment();
            ucDepartment1.Name = "ucDepartment1";
            ucDepartment1.init();
            addSearchControl(ucDepartment1);
        }

        protected override AccessMenuCode MenuCode { get { return AccessMenuCode.INVENTORY_ASSETS_DEPARTMENT; } }

        protected override string MenuNameKey { get { return "ACCESS_MENU_NAME_52"; } }

        protected override ValvaVio.ReportCode ExcelReportCode { get { return ValvaVio.ReportCode.InventoryAssetsDepartmentExcel_frmInventoryAssetsDepartment; } }

        protected override string getDepartmentCD()
        {
            // Before the selector exists (the base constructor) and for "all", every department.
            string departmentCD = ucDepartment1 == null ? string.Empty : ucDepartment1.getResult();
            return departmentCD == LookUpEditBinding.ALLCODELIST ? string.Empty : departmentCD;
        }
    }
}
