/*
 * Builds the print preview for the current report code and exports it to xls, xlsx or PDF files.
 * GirdPreviewSettingCustom must run first. It records column widths and hands the grid and dataset
 * to the report data. It then builds either a CompositeLink (CPPreviewReport) from the grid or an
 * XtraReport (DGPreviewReport) and binds that document to prtContol. The toolbar handlers ask for
 * a path, store it in _sSavePath, show panel1 and start the export on a pool thread or a new
 * Thread. Those workers reach the form's controls through Invoke or BeginInvoke, run the export
 * call on the UI thread, then hide the panel and report the saved path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrintingLinks;

using AccountManager;
using HideableGroupRowFooters;
using static ValvaVio.ReportManager;
using System.IO;
using System.Text;
using System.Threading;
using Utils;
using ValvaVio.ReportExportClass;

namespace ValvaVio
{
    public partial class frmReportPreview : DevExpress.XtraEditors.XtraForm
    {
        #region 그리드 컨트롤 설정

        /// <summary>
        /// 줄 간격 자동 조정 메서드
        /// </summary>
        private void grdView_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            // fRowHeight keeps the tallest estimate found so far across columns, while fCurWidth
            // and fMaxHeight are recomputed for each column.
            float fRowHeight = 0;
            float fCurWidth = 0.0f;
            float fMaxHeight = 0.0f;

            GridView view = sender as GridView;
            // This Graphics is used only to measure text. It and the font are disposed on both the
            // group-row exit and the normal exit.
            Graphics g = view.GridControl.CreateGraphics();
            // Text is measured in the font family returned for reports at size 10, not in the
            // grid's own font, so the estimate follows that font's metrics.
            string fontName = AccountManager.Common.GetFontFamily_Rpt();
            Font font = new Font(fontName, Convert.ToSingle(10));

            // Group rows return before e.RowHeight is assigned, so they keep the height the grid
            // already gives them.
            if (view.IsGroupRow(e.RowHandle))
            {
                font.Dispose();
                g.Dispose();
                return;
            }

            foreach (GridColumn column in view.VisibleColumns)
            {
                // Scales the on-screen column width to its share of the page. With Width 100,
                // pageWidth 700 and nTotalWidth 1000, the column gets 70 units.
                fCurWidth = column.Width * pageWidth / nTotalWidth;
                fMaxHeight = 0;

                // Uses the cell's display text, so values are measured as the grid formats them
                // rather than as raw data.
                string lineValue = view.GetRowCellDisplayText(e.RowHandle, column);
                SizeF stringSize = g.MeasureString(lineValue, font);
                // Wrapped lines are estimated as one plus the whole number of times the text width
                // exceeds the scaled width. Text 150 wide in a 70-wide column gives 1 + 2 = 3
                // lines, and empty text still counts as one line.
                int LineCountPerColumn = 1 + (int)((stringSize.Width / fCurWidth));
                // With a line height of 15, three lines give 45. Only the largest such height over
                // all visible columns is kept.
                fMaxHeight = stringSize.Height * LineCountPerColumn;
                if (fMaxHeight > fRowHeight)
                {
                    fRowHeight = fMaxHeight;
                }
            }
            // Adds 10 of padding after truncating the fraction, so the 45 from the example becomes
            // a row height of 55.
            e.RowHeight = (int)fRowHeight + 10;
            font.Dispose();
            g.Dispose();

        }
        #endregion

        #region 보고서 출력 설정 메서드
        /// <summary>
        /// 엑셀 혹은 레포트 출력 설정 메서드(출력물의 다양한 형식을 지원한다.)
        /// </summary>
        /// <param name="strReportData">출력할 데이터와 조건정보</param>
        /// <param name="Landscape">가로 출력 여부</param>
        public void GirdPreviewSettingCustom(ReportData strReportData, bool Landscape)
        {
            // The width list is emptied first so the widths recorded by SetColumnsWidthOnly below
            // describe only the current grid.
            ListColumnsLenght.Clear();//원장라벨세팅칼럼크기리스트
            GolbalLandscape = Landscape; // 세로 가로 입력

            //레포트 초기화
            CPPreviewReport = new CompositeLink();
            DGPreviewReport = new XtraReport();

            _strReportData = strReportData;

            // Columns are read from the grid control's default view cast to GridView. The same
            // gridControl is later passed to the report builders.
            GridView view = (GridView)gridControl.DefaultView;
            StringBuilder sb = new StringBuilder();
            // Only visible columns are counted and recorded, in the order of the view's column
            // collection.
            for (int i = 0; i < view.Columns.Count; i++)
            {
                if (view.Columns[i].Visible)
                {
                    countOfColums++;
                    sb.AppendLine(view.Columns[i].Width.ToString());
                    sb.AppendLine(view.Columns[i].Caption.Length.ToString());

                    // Portrait records each column's current on-screen width. Landscape records
                    // GetBestWidth, the width that fits the column's content.
                    if (Landscape == false)
                    {
                        SetColumnsWidthOnly(view.Columns[i].Width);
                    }
                    else
                    {
                        SetColumnsWidthOnly(view.Columns[i].GetBestWidth());
                    }
                }
            }

            // The grid and dsChitInfo are attached to the report data before
            // customReportDataConverter and the builders below run.
            _strReportData.gcReportData = this.gridControl.DefaultView.GridControl;
            setGridControl(_strReportData.gcReportData);
            _strReportData.dsData = dsChitInfo;
            customReportDataConverter(strReportData.menuInfo);

            // Picks a builder by report code. Grid-style codes become a CompositeLink in
            // CPPreviewReport, while asset and chit codes become an XtraReport in DGPreviewReport.
            // A code in none of these groups leaves both objects as the empty ones created above.
            switch (strReportData.menuInfo)
            {
                case ReportCode.R001_CHIT_MGMT:
                case ReportCode.R002_CHIT_CASH_CONTINUCHIT:
                case ReportCode.R005_CASH_STMT_TRANSNSTMT:
                case ReportCode.R006_CASH_STMT_CHIT:
                case ReportCode.R007_CASH_MGMT_CHIT:
                case ReportCode.R008_ACCT_CHIT_RECG:
                case ReportCode.R009_ACCT_CHIT_MGMT:
                case ReportCode.R013_CARD_EXCELLENT_USE_DTL:
                case ReportCode.R014_CARD_STAFF_EXCELLENT_USE_DTL:
                case ReportCode.R015_FIN_DEPARTMENT_BUDGET_EXEC_RPT:
                case ReportCode.R016_FIN_ACCTUNIT_BUDGET_EXEC_RPT:
                case ReportCode.R017_FIN_BUDGET_EXEC_PLAN_EXEC_DTL:
                case ReportCode.R018_FIN_BUDGET_ITEM_EXEC_DTL:
                case ReportCode.R019_FIN_REVENUE_YEARLY:
                case ReportCode.R020_FIN_REVENUE_ACTIVE:
                case ReportCode.R022_FIN_EXPENSE_YEARLY:
                case ReportCode.R023_FIN_EXPENSE_ACTIVE:
                case ReportCode.R024_FIN_TREND_DTL:
                case ReportCode.R026_ASSET_MGMT_EX_POST:
                case ReportCode.R027_ASSET_YEARDATA:
                case ReportCode.R028_ASSET_FROZEN_BUILD:
                case ReportCode.R029_ASSET_FROZEN_LAND:
                case ReportCode.R030_ASSET_FROZEN_CAR:
                case ReportCode.R031_ASSET_FROZEN_FURNI:
                case ReportCode.R032_ASSET_FROZEN_EQUIP:
                case ReportCode.R033_ASSET_FROZEN_INTANGIBLE:
                case ReportCode.R035_ASSET_MOVE_MGMT_PRINT:
                case ReportCode.R036_ASSET_MOVE_MGMT_DATE:
                case ReportCode.R037_ASSET_MOVE_SIMMARY_DEPNO:
                case ReportCode.R038_ASSET_MOVE_SIMMARY_DATE:
                case ReportCode.R039_ASSET_DEPRETIATION:
                case ReportCode.R040_ASSET_DISUSE:
                case ReportCode.R041_ASSET_EXPENDITURE:
                case ReportCode.R042_ASSET_INVESTMENT_EXP:
                case ReportCode.R043_ASSET_TRADE_ADD_DSUSE:
                case ReportCode.R044_ASSET_LONG_TERM:
                case ReportCode.R045_ASSET_IDLING:
                case ReportCode.R046_ASSET_DIMINUTION:
                case ReportCode.R047_BUDGET_DATA:
                case ReportCode.R048_BUDGET_FORM:
                case ReportCode.R049_LONGTERM_VAL:
                case ReportCode.R050_BUDGET_PLAN:
                case ReportCode.R051_BUDGET_DIVE_EXEC:
                case ReportCode.R052_BUDGET_DIVE_EXEC_DTL:
                case ReportCode.R053_FIN_STATE_APND_INITLAL:
                case ReportCode.R054_PAYROLL_EXCEL:
                case ReportCode.R055_PAY_LIST:
                case ReportCode.R056_BUDGET_LIABILITY_MGMT:
                case ReportCode.R057_PERFOM_EVALUAT_MGMT:
                case ReportCode.R058_PRIVATE_CARD:
                case ReportCode.R059_PRIVATE_CARD_DETAIL:
                case ReportCode.R060_PROFESSOR_CHECK:
                case ReportCode.R061_FIN_RESPOND_FORM12:
                case ReportCode.R062_FIN_RESPOND_FORM13:
                case ReportCode.R063_FIN_STATE_APND_DETAIL:
                case ReportCode.R069_FUND_DETAIL:
                case ReportCode.R070_FUND_RESULT:
                case ReportCode.R071_AMT_CASH_EXECUTE:
                case ReportCode.R072_AMT_NOT_CASH_EXEC:
                case ReportCode.R083_CARD_STAFF_EXCELLENT_DTL:
                case ReportCode.R085_PROFESSOR_PAY:
                case ReportCode.R086_DUTY_PAY:
                    // GridControlReport is the only builder here that receives the orientation
                    // flag.
                    CPPreviewReport = GridControlReport(gridControl, Landscape);
                    break;
                case ReportCode.R003_ASSET_MGMT_LIST:
                case ReportCode.R004_ASSET_TEMPORY_STAY:
                case ReportCode.R080_ASSET_EXCEL_LISTPRINT:
                case ReportCode.R081_ASSET_EXCEL_TEMPORARYPRINT:
                    DGPreviewReport = AssetReport(gridControl, _strReportData.menuInfo);
                    break;
                case ReportCode.R010_MULTI_ARCHIEVE:
                case ReportCode.R011_MULTI_ARCHIEVE_THREE:
                case ReportCode.R012_MULTI_ARCHIEVE_FOUR:
                    DGPreviewReport = ChitReport();
                    break;
                // The statement-list codes make the same AssetReport call as the first asset
                // group, each passing its own code.
                case ReportCode.R082_ASSET_MGMT_STATEMENT_LIST:
                case ReportCode.R084_ASSET_MGMT_STATEMENT_LIST:
                    DGPreviewReport = AssetReport(gridControl, _strReportData.menuInfo);
                    break;
            }


            // Binds the built document to the preview control. Its groups match the switch above,
            // so each code binds the object that switch filled.
            switch (strReportData.menuInfo)
            {
                case ReportCode.R001_CHIT_MGMT:
                case ReportCode.R002_CHIT_CASH_CONTINUCHIT:
                case ReportCode.R005_CASH_STMT_TRANSNSTMT:
                case ReportCode.R006_CASH_STMT_CHIT:
                case ReportCode.R007_CASH_MGMT_CHIT:
                case ReportCode.R008_ACCT_CHIT_RECG:
                case ReportCode.R009_ACCT_CHIT_MGMT:
                case ReportCode.R013_CARD_EXCELLENT_USE_DTL:
                case ReportCode.R014_CARD_STAFF_EXCELLENT_USE_DTL:
                case ReportCode.R015_FIN_DEPARTMENT_BUDGET_EXEC_RPT:
                case ReportCode.R016_FIN_ACCTUNIT_BUDGET_EXEC_RPT:
                case ReportCode.R017_FIN_BUDGET_EXEC_PLAN_EXEC_DTL:
                case ReportCode.R018_FIN_BUDGET_ITEM_EXEC_DTL:
                case ReportCode.R019_FIN_REVENUE_YEARLY:
                case ReportCode.R020_FIN_REVENUE_ACTIVE:
                case ReportCode.R022_FIN_EXPENSE_YEARLY:
                case ReportCode.R023_FIN_EXPENSE_ACTIVE:
                case ReportCode.R024_FIN_TREND_DTL:
                case ReportCode.R026_ASSET_MGMT_EX_POST:
                case ReportCode.R027_ASSET_YEARDATA:
                case ReportCode.R028_ASSET_FROZEN_BUILD:
                case ReportCode.R029_ASSET_FROZEN_LAND:
                case ReportCode.R030_ASSET_FROZEN_CAR:
                case ReportCode.R031_ASSET_FROZEN_FURNI:
                case ReportCode.R032_ASSET_FROZEN_EQUIP:
                case ReportCode.R033_ASSET_FROZEN_INTANGIBLE:
                case ReportCode.R035_ASSET_MOVE_MGMT_PRINT:
                case ReportCode.R036_ASSET_MOVE_MGMT_DATE:
                case ReportCode.R037_ASSET_MOVE_SIMMARY_DEPNO:
                case ReportCode.R038_ASSET_MOVE_SIMMARY_DATE:
                case ReportCode.R039_ASSET_DEPRETIATION:
                case ReportCode.R040_ASSET_DISUSE:
                case ReportCode.R041_ASSET_EXPENDITURE:
                case ReportCode.R042_ASSET_INVESTMENT_EXP:
                case ReportCode.R043_ASSET_TRADE_ADD_DSUSE:
                case ReportCode.R044_ASSET_LONG_TERM:
                case ReportCode.R045_ASSET_IDLING:
                case ReportCode.R046_ASSET_DIMINUTION:
                case ReportCode.R047_BUDGET_DATA:
                case ReportCode.R048_BUDGET_FORM:
                case ReportCode.R049_LONGTERM_VAL:
                case ReportCode.R050_BUDGET_PLAN:
                case ReportCode.R051_BUDGET_DIVE_EXEC:
                case ReportCode.R052_BUDGET_DIVE_EXEC_DTL:
                case ReportCode.R053_FIN_STATE_APND_INITLAL:
                case ReportCode.R054_PAYROLL_EXCEL:
                case ReportCode.R055_PAY_LIST:
                case ReportCode.R056_BUDGET_LIABILITY_MGMT:
                case ReportCode.R057_PERFOM_EVALUAT_MGMT:
                case ReportCode.R058_PRIVATE_CARD:
                case ReportCode.R059_PRIVATE_CARD_DETAIL:
                case ReportCode.R060_PROFESSOR_CHECK:
                case ReportCode.R061_FIN_RESPOND_FORM12:
                case ReportCode.R062_FIN_RESPOND_FORM13:
                case ReportCode.R063_FIN_STATE_APND_DETAIL:
                case ReportCode.R069_FUND_DETAIL:
                case ReportCode.R070_FUND_RESULT:
                case ReportCode.R071_AMT_CASH_EXECUTE:
                case ReportCode.R072_AMT_NOT_CASH_EXEC:
                case ReportCode.R083_CARD_STAFF_EXCELLENT_DTL:
                case ReportCode.R085_PROFESSOR_PAY:
                case ReportCode.R086_DUTY_PAY:
                    // The CompositeLink's PrintingSystemBase is what the preview control displays.
                    // ClearDocument drops pages already generated before CreateDocument builds
                    // them again.
                    prtContol.PrintingSystem = CPPreviewReport.PrintingSystemBase;
                    CPPreviewReport.ClearDocument();
                    CPPreviewReport.CreateDocument();
                    break;
                case ReportCode.R003_ASSET_MGMT_LIST:
                case ReportCode.R004_ASSET_TEMPORY_STAY:
                case ReportCode.R010_MULTI_ARCHIEVE:
                case ReportCode.R011_MULTI_ARCHIEVE_THREE:
                case ReportCode.R012_MULTI_ARCHIEVE_FOUR:
                case ReportCode.R080_ASSET_EXCEL_LISTPRINT:
                case ReportCode.R081_ASSET_EXCEL_TEMPORARYPRINT:
                    // For these codes the XtraReport's own PrintingSystem is shown, and
                    // CreateDocument generates its pages for the preview.
                    prtContol.PrintingSystem = DGPreviewReport.PrintingSystem;
                    DGPreviewReport.CreateDocument();
                    break;
                case ReportCode.R082_ASSET_MGMT_STATEMENT_LIST:
                case ReportCode.R084_ASSET_MGMT_STATEMENT_LIST:
                    prtContol.PrintingSystem = DGPreviewReport.PrintingSystem;
                    DGPreviewReport.CreateDocument();
                    break;
            }
        }
        #endregion

        #region 엑셀 지원 메소드
        /// <summary>
        /// 엑셀 확장자 xls 출력 메서드 
        /// </summary>
        /// <param name="iParam">스레드풀 전달 인자(사용하지 않음)</param>
        private void ExportExcel(object iParam)
        {
            // Runs on a thread-pool thread queued by bbtn_EXCEL_XLS_ItemClick. Any exception,
            // including one thrown inside an Invoke delegate and passed back to this thread, is
            // shown in an error message box.
            try
            {
                // BeginInvoke posts each status text to the UI thread without waiting. The short
                // sleep gives the first text time to appear before the second replaces it.
                labelprogress.BeginInvoke(new Action(() => labelprogress.Text = "Starting Export Excel File"));
                Thread.Sleep(50);
                labelprogress.BeginInvoke(new Action(() => labelprogress.Text = "Exporting excel file....."));

                

                // For the payroll code, a PayRollExportClass gets the report data, grid and save
                // path. Its fields are assigned on the UI thread through Invoke.
                if (_strReportData.menuInfo == ReportCode.R054_PAYROLL_EXCEL)
                {
                    PayRollExportClass payroll = new PayRollExportClass();
                    Invoke(new EventHandler(delegate(object e, EventArgs i) {
                        payroll._strReportData = _strReportData;
                        payroll.gridControl = gridControl;
                        payroll._ReportXLS = _sSavePath;
                    }));
                }

                // Invoke blocks this worker until SelectExportClass returns on the UI thread, so
                // the panel is hidden and the message shown only after the export call finishes.
                // This xls path passes true, the xlsx path passes false.
                Invoke(new EventHandler(delegate(object e, EventArgs i) {
                    SelectExportClass(_strReportData.menuInfo, true);
                }));
                panel1.BeginInvoke(new Action(() => panel1.Visible = false));
                // The message text is the front phrase, the saved path and the rear phrase, and
                // the rear phrase is also used as the caption.
                Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_EXPORT_FRONT_EXCEL", true) + " " + _sSavePath + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_EXPORT_REAR_EXCEL", true),
                    BaseSingleton <LanguageManager>.Instance.getLanguage("MSG_EXPORT_REAR_EXCEL", true), MessageBoxExButton.OK);
                // Clears the form's thr field once the export returned without an exception.
                thr = null;

            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
        }
       
        /// <summary>
        ///  엑셀 확장자 xlsx 출력 메서드 
        /// </summary>
        /// <param name="iPara">스레드풀 전달 인자(사용하지 않음)</param>
        public void ExportExcelXLSX(object iPara)
        {
            // Follows the same steps as ExportExcel, with a 100 ms pause and false passed to
            // SelectExportClass. It is queued by bbtn_EXCEL_XLSX_ItemClick.
            try
            {
                labelprogress.BeginInvoke(new Action(() => labelprogress.Text = "Starting Export Excel File"));
                Thread.Sleep(100);
                labelprogress.BeginInvoke(new Action(() => labelprogress.Text = "Exporting excel file....."));
               

                if (_strReportData.menuInfo == ReportCode.R054_PAYROLL_EXCEL)
                {
                    PayRollExportClass payroll = new PayRollExportClass();
                    Invoke(new EventHandler(delegate(object e, EventArgs i) {
                        payroll._strReportData = _strReportData;
                        payroll.gridControl = gridControl;
                        payroll._ReportXLS = _sSavePath;
                    }));
                }

                // Blocks until the xlsx export call completes on the UI thread, so the completion
                // message below follows it.
                Invoke(new EventHandler(delegate(object e, EventArgs i) {
                    SelectExportClass(_strReportData.menuInfo, false);
                }));
                panel1.BeginInvoke(new Action(() => panel1.Visible = false));
                Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_EXPORT_FRONT_EXCEL", true) + " " + _sSavePath + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_EXPORT_REAR_EXCEL", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_EXPORT_REAR_EXCEL", true), MessageBoxExButton.OK);
                thr = null;

            }
            catch (Exception e)
            {
                Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
            }
        }
        /// <summary>
        /// The xls handler sets the progress range to 0 through MaxProgressBar, while the xlsx and
        /// PDF handlers use 0 through 100.
        /// </summary>
        private void bbtn_EXCEL_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            progressBar1.Minimum = 0;
            progressBar1.Maximum = MaxProgressBar;
            progressBar1.Value = 0;

            _saveFileDlg.Filter = "*.xls|*.xls";
            // Cancelling the dialog shows the export-failed message and queues no work.
            if (_saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                // The path is stored on the form, where the worker and its message read it, and
                // also in the report data.
                _sSavePath = _saveFileDlg.FileName;
                _strReportData._sFilePath = _sSavePath;
                
                panel1.Visible = true;

                int iParam = 0;
                // The pool limit is set on every click before queuing. iParam exists only to match
                // the WaitCallback signature, since ExportExcel ignores its argument.
                System.Threading.ThreadPool.SetMaxThreads(1000, 1000);
                // Returns at once, leaving the UI thread free while ExportExcel runs in the
                // background.
                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ExportExcel), iParam);
            }
            else
            {
                Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_FAIL_FILEEXPORT", true), MessageBoxExButton.OK);
            }
        }

        /// <summary>
        /// Same flow as the xls handler, but with an xlsx filter, a fixed 0 to 100 progress range,
        /// and ExportExcelXLSX as the work item.
        /// </summary>
        private void bbtn_EXCEL_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;
            progressBar1.Value = 0;
            _saveFileDlg.Filter = "*.xlsx|*.xlsx";
            if (_saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                _sSavePath = _saveFileDlg.FileName;
                _strReportData._sFilePath = _sSavePath;
                panel1.Visible = true;

                int iParam = 0;
                System.Threading.ThreadPool.SetMaxThreads(1000, 1000);
                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ExportExcelXLSX), iParam);
            }
            else
            {
                Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_FAIL_FILEEXPORT", true), MessageBoxExButton.OK);
            }
        }

        #endregion

        #region PDF 지원 메서드
        /// <summary>
        /// PDF 출력 메서드
        /// </summary>
        public void ExportPDF()
        {
            // Runs on the dedicated Thread started by bbtn_PDF_ItemClick and takes the target file
            // from _sSavePath.
            labelprogress.BeginInvoke(new Action(() => labelprogress.Text = "Starting Export Excel File"));
            Thread.Sleep(100);
            labelprogress.BeginInvoke(new Action(() => labelprogress.Text = "Exporting excel file....."));

            Action action = null;
            // Steps the progress bar MaxProgressBar times at 100 ms each before exporting. With
            // MaxProgressBar at 20, the export starts after about two seconds, so the bar measures
            // this delay rather than the export.
            for (int i = 0; i < MaxProgressBar; i++)
            {
                Thread.Sleep(100);
                progressBar1.BeginInvoke(action = () => progressBar1.Value = i + 1);
            }

            try
            {
            // Codes in the first group export CPPreviewReport, and codes in the second export
            // DGPreviewReport. A code in neither group writes no file.
            switch (_strReportData.menuInfo)
            {

                case ReportCode.R001_CHIT_MGMT:
                case ReportCode.R002_CHIT_CASH_CONTINUCHIT:
                case ReportCode.R005_CASH_STMT_TRANSNSTMT:
                case ReportCode.R007_CASH_MGMT_CHIT:
                case ReportCode.R008_ACCT_CHIT_RECG:
                case ReportCode.R009_ACCT_CHIT_MGMT:
                case ReportCode.R013_CARD_EXCELLENT_USE_DTL:
                case ReportCode.R014_CARD_STAFF_EXCELLENT_USE_DTL:
                case ReportCode.R015_FIN_DEPARTMENT_BUDGET_EXEC_RPT:
                case ReportCode.R016_FIN_ACCTUNIT_BUDGET_EXEC_RPT:
                case ReportCode.R019_FIN_REVENUE_YEARLY:
                case ReportCode.R020_FIN_REVENUE_ACTIVE:
                case ReportCode.R022_FIN_EXPENSE_YEARLY:
                case ReportCode.R023_FIN_EXPENSE_ACTIVE:
                case ReportCode.R024_FIN_TREND_DTL:
                case ReportCode.R025_ASSET_MGMT:
                case ReportCode.R026_ASSET_MGMT_EX_POST:
                case ReportCode.R027_ASSET_YEARDATA:
                case ReportCode.R028_ASSET_FROZEN_BUILD:
                case ReportCode.R029_ASSET_FROZEN_LAND:
                case ReportCode.R030_ASSET_FROZEN_CAR:
                case ReportCode.R031_ASSET_FROZEN_FURNI:
                case ReportCode.R032_ASSET_FROZEN_EQUIP:
                case ReportCode.R033_ASSET_FROZEN_INTANGIBLE:
                case ReportCode.R035_ASSET_MOVE_MGMT_PRINT:
                case ReportCode.R036_ASSET_MOVE_MGMT_DATE:
                case ReportCode.R037_ASSET_MOVE_SIMMARY_DEPNO:
                case ReportCode.R038_ASSET_MOVE_SIMMARY_DATE:
                case ReportCode.R039_ASSET_DEPRETIATION:
                case ReportCode.R040_ASSET_DISUSE:
                case ReportCode.R041_ASSET_EXPENDITURE:
                case ReportCode.R042_ASSET_INVESTMENT_EXP:
                case ReportCode.R043_ASSET_TRADE_ADD_DSUSE:
                case ReportCode.R044_ASSET_LONG_TERM:
                case ReportCode.R045_ASSET_IDLING:
                case ReportCode.R046_ASSET_DIMINUTION:
                case ReportCode.R047_BUDGET_DATA:
                case ReportCode.R048_BUDGET_FORM:
                case ReportCode.R049_LONGTERM_VAL:
                case ReportCode.R050_BUDGET_PLAN:
                case ReportCode.R051_BUDGET_DIVE_EXEC:
                case ReportCode.R052_BUDGET_DIVE_EXEC_DTL:
                case ReportCode.R053_FIN_STATE_APND_INITLAL:
                case ReportCode.R055_PAY_LIST:
                case ReportCode.R056_BUDGET_LIABILITY_MGMT:
                case ReportCode.R057_PERFOM_EVALUAT_MGMT:
                case ReportCode.R058_PRIVATE_CARD:
                case ReportCode.R060_PROFESSOR_CHECK:
                case ReportCode.R061_FIN_RESPOND_FORM12:

                case ReportCode.R062_FIN_RESPOND_FORM13:

                case ReportCode.R063_FIN_STATE_APND_DETAIL:
                case ReportCode.R067_FUND_EXCEL:
                case ReportCode.R068_FUND_DETAILEXCEL:
                case ReportCode.R069_FUND_DETAIL:
                case ReportCode.R070_FUND_RESULT:
                case ReportCode.R071_AMT_CASH_EXECUTE:
                case ReportCode.R073_ASSET_POSTRESULT:
                case ReportCode.R074_ASSET_MGMT_RESULT:
                case ReportCode.R075_ASSET_YEAR_RESULT:
                case ReportCode.R076_ASSET_TEMPORARY:
                case ReportCode.R077_ASSET_ASELECT:
                case ReportCode.R079_ASSET_REALAMTCHANGE:
                case ReportCode.R006_CASH_STMT_CHIT:
                case ReportCode.R017_FIN_BUDGET_EXEC_PLAN_EXEC_DTL:
                case ReportCode.R018_FIN_BUDGET_ITEM_EXEC_DTL:
                case ReportCode.R054_PAYROLL_EXCEL:
                case ReportCode.R059_PRIVATE_CARD_DETAIL:
                case ReportCode.R072_AMT_NOT_CASH_EXEC:
                case ReportCode.R083_CARD_STAFF_EXCELLENT_DTL:
                case ReportCode.R085_PROFESSOR_PAY:
                case ReportCode.R086_DUTY_PAY:
                    // Invoke runs the PDF export on the UI thread and blocks until it finishes,
                    // passing back any exception to the catch below.
                    Invoke(new EventHandler(delegate(object e, EventArgs i) {
                        CPPreviewReport.ExportToPdf(this._sSavePath);
                    }));
                    break;
                case ReportCode.R003_ASSET_MGMT_LIST:
                case ReportCode.R004_ASSET_TEMPORY_STAY:
                case ReportCode.R010_MULTI_ARCHIEVE:
                case ReportCode.R011_MULTI_ARCHIEVE_THREE:
                case ReportCode.R012_MULTI_ARCHIEVE_FOUR:

                case ReportCode.R021_FIN_REVENUE_ACTIVE_CHECK:
                case ReportCode.R064_FIN_PERSONAL_CARD_USE:
                case ReportCode.R065_FIN_PERSONAL_CARD_USE:
                case ReportCode.R066_FIN_RECV_PAY_INFO:
                case ReportCode.R080_ASSET_EXCEL_LISTPRINT:
                case ReportCode.R081_ASSET_EXCEL_TEMPORARYPRINT:
                case ReportCode.R082_ASSET_MGMT_STATEMENT_LIST:
                case ReportCode.R084_ASSET_MGMT_STATEMENT_LIST:
                case ReportCode.R088_NEW_PURCHASE_LIST:
                    Invoke(new EventHandler(delegate(object e, EventArgs i) {
                        DGPreviewReport.ExportToPdf(this._sSavePath);
                    }));
                    break;
            }
            }
            catch (Exception ex)
            {
                // On failure the panel is hidden, the error shown and thr cleared, and the method
                // returns before the success message.
                panel1.BeginInvoke(new Action(() => panel1.Visible = false));
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                thr = null;
                return;
            }
            // The success text joins the PDF front phrase, the path and the Excel rear phrase,
            // which also serves as the caption.
            panel1.BeginInvoke(new Action(() => panel1.Visible = false));
            Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_EXPORT_FRONT_PDF", true) + " " + this._sSavePath + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_EXPORT_REAR_EXCEL", true), 
                BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_EXPORT_REAR_EXCEL", true), MessageBoxExButton.OK);
            thr = null;
        }
        /// <summary>
        /// Unlike the Excel handlers, this sets only _sSavePath and starts a new Thread instead of
        /// queuing a pool work item.
        /// </summary>
        private void bbtn_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _saveFileDlg.Filter = "*.pdf|*.pdf";
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;
            progressBar1.Value = 0;
            // Cancelling the dialog shows the export-failed message and starts no thread.
            if (_saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                _sSavePath = _saveFileDlg.FileName;
                panel1.Visible = true;
                Thread thr = new Thread(ExportPDF);
                thr.Start();
            }
            else
            {
                Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_FAIL_FILEEXPORT", true), MessageBoxExButton.OK);
            }
        }
        #endregion
    }
}
