/*
 * Builds the DevExpress reports shown by this preview form from the form's shared `_strReportData`
 * field, choosing a report class by ReportCode and, for many codes, by a page-size or orientation
 * flag. Each builder creates the chosen report, binds its data, sets up its header, title,
 * extra-info and signature blocks, and returns it typed as the base XtraReport.
 * customReportDataConverter replaces `_strReportData` with a customized copy for listed codes, so
 * a builder sees those changes only if the converter ran before it. The watermark helpers turn an
 * image, optionally decoded from a byte array, into a centered watermark drawn behind each
 * generated page.
 */
#region Using Derectives

using System.IO;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraReports.UI;
using ValvaVio.VatReport;
using ValvaVio.BillsReport;
using AccountManager;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using ValvaVio.ReportExportClass;
using System.Data;
using DevExpress.XtraPrinting.Drawing;

#endregion Using Derectives

namespace ValvaVio
{
    public partial class frmReportPreview : XtraForm
    {
        /// <summary>
        /// 재산/비용 리포트 만들기
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport AssetReport(DevExpress.XtraGrid.GridControl gcReportData, ReportCode menuInfo)
        {

            // Starts as an empty report, so a menuInfo matched by no case below returns a blank
            // report rather than null.
            DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();


           
            DataTable da = new DataTable();
            DataTable rsdt = new DataTable();


            // The case picks the report family; inside each case `_strReportData.bReportType`
            // picks the class: false takes the class whose name ends in _A5, true takes the other
            // class.
            switch (menuInfo)
            {

                case ReportCode.ASSET_DILIVERY:
                    // The false branch builds the _A5 delivery report; the true branch below
                    // builds RptDeliveryInventory with exactly the same calls.
                    if (!_strReportData.bReportType)
                    {
                        RptDeliveryInventory_A5 rp = new RptDeliveryInventory_A5();
                        // The whole DataSet is bound here, not a single table, unlike the
                        // store-transfer reports in the other overload which bind one named table.
                        rp.DataSource = _strReportData.dsData;
                        // ALL is passed for header, title and extra info, so both the left and
                        // right header texts and both the title and date texts are handed to the
                        // report.
                        rp.HeaderVisibleFunc(RptDeliveryInventory_A5.HeaderFooterType.ALL, _strReportData._sLHeader, _strReportData._sRHeader);
                        rp.TitleVisibleFunc(RptDeliveryInventory_A5.TITLEType.ALL, _strReportData._sTitle, _strReportData._sDateInfo);
                        rp.SetLabelColumn();
                        // Extra info carries `_sETCInfo` together with `_sRegistDate`; the same
                        // two fields feed every ETCVisibleFunc call in this file.
                        rp.ETCVisibleFunc(RptDeliveryInventory_A5.ETCType.ALL, _strReportData._sETCInfo, _strReportData._sRegistDate);

                        // Signature source switch used by every report in this file: when
                        // Common.VarisDisplaySignatureAllReport is true the five position texts
                        // come from the *Root / *SubRoot fields, otherwise from _sLSignature,
                        // _sLSignature_SUB, _sCSignature, _sRSignature_SUB and _sRSignature. The
                        // five name arguments are identical in both calls, and the order is always
                        // left, left-sub, center, right-sub, right.
                        if (Common.VarisDisplaySignatureAllReport == true)
                            rp.SIGNVisibleFunc(_strReportData._sLSignatureRoot, _strReportData._sLSignatureSubRoot, _strReportData._sCSignatureRoot, _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        else
                            rp.SIGNVisibleFunc(_strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        // Replaces the blank default; the concrete report type is lost to the
                        // caller, which only sees XtraReport.
                        report = rp;
                    }
                    else
                    {
                        // Full-size delivery variant; the setup order (data source, header, title,
                        // SetLabelColumn, extra info, signatures) matches the _A5 branch.
                        RptDeliveryInventory rp = new RptDeliveryInventory();
                        rp.DataSource = _strReportData.dsData;
                        rp.HeaderVisibleFunc(RptDeliveryInventory.HeaderFooterType.ALL, _strReportData._sLHeader, _strReportData._sRHeader);
                        rp.TitleVisibleFunc(RptDeliveryInventory.TITLEType.ALL, _strReportData._sTitle, _strReportData._sDateInfo);
                        rp.SetLabelColumn();
                        rp.ETCVisibleFunc(RptDeliveryInventory.ETCType.ALL, _strReportData._sETCInfo, _strReportData._sRegistDate);


                        if (Common.VarisDisplaySignatureAllReport == true)
                            rp.SIGNVisibleFunc(_strReportData._sLSignatureRoot, _strReportData._sLSignatureSubRoot, _strReportData._sCSignatureRoot, _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        else
                            rp.SIGNVisibleFunc(_strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        report = rp;
                    }
                    break;

                // Receiving report; same structure as delivery, with RptReceiveInventory_A5 for
                // bReportType false and RptReceiveInventory for true.
                case ReportCode.ASSET_RECEIVING:
                    if (!_strReportData.bReportType)
                    {
                        RptReceiveInventory_A5 rp = new RptReceiveInventory_A5();
                        rp.DataSource = _strReportData.dsData;
                        rp.HeaderVisibleFunc(RptReceiveInventory_A5.HeaderFooterType.ALL, _strReportData._sLHeader, _strReportData._sRHeader);
                        rp.TitleVisibleFunc(RptReceiveInventory_A5.TITLEType.ALL, _strReportData._sTitle, _strReportData._sDateInfo);
                        rp.SetLabelColumn();
                        rp.ETCVisibleFunc(RptReceiveInventory_A5.ETCType.ALL, _strReportData._sETCInfo, _strReportData._sRegistDate);

                        if (Common.VarisDisplaySignatureAllReport == true)
                            rp.SIGNVisibleFunc(_strReportData._sLSignatureRoot, _strReportData._sLSignatureSubRoot, _strReportData._sCSignatureRoot, _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        else
                            rp.SIGNVisibleFunc(_strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                        report = rp;
                    }
                    else
                    {
                        RptReceiveInventory rp = new RptReceiveInventory();
                        // Data source is again the whole `_strReportData.dsData` DataSet.
                        rp.DataSource = _strReportData.dsData;

                        rp.HeaderVisibleFunc(RptReceiveInventory.HeaderFooterType.ALL, _strReportData._sLHeader, _strReportData._sRHeader);
                        rp.TitleVisibleFunc(RptReceiveInventory.TITLEType.ALL, _strReportData._sTitle, _strReportData._sDateInfo);
                        rp.SetLabelColumn();
                        rp.ETCVisibleFunc(RptReceiveInventory.ETCType.ALL, _strReportData._sETCInfo, _strReportData._sRegistDate);

                        if (Common.VarisDisplaySignatureAllReport == true)
                            rp.SIGNVisibleFunc(_strReportData._sLSignatureRoot, _strReportData._sLSignatureSubRoot, _strReportData._sCSignatureRoot, _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        else
                            rp.SIGNVisibleFunc(_strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                        report = rp;
                    }
                    break;

                // Receiving "ADD" code uses the *New classes: RptReceiveInventory_A5New when
                // bReportType is false, RptReceiveInventoryNew when true.
                case ReportCode.ASSET_RECEIVING_ADD:
                    if (!_strReportData.bReportType)
                    {
                        RptReceiveInventory_A5New rp = new RptReceiveInventory_A5New();
                        rp.DataSource = _strReportData.dsData;
                        rp.HeaderVisibleFunc(RptReceiveInventory_A5New.HeaderFooterType.ALL, _strReportData._sLHeader, _strReportData._sRHeader);
                        rp.TitleVisibleFunc(RptReceiveInventory_A5New.TITLEType.ALL, _strReportData._sTitle, _strReportData._sDateInfo);
                        rp.SetLabelColumn();
                        rp.ETCVisibleFunc(RptReceiveInventory_A5New.ETCType.ALL, _strReportData._sETCInfo, _strReportData._sRegistDate);

                        if (Common.VarisDisplaySignatureAllReport == true)
                            rp.SIGNVisibleFunc(_strReportData._sLSignatureRoot, _strReportData._sLSignatureSubRoot, _strReportData._sCSignatureRoot, _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        else
                            rp.SIGNVisibleFunc(_strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                        report = rp;
                    }
                    else
                    {
                        RptReceiveInventoryNew rp = new RptReceiveInventoryNew();
                        rp.DataSource = _strReportData.dsData;

                        rp.HeaderVisibleFunc(RptReceiveInventoryNew.HeaderFooterType.ALL, _strReportData._sLHeader, _strReportData._sRHeader);
                        rp.TitleVisibleFunc(RptReceiveInventoryNew.TITLEType.ALL, _strReportData._sTitle, _strReportData._sDateInfo);
                        rp.SetLabelColumn();
                        rp.ETCVisibleFunc(RptReceiveInventoryNew.ETCType.ALL, _strReportData._sETCInfo, _strReportData._sRegistDate);

                        if (Common.VarisDisplaySignatureAllReport == true)
                            rp.SIGNVisibleFunc(_strReportData._sLSignatureRoot, _strReportData._sLSignatureSubRoot, _strReportData._sCSignatureRoot, _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        else
                            rp.SIGNVisibleFunc(_strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                        report = rp;
                    }
                    break;

                // Delivery "ADD" code: only the false branch uses a *New class
                // (RptDeliveryInventory_A5New).
                case ReportCode.ASSET_DILIVERY_ADD:
                    if (!_strReportData.bReportType)
                    {
                        RptDeliveryInventory_A5New rp = new RptDeliveryInventory_A5New();
                        rp.DataSource = _strReportData.dsData;
                        rp.HeaderVisibleFunc(RptDeliveryInventory_A5New.HeaderFooterType.ALL, _strReportData._sLHeader, _strReportData._sRHeader);
                        rp.TitleVisibleFunc(RptDeliveryInventory_A5New.TITLEType.ALL, _strReportData._sTitle, _strReportData._sDateInfo);
                        rp.SetLabelColumn();
                        rp.ETCVisibleFunc(RptDeliveryInventory_A5New.ETCType.ALL, _strReportData._sETCInfo, _strReportData._sRegistDate);

                        if (Common.VarisDisplaySignatureAllReport == true)
                            rp.SIGNVisibleFunc(_strReportData._sLSignatureRoot, _strReportData._sLSignatureSubRoot, _strReportData._sCSignatureRoot, _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        else
                            rp.SIGNVisibleFunc(_strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                        report = rp;
                    }
                    else
                    {
                        // The true branch builds RptDeliveryInventory, the same class and setup as
                        // plain ASSET_DILIVERY with bReportType true, so both codes give identical
                        // full-size output.
                        RptDeliveryInventory rp = new RptDeliveryInventory();
                        rp.DataSource = _strReportData.dsData;
                        rp.HeaderVisibleFunc(RptDeliveryInventory.HeaderFooterType.ALL, _strReportData._sLHeader, _strReportData._sRHeader);
                        rp.TitleVisibleFunc(RptDeliveryInventory.TITLEType.ALL, _strReportData._sTitle, _strReportData._sDateInfo);
                        rp.SetLabelColumn();
                        rp.ETCVisibleFunc(RptDeliveryInventory.ETCType.ALL, _strReportData._sETCInfo, _strReportData._sRegistDate);


                        if (Common.VarisDisplaySignatureAllReport == true)
                            rp.SIGNVisibleFunc(_strReportData._sLSignatureRoot, _strReportData._sLSignatureSubRoot, _strReportData._sCSignatureRoot, _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        else
                            rp.SIGNVisibleFunc(_strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        report = rp;
                    }
                    break;
            }

            return report;
        }




        /// <summary>
        /// Overload keyed by a ReportData argument: the data bound to the report comes from
        /// strReportData, while bReportType, header, title, custom info, extra info and signature
        /// texts are still read from the `_strReportData` field. When the two refer to different
        /// objects, data and labels come from different sources.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport AssetReport(ReportManager.ReportData strReportData, ReportCode menuInfo)
        {

            // Empty default, returned unchanged when menuInfo matches neither case.
            DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();



            DataTable da = new DataTable();
            DataTable rsdt = new DataTable();


            switch (menuInfo)
            {

                // Three codes share the store-transfer report; bReportType false gives
                // RptInventoryChangeStore_A5, true gives RptInventoryChangeStore_A4.
                case ReportCode.ASSET_MOVE_CHANGE:
                case ReportCode.Asset_DailyProductProtection_InventoryAndChangeStore:
                case ReportCode.SXXTH_PHIEU_CHUYEN_KHO:
                    if (!_strReportData.bReportType)
                    {
                        RptInventoryChangeStore_A5 rp = new RptInventoryChangeStore_A5();
                        // Binds only the "CHANGE_STORE_DETAIL" table; DataSet.Tables[name] returns
                        // null when no table has that name, and that same result is handed to
                        // SetGrid below.
                        rp.DataSource = strReportData.dsData.Tables["CHANGE_STORE_DETAIL"];
                        rp.SetLabelColumn();
                        // SetGrid receives the same table that was bound as DataSource, after
                        // SetLabelColumn and before the header and title are set.
                        rp.SetGrid(strReportData.dsData.Tables["CHANGE_STORE_DETAIL"]);

                        // LEFTONLY is passed here instead of the ALL used by the asset reports;
                        // both header texts are still supplied.
                        rp.HeaderVisibleFunc(RptInventoryChangeStore_A5.HeaderFooterType.LEFTONLY, _strReportData._sLHeader, _strReportData._sRHeader);
                        rp.TitleVisibleFunc(RptInventoryChangeStore_A5.TITLEType.ALL, _strReportData._sTitle, _strReportData._sDateInfo);
                        // Top-info block, filled from `_sCustomInfo`, is set only for the reports
                        // in this overload.
                        rp.TopInfoVisibleFunc(RptInventoryChangeStore_A5.TOPINFOType.ALL, _strReportData._sCustomInfo);
                        // ETCType.None is passed, while the extra-info and register-date texts are
                        // still supplied as arguments.
                        rp.ETCVisibleFunc(RptInventoryChangeStore_A5.ETCType.None, _strReportData._sETCInfo, _strReportData._sRegistDate);


                        if (Common.VarisDisplaySignatureAllReport == true)
                            rp.SIGNVisibleFunc(_strReportData._sLSignatureRoot, _strReportData._sLSignatureSubRoot, _strReportData._sCSignatureRoot, _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        else
                            rp.SIGNVisibleFunc(_strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        report = rp;
                    }
                    else
                    {
                        // A4 variant; same calls and modes as the _A5 branch, only the class
                        // differs.
                        RptInventoryChangeStore_A4 rp = new RptInventoryChangeStore_A4();
                        rp.DataSource = strReportData.dsData.Tables["CHANGE_STORE_DETAIL"];
                        rp.SetLabelColumn();
                        rp.SetGrid(strReportData.dsData.Tables["CHANGE_STORE_DETAIL"]);
                        rp.HeaderVisibleFunc(RptInventoryChangeStore_A4.HeaderFooterType.LEFTONLY, _strReportData._sLHeader, _strReportData._sRHeader);
                        rp.TitleVisibleFunc(RptInventoryChangeStore_A4.TITLEType.ALL, _strReportData._sTitle, _strReportData._sDateInfo);
                        rp.TopInfoVisibleFunc(RptInventoryChangeStore_A4.TOPINFOType.ALL, _strReportData._sCustomInfo);

                        rp.ETCVisibleFunc(RptInventoryChangeStore_A4.ETCType.None, _strReportData._sETCInfo, _strReportData._sRegistDate);

                        if (Common.VarisDisplaySignatureAllReport == true)
                            rp.SIGNVisibleFunc(_strReportData._sLSignatureRoot, _strReportData._sLSignatureSubRoot, _strReportData._sCSignatureRoot, _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        else
                            rp.SIGNVisibleFunc(_strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                        report = rp;
                    }
                    break;

                // Transfer-money history has a single class and does not consult bReportType, so
                // the page-size flag has no effect for this code.
                case ReportCode.TRANSFER_MONEY_HISTORY:

                    // Needs a name other than rp: variables declared directly in a switch section
                    // are scoped to the whole switch block, and rp is already declared in the
                    // nested blocks of the case above, so a second rp here would not compile.
                    RptTransferMoneyHistory_A4 rp2 = new RptTransferMoneyHistory_A4();
                    // DataSource is the whole DataSet, while SetGrid below gets only Tables[0];
                    // the integer indexer throws IndexOutOfRangeException when the DataSet holds
                    // no tables.
                    rp2.DataSource = strReportData.dsData;
                    rp2.SetLabelColumn();
                    rp2.SetGrid(strReportData.dsData.Tables[0]);
                    // Header, top-info and extra-info modes match the store-transfer report:
                    // LEFTONLY, ALL and None.
                    rp2.HeaderVisibleFunc(RptTransferMoneyHistory_A4.HeaderFooterType.LEFTONLY, _strReportData._sLHeader, _strReportData._sRHeader);
                    rp2.TitleVisibleFunc(RptTransferMoneyHistory_A4.TITLEType.ALL, _strReportData._sTitle, _strReportData._sDateInfo);
                    rp2.TopInfoVisibleFunc(RptTransferMoneyHistory_A4.TOPINFOType.ALL, _strReportData._sCustomInfo);

                    rp2.ETCVisibleFunc(RptTransferMoneyHistory_A4.ETCType.None, _strReportData._sETCInfo, _strReportData._sRegistDate);

                    if (Common.VarisDisplaySignatureAllReport == true)
                        rp2.SIGNVisibleFunc(_strReportData._sLSignatureRoot, _strReportData._sLSignatureSubRoot, _strReportData._sCSignatureRoot, _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                    else
                        rp2.SIGNVisibleFunc(_strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sLSignatureName, _strReportData._sLSignatureSubName, _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);

                    report = rp2;
                    break;
            }

            return report;
        }



        public void SetPictureWatermark(DevExpress.XtraReports.UI.XtraReport report)
        {
        }

        /// <summary>
        /// Wraps one image as a DevExpress watermark: centered, not tiled, shown at its own size
        /// and clipped to the page (ImageViewMode.Clip), and drawn behind the report content
        /// (ShowBehind).
        /// </summary>
        private Watermark CreateWatermark(Image tem)
        {
            Watermark watermark = new Watermark();
            watermark.Image = tem;
            watermark.ImageAlign = ContentAlignment.MiddleCenter;
            watermark.ImageTiling = false;
            watermark.ImageViewMode = ImageViewMode.Clip;
            watermark.ShowBehind = true;
            return watermark;
        }

        /// <summary>
        /// Pages holds the pages of the generated document, so this loop only reaches pages that
        /// exist when it runs; on a report whose document has not been created yet, Pages.Count is
        /// 0 and nothing is assigned. Each page gets its own Watermark object, all sharing the same
        /// Image instance.
        /// </summary>
        private void SetWatermark(DevExpress.XtraReports.UI.XtraReport rp, Image tem)
        {
            for (int i = 0; i < rp.Pages.Count; i++)
                rp.Pages[i].AssignWatermark(CreateWatermark(tem));
        }
        /// <summary>
        /// Decodes image bytes such as PNG or JPEG; a null array throws ArgumentNullException from
        /// MemoryStream and bytes that are not a valid image throw ArgumentException from
        /// Image.FromStream.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is not disposed: Image.FromStream needs its source stream to stay open
            // for the lifetime of the returned Image.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }
        /// <summary>
        /// Builds the bill report: bReportType true gives Billreport_A4, false gives Billreport_A5,
        /// both bound to `_strReportData.dsData`.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport BillReport()
        {
            // The blank default is always overwritten by one of the two branches below.
            DevExpress.XtraReports.UI.XtraReport _reports = new DevExpress.XtraReports.UI.XtraReport();
            if (_strReportData.bReportType)
            {
                // dsLocationFields goes to the constructor and again to dsFields;
                // object-initializer assignments run after the constructor, so dsFields and
                // DataSource are set only after the constructor has used the fields argument. Here
                // dsFields is assigned before DataSource.
                _reports = new Billreport_A4(this._strReportData.dsLocationFields) { dsFields = this._strReportData.dsLocationFields, DataSource = _strReportData.dsData };
            }
            else
            {
                // Same inputs as the A4 branch, but the initializer assigns DataSource before
                // dsFields.
                _reports = new Billreport_A5(this._strReportData.dsLocationFields) { DataSource = _strReportData.dsData, dsFields = this._strReportData.dsLocationFields };
            }

            return _reports;
        }


        /// <summary>
        /// Only VAT_LIST gets rpVATOutput; every other code, including VAT_DECLARE, gets
        /// rpVATDeduction. Both receive the whole ReportData through their constructor.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport VATReport(ReportCode menuinfo, ReportManager.ReportData strReportData)
        {
            if (menuinfo == ReportCode.VAT_LIST)
            {
                return new rpVATOutput(strReportData);
            }
            else
            {
                return new rpVATDeduction(strReportData);
            }

        }

        /// <summary>
        /// Journal and ledger reports: the case picks the family, strReportData.Orientation picks
        /// the layout. Every report created here has GroupHeader1.RepeatEveryPage set from the
        /// global Common.RepeatEveryPage, so its group header repeats on each page when that flag
        /// is true. Unlike AssetReport, unmatched codes get null, so callers must check the result.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport JounalLedgerReport(ReportCode menuinfo, ReportManager.ReportData strReportData)
        {

            switch (menuinfo)
            {
                case ReportCode.JOURNAL_LOOKUP_SANGE:  //세부거래장
                    // Orientation true gives rpAccountDetailLedger, false gives
                    // rpAccountDetailLedgerPortal.
                    if (strReportData.Orientation == true)
                    {
                        ValvaVio.Jounalandledger.rpAccountDetailLedger reports = new ValvaVio.Jounalandledger.rpAccountDetailLedger(strReportData);
                        // RepeatEveryPage is set after construction, so it replaces whatever the
                        // report's constructor set on GroupHeader1.
                        reports.GroupHeader1.RepeatEveryPage = Common.RepeatEveryPage;

                        return reports;
                    }
                    else
                    {
                        ValvaVio.Jounalandledger.rpAccountDetailLedgerPortal reports = new ValvaVio.Jounalandledger.rpAccountDetailLedgerPortal(strReportData);
                        reports.GroupHeader1.RepeatEveryPage = Common.RepeatEveryPage;
                        return reports;
                    }

                // LEDGER_DETAIL and Ledger share one report: rpAccountLedger when Orientation is
                // true, rpAccountLedgerPortal when false.
                case ReportCode.LEDGER_DETAIL:   //보조원장
                case ReportCode.Ledger:
                    if (strReportData.Orientation == true)
                    {
                        ValvaVio.Jounalandledger.rpAccountLedger reports = new ValvaVio.Jounalandledger.rpAccountLedger(strReportData);
                        reports.GroupHeader1.RepeatEveryPage = Common.RepeatEveryPage;
                        return reports;
                    }
                    else
                    {
                        ValvaVio.Jounalandledger.rpAccountLedgerPortal reports = new ValvaVio.Jounalandledger.rpAccountLedgerPortal(strReportData);
                        reports.GroupHeader1.RepeatEveryPage = Common.RepeatEveryPage;
                        return reports;
                    }

                // Both branches construct rpJournalPortal with the same setup, so for
                // JOURNAL_PRINT and Total_Journal the Orientation flag has no effect.
                case ReportCode.JOURNAL_PRINT:
                case ReportCode.Total_Journal:

                    if (strReportData.Orientation == true)
                    {

                        ValvaVio.Jounalandledger.rpJournalPortal reports = new ValvaVio.Jounalandledger.rpJournalPortal(strReportData);
                        reports.GroupHeader1.RepeatEveryPage = Common.RepeatEveryPage;
                        return reports;
                    }
                    else
                    {
                        ValvaVio.Jounalandledger.rpJournalPortal reports = new ValvaVio.Jounalandledger.rpJournalPortal(strReportData);
                        reports.GroupHeader1.RepeatEveryPage = Common.RepeatEveryPage;
                        return reports;
                    }

                // Both codes build rpDetailSalesBook without checking Orientation.
                case ReportCode.BUDGET_INVENTORY_FIXED_ASSET_STATEMENT_PRINT:
                case ReportCode.DetailedSalesBook_frmDetailedSalesBook:
                    ValvaVio.Jounalandledger.rpDetailSalesBook SPSreports = new ValvaVio.Jounalandledger.rpDetailSalesBook(strReportData);
                    SPSreports.GroupHeader1.RepeatEveryPage = Common.RepeatEveryPage;
                    return SPSreports;

                // Orientation true gives rpCustomDetailLedgerFormA5, false gives
                // rpCustomDetailLedgerFormA4.
                case ReportCode.JOURNAL_GAYE:
                    if (strReportData.Orientation == true)
                    {
                        ValvaVio.Jounalandledger.rpCustomDetailLedgerFormA5 reports = new ValvaVio.Jounalandledger.rpCustomDetailLedgerFormA5(strReportData);
                        reports.GroupHeader1.RepeatEveryPage = Common.RepeatEveryPage;
                        return reports;
                    }
                    else
                    {
                        ValvaVio.Jounalandledger.rpCustomDetailLedgerFormA4 reports = new ValvaVio.Jounalandledger.rpCustomDetailLedgerFormA4(strReportData);
                        reports.GroupHeader1.RepeatEveryPage = Common.RepeatEveryPage;
                        return reports;
                    }
                // JOURNAL_TRAN and E_TAX_BILL break out of the switch like the default case and
                // end up at the null return below.
                case ReportCode.JOURNAL_TRAN:
                    break;
                case ReportCode.E_TAX_BILL:
                    break;
                default:
                    break;
            }
            // Reached for every code the switch does not return from, so the result is null for
            // those codes.
            return null;
        }


        /// <summary>
        /// Replaces `_strReportData` with the result of CustomReportData.SetCustomizeReportData for
        /// the codes listed below and leaves it untouched for any other code. Because the builders
        /// read this field, they see the customized data only if this method runs first.
        /// </summary>
        private void customReportDataConverter(ReportCode menuInfo)
        {
            // A fresh CustomReportData is created on every call, even for codes that fall to
            // default and never use it.
            var d = new CustomReportData();
            switch (menuInfo)
            {
                // Journal, asset, payroll, bill, voucher, cash, VAT-list and store-transfer codes;
                // this group makes the same call as the two groups below, so moving a code between
                // the three groups changes nothing.
                case ReportCode.JOURNAL_LOOKUP:
                case ReportCode.JOURNAL_DAILY:
                case ReportCode.ASSET_DILIVERY:
                case ReportCode.ASSET_RECEIVING:
                case ReportCode.ASSET_STOCK:
                case ReportCode.JOURNAL_PRINT:
                case ReportCode.JOURNAL_DETAIL:
                case ReportCode.PAYROLL:
                case ReportCode.PAYROLL_SLIP:
                case ReportCode.BILL_PRINT:
                case ReportCode.BillApprInfo:
                case ReportCode.JournalVoucher:
                case ReportCode.CashReceipt:
                case ReportCode.CashPayment:
                case ReportCode.VAT_LIST:
                case ReportCode.VAT_DECLARE:
                case ReportCode.ASSET_RECEIVING_ADD:
                case ReportCode.ASSET_DILIVERY_ADD:
                case ReportCode.ASSET_MOVE_CHANGE:
                case ReportCode.Asset_DailyProductProtection_InventoryAndChangeStore:
                case ReportCode.SXXTH_PHIEU_CHUYEN_KHO:

                    // Assigns the returned object back to the field; any earlier reference to the
                    // old `_strReportData` object is not updated by this assignment.
                    this._strReportData = d.SetCustomizeReportData(this._strReportData, menuInfo);
                    break;

                // VAT summary and budget report codes, passed through the same call with their own
                // menuInfo.
                case ReportCode.VAT_SUMMARY:
                case ReportCode.BUDGET_REPORT:
                case ReportCode.BUDGET_DETAIL_REPORT:
                    this._strReportData = d.SetCustomizeReportData(this._strReportData, menuInfo);
                    break;

                // Detail-ledger codes; JOURNAL_LOOKUP_SANGE is also built by JounalLedgerReport,
                // which then reads the customized field only if the caller passes `_strReportData`
                // to it.
                case ReportCode.LEDGER_DETAIL:
                case ReportCode.JOURNAL_LOOKUP_SANGE:
                    this._strReportData = d.SetCustomizeReportData(this._strReportData, menuInfo);
                    break;

                // Any other code, including Ledger, Total_Journal, JOURNAL_GAYE and
                // TRANSFER_MONEY_HISTORY, leaves `_strReportData` as it was.
                default:
                    break;


            }
            return;
        }
    }
}
