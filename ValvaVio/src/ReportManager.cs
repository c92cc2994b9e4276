using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraGrid;
using Utils;

namespace ValvaVio
{
    /// <summary>
    /// 출력 관리: holds the data of the report being printed (_rptStruct) and the preview window.
    /// Screens fill _rptStruct and Preview (grid, data sets), then call SetReportData... which adds
    /// the title, period, company header and signatures and shows or exports the report.
    /// </summary>
    public partial class ReportManager : BaseSingleton<ReportManager>
    {
        /// <summary>Excel column letters A..Z, indexed from 0 (chars[0] + row = "A" + row).</summary>
        public static readonly string[] chars = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
                                                  "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

        public ReportData _rptStruct = new ReportData();

        private frmReportPreview _preview = null;

        /// <summary>
        /// 출력 정보 (title, period, headers, signatures, data of the report).
        /// </summary>
        public class ReportData
        {
            public ReportCode menuInfo;
            public string _sTitle;
            public string _sTitle_Kor;
            public string _sDateInfo;
            public string _sDateInfo_Kor;
            public string _sFilePath;
            public string _sLHeader;
            public string _sLHeader_Kor;
            public string _sRHeader;
            public string _sRHeader_Kor;
            public string _sLFooter;
            public string _sRFooter;
            public string _sCustomInfo;
            public string _sCustomInfo_Kor;
            public string _sCurrencyInfo;
            public string _sETCInfo;
            public string _sETCInfo_Kor;
            public string _sVoucherType;
            public string _sRegistDate;
            public string _sRegistDate_Kor;
            public string _sPrintDate;
            public string _totalStr;

            // 서명란 (left / centre / right, each with root, name, sub root and sub name)
            public string _sLSignature;
            public string _sLSignature_Kor;
            public string _sLSignatureRoot;
            public string _sLSignatureRoot_Kor;
            public string _sLSignatureName;
            public string _sLSignatureName_Kor;
            public string _sLSignatureSubRoot;
            public string _sLSignatureSubName;
            public string _sLSignature_SUB;
            public string _sLSignature_SUB_Kor;
            public string _sCSignature;
            public string _sCSignature_Kor;
            public string _sCSignatureRoot;
            public string _sCSignatureName;
            public string _sCSignatureName_Kor;
            public string _sRSignature;
            public string _sRSignature_Kor;
            public string _sRSignatureRoot;
            public string _sRSignatureRoot_Kor;
            public string _sRSignatureName;
            public string _sRSignatureName_Kor;
            public string _sRSignatureSubRoot;
            public string _sRSignatureSubRoot_Kor;
            public string _sRSignatureSubName;
            public string _sRSignatureSubName_Kor;
            public string _sRSignature_SUB;
            public string _sRSignature_SUB_Kor;
            public string _sCashierSignature;
            public string _sCashierSignature_Kor;
            public string _sChiefAccSignature;
            public string _sChiefAccSignature_Kor;
            public string _sOwnerSignature;
            public string _sOwnerSignature_Kor;
            public string _sReparedSignature;
            public string _sReparedSignature_Kor;

            public DataSet dsData = new DataSet();
            public DataSet dsData_Kor = new DataSet();
            public DataSet dsLocationFields = new DataSet();
            public GridControl gcReportData;
            public object[] _oETCData = new object[20];
            public object[] _oETCData_Kor = new object[20];
            public List<string> arrColumnName = new List<string>();
            public List<string> arrColumnName_Kor = new List<string>();

            public bool Orientation = false;        // true : 가로 (landscape)
            public bool bReportType = false;
            public bool _groupByDeparterment = false;
            public bool _isDisplayVoucherNumber = true;
            public bool _isDisplayPageNo = true;
            public bool _haveDescription2 = false;
            public bool _isShowSummaryOnPage = false;
        }

        /// <summary>
        /// The preview window; a new one is made when the last one was closed.
        /// </summary>
        public frmReportPreview Preview
        {
            get
            {
                if (_preview == null || _preview.IsDisposed)
                    _preview = new frmReportPreview();
                return _preview;
            }
        }

        /// <summary>
        /// 기간 출력: report of the period sFrom ~ sTo, laid out from the preview's grid and data
        /// sets in the orientation the screen set (_rptStruct.Orientation).
        /// </summary>
        public void SetReportData(string sFrom, string sTo, ReportCode menuInfo)
        {
            FillReportData(sFrom, sTo, menuInfo);
            LayOutPreview();
            ShowPreview();
        }

        /// <summary>
        /// 기간 출력 in the orientation given (true: landscape).
        /// </summary>
        public void SetReportData(string sFrom, string sTo, ReportCode menuInfo, bool bLandscape)
        {
            _rptStruct.Orientation = bLandscape;
            SetReportData(sFrom, sTo, menuInfo);
        }

        /// <summary>
        /// 일자 출력: report of one day (vouchers, slips, statements).
        /// </summary>
        public void SetReportData(string sDate, ReportCode menuInfo)
        {
            SetReportData(sDate, null, menuInfo);
        }

        public void SetReportData(string sDate, ReportCode menuInfo, bool bLandscape)
        {
            SetReportData(sDate, null, menuInfo, bLandscape);
        }

        /// <summary>
        /// 관리 화면 출력 (lists of codes, customers ...): the print date stands for the period.
        /// </summary>
        public void SetReportDataManagement(ReportCode menuInfo, string sPrintDate)
        {
            FillReportData(sPrintDate, null, menuInfo);
            _rptStruct._sPrintDate = sPrintDate;
            LayOutPreview();
            ShowPreview();
        }

        /// <summary>
        /// 엑셀 출력 without the preview: writes the report of the preview's grid to sFilePath
        /// (.xls when bType is true, .xlsx otherwise).
        /// </summary>
        public void SetReportDataExcel(string sFrom, string sTo, ReportCode menuInfo, string sFilePath, bool bType)
        {
            FillReportData(sFrom, sTo, menuInfo);
            _rptStruct._sFilePath = sFilePath;
            _rptStruct.gcReportData = Preview.gridControl;
            Preview._strReportData = _rptStruct;
            Preview.SelectExportClass(menuInfo, bType);
            _rptStruct = new ReportData();
        }

        /// <summary>
        /// 계산서 출력 위치 (field positions of the bill form).
        /// </summary>
        public void SetLocationOfBill(DataSet dsFields)
        {
            _rptStruct.dsLocationFields = dsFields;
        }

        /// <summary>
        /// 계정 목록 of the journal / ledger reports: they look account names up in Tables[0]
        /// (ACC_CD, ACCTITLE_NM_*) and department names in Tables[1] of dsLocationFields.
        /// </summary>
        public void SetAccListForJounalLedger(DataSet dsAccList)
        {
            _rptStruct.dsLocationFields = dsAccList;
        }

        /// <summary>
        /// Title (language key = report code), period, company header and signatures.
        /// What the screen set before (grid, data sets, _oETCData, orientation) stays.
        /// </summary>
        private void FillReportData(string sFrom, string sTo, ReportCode menuInfo)
        {
            LanguageManager lang = BaseSingleton<LanguageManager>.Instance;
            ReportData rpt = _rptStruct;

            rpt.menuInfo = menuInfo;
            rpt._sTitle = lang.getLanguage(menuInfo.ToString(), false);
            if (string.IsNullOrEmpty(rpt._sTitle))
                rpt._sTitle = menuInfo.ToString();

            if (string.IsNullOrEmpty(sTo) || sTo == sFrom)
                rpt._sDateInfo = sFrom;
            else
                rpt._sDateInfo = sFrom + " ~ " + sTo;

            rpt._sLHeader = Common.VarCOMPANY_NAME + Environment.NewLine + Common.VarCOMPANY_ADDRESS;
            rpt._sRHeader = Common.VarTAX_CD;
            rpt._sPrintDate = DateTime.Now.ToString("dd/MM/yyyy");
            if (rpt._sRegistDate == null)
                rpt._sRegistDate = string.Empty;
            if (rpt._sCustomInfo == null)
                rpt._sCustomInfo = string.Empty;
            if (rpt._sCurrencyInfo == null)
                rpt._sCurrencyInfo = string.Empty;

            // 서명란: 작성자 / 경리담당 / 대표
            rpt._sLSignature = rpt._sLSignatureRoot = lang.getLanguage("TIT_BTSIGN1", false);
            rpt._sCSignature = rpt._sCSignatureRoot = lang.getLanguage("TIT_BTSIGN4", false);
            rpt._sRSignature = rpt._sRSignatureRoot = lang.getLanguage("TIT_BTSIGN3", false);
            rpt._sLSignatureName = Common.VarReparedName;
            rpt._sCSignatureName = Common.VarChiefAccName;
            rpt._sRSignatureName = Common.VarOwnerName;
            rpt._sLSignature_SUB = rpt._sLSignatureSubRoot = rpt._sLSignatureSubName = string.Empty;
            rpt._sRSignature_SUB = rpt._sRSignatureSubRoot = rpt._sRSignatureSubName = string.Empty;
            rpt._sCashierSignature = Common.VarCashierName;
            rpt._sChiefAccSignature = Common.VarChiefAccName;
            rpt._sOwnerSignature = Common.VarOwnerName;
            rpt._sReparedSignature = Common.VarReparedName;

            // 전표: the forms CustomReportData fills with each voucher (date and number, customer lines,
            // debit / credit accounts, signing date); the right header is the voucher's form number.
            if (menuInfo == ReportCode.JournalVoucher || menuInfo == ReportCode.CashReceipt || menuInfo == ReportCode.CashPayment)
            {
                rpt._sDateInfo = lang.getLanguage("RPT_CHIT_DATEINFO", false);
                rpt._sCustomInfo = lang.getLanguage("RPT_CHIT_CUSTOMINFO", false);
                rpt._oETCData[0] = lang.getLanguage("RPT_CHIT_ACCOUNTS", false);
                rpt._sRegistDate = lang.getLanguage("RPT_CHIT_SIGNDATE", false);
                rpt._sRHeader = "{0}";
                rpt._sETCInfo = "{0}";
            }
            // 입고증 / 출고증: the forms AssetReceiveNote / AssetDeliveryNote fill with each slip (its number, the
            // issue slip's receiver lines) and the slip layouts split (amount in words and attachments, signing date).
            if (menuInfo == ReportCode.ASSET_RECEIVING || menuInfo == ReportCode.ASSET_RECEIVING_ADD || menuInfo == ReportCode.ASSET_DILIVERY || menuInfo == ReportCode.ASSET_DILIVERY_ADD)
            {
                rpt._sDateInfo = lang.getLanguage("RPT_SLIP_NOINFO", false);
                rpt._sETCInfo = lang.getLanguage("RPT_SLIP_ETCINFO", false);
                rpt._sRegistDate = lang.getLanguage("RPT_SLIP_SIGNDATE", false);
                if (menuInfo == ReportCode.ASSET_DILIVERY || menuInfo == ReportCode.ASSET_DILIVERY_ADD)
                    rpt._sCustomInfo = lang.getLanguage("RPT_SLIP_CUSTOMINFO", false);
            }
            // 창고 이동: the transfer forms (RptInventoryChangeStore_A4 / _A5) read the date and the number apart, which
            // CustomReportData fills in with the transfer's (and its description).
            if (menuInfo == ReportCode.Asset_DailyProductProtection_InventoryAndChangeStore || menuInfo == ReportCode.SXXTH_PHIEU_CHUYEN_KHO)
            {
                rpt._sDateInfo = lang.getLanguage("RPT_TRANSFER_DATEINFO", false);
                rpt._sCustomInfo = lang.getLanguage("RPT_TRANSFER_CUSTOMINFO", false);
                rpt._sRegistDate = lang.getLanguage("RPT_SLIP_SIGNDATE", false);
            }
            // 분개장 / 원장 / 매출세부장 (JounalLedgerReport): their reports read three header lines a side and a sign line
            // under each signature title.
            if (menuInfo == ReportCode.Total_Journal || menuInfo == ReportCode.Ledger || menuInfo == ReportCode.BUDGET_INVENTORY_FIXED_ASSET_STATEMENT_PRINT
                || menuInfo == ReportCode.DetailedSalesBook_frmDetailedSalesBook)
            {
                rpt._sLHeader = Common.VarCOMPANY_NAME + "\n" + Common.VarCOMPANY_ADDRESS + "\n";
                rpt._sRHeader = Common.VarTAX_CD + "\n\n";
                rpt._sLSignatureRoot += "\r\n" + lang.getLanguage("txtprepared_sub", false);
                rpt._sCSignatureRoot += "\r\n" + lang.getLanguage("txtprepared_sub", false);
                rpt._sRSignatureRoot += "\r\n" + lang.getLanguage("txtdirector_sub", false);
            }
        }

        /// <summary>
        /// Builds the document in the preview. The R0nn report family (budget, asset and payroll
        /// lists) has its own builder; every other report goes through the grid preview.
        /// </summary>
        private void LayOutPreview()
        {
            string code = _rptStruct.menuInfo.ToString();
            bool customFamily = code.Length > 5 && code[0] == 'R' && char.IsDigit(code[1]) && char.IsDigit(code[2])
                && char.IsDigit(code[3]) && code[4] == '_';
            if (customFamily)
                Preview.GirdPreviewSettingCustom(_rptStruct, _rptStruct.Orientation);
            else
                Preview.GridPreviewSetting(_rptStruct);
        }

        /// <summary>
        /// Shows the preview; when it is closed the next report starts from empty report data.
        /// </summary>
        private void ShowPreview()
        {
            frmReportPreview preview = Preview;
            preview.ShowDialog();
            preview.Dispose();
            _rptStruct = new ReportData();
        }

        public override void remove()
        {
            if (_preview != null && !_preview.IsDisposed)
                _preview.Dispose();
            _preview = null;
        }
    }
}
