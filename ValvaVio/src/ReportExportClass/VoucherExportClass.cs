/*
 * Adds an Excel management field to the partial voucher export class.
 */
namespace ValvaVio.ReportExportClass
{
    partial class VoucherExportClass
    {
        /// <summary>
        /// Created per instance and visible to every part of this partial class.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();
    }
}
