using System.Windows.Forms;

namespace ValvaVio.ReportExportClass
{
    partial class VoucherExportClass
    {
        /// <summary>
        /// 전표 목록 (summary): the voucher list grid in the common grid layout.
        /// </summary>
        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            new GridSheetExportClass().SetExportExcel(rptData, bType, progressBar1, Labelprogress);
        }

        /// <summary>
        /// 외화 전표: the voucher blocks of SetExportExcel_management; the foreign-currency amounts
        /// come with the vouchers' detail lines.
        /// </summary>
        public void SetExportExcel_FC_management(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            SetExportExcel_management(rptData, bType, progressBar1, Labelprogress);
        }
    }
}
