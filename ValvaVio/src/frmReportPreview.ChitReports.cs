/*
 * Builds the DevExpress chit and transfer-slip reports for the preview form, taking data, header
 * text and signature labels from the shared _strReportData field. Each builder follows the same
 * sequence: create the report, bind dsData (or one piece of a CHIT_NO split of it) as DataSource,
 * set the column grid where the layout has one, set headers, then pick a signature set by
 * Common.VarisDisplaySignatureAllReport. The transfer-slip builders test menuInfo against
 * CHIT_MANAGEMENT_DEAL and CHIT_MANAGEMENT_DEAL_DETAIL. Builders that merge reports call
 * CreateDocument on each part and append its pages to an empty XtraReport, while the single-report
 * builders return the report configured but not generated.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using ValvaVio.ChitReport;
using DevExpress.XtraReports.UI;
using ValvaVio.ChitReport.ChitManagementReport;
using AccountManager;

namespace ValvaVio
{
    public partial class frmReportPreview : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the A4 chit with a LEFTONLY header and one of two signature sets. Unlike the A5
        /// builders it sets no footer. It returns without calling CreateDocument, so the report's
        /// Pages collection is still empty at that point.
        /// </summary>
        private ChitReport_A4 getChitReport_A4()
        {
            ChitReport_A4 tmpReport = new ChitReport_A4();
            // Binds the whole DataSet held in _strReportData. The chit layouts take no table in
            // their constructor, so this binding is their only data input.
            tmpReport.DataSource = _strReportData.dsData;

            // Both left and right header strings are passed even though the mode is LEFTONLY. How
            // the right text is treated under that mode is decided inside HeaderVisibleFunc.
            tmpReport.HeaderVisibleFunc(ChitReport_A4.HeaderFooterType.LEFTONLY, _strReportData._sLHeader,
                                        _strReportData._sRHeader);

            // The global flag picks the signature set. When it is on, the call passes the
            // Root/SubRoot labels plus the three name fields. When it is off, it passes the plain
            // left/right labels plus the cashier, chief-accountant and owner fields. The seventh
            // argument is an empty string either way.
            if(Common.VarisDisplaySignatureAllReport)
            {
                tmpReport.SIGNVisibleFunc(
                _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                _strReportData._sCSignature,
                _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
            }
            else
            {
                // Flag off: the same ten-argument shape, with _sLSignature, _sRSignature and their
                // _SUB variants in the first five slots and the cashier, chief-accountant and
                // owner texts in the last three.
                tmpReport.SIGNVisibleFunc(
                _strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sReparedSignature,
                "", _strReportData._sCashierSignature,_strReportData._sChiefAccSignature,_strReportData._sOwnerSignature);
            }

                
            return tmpReport;
        }

        /// <summary>
        /// Builds the A5 chit with the same binding and header as the A4 builder, plus a footer.
        /// </summary>
        private ChitReport_A5 getChitReport_A5()
        {
            ChitReport_A5 tmpReport = new ChitReport_A5();
            tmpReport.DataSource = _strReportData.dsData;

            tmpReport.HeaderVisibleFunc(ChitReport_A5.HeaderFooterType.LEFTONLY, _strReportData._sLHeader,
                                        _strReportData._sRHeader);

            // The footer gets _sLHeader and _sRHeader again, so header and footer are fed the same
            // two strings in the same LEFTONLY mode.
            tmpReport.FooterVisibleFunc(ChitReport_A5.HeaderFooterType.LEFTONLY, _strReportData._sLHeader, _strReportData._sRHeader);


            // Both branches pass the identical Root/SubRoot argument list, so for this layout the
            // flag does not change which labels reach SIGNVisibleFunc. The cashier,
            // chief-accountant and owner fields are not passed here.
            if (Common.VarisDisplaySignatureAllReport)
            {
                tmpReport.SIGNVisibleFunc(
                _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                _strReportData._sCSignature,
                _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
            }
            else
            {
                tmpReport.SIGNVisibleFunc(
                _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                _strReportData._sCSignature,
                _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
            }

            return tmpReport;
        }

        /// <summary>
        /// Configures ChitReport_A5_Twice with the same steps as getChitReport_A5: whole-DataSet
        /// binding, a LEFTONLY header and footer from the same strings, and the Root/SubRoot
        /// signature set whichever way the flag is set.
        /// </summary>
        private ChitReport_A5_Twice getChitReport_A5_Twice()
        {
            ChitReport_A5_Twice tmpReport = new ChitReport_A5_Twice();
            tmpReport.DataSource = _strReportData.dsData;

            tmpReport.HeaderVisibleFunc(ChitReport_A5_Twice.HeaderFooterType.LEFTONLY, _strReportData._sLHeader,
                                        _strReportData._sRHeader);

            tmpReport.FooterVisibleFunc(ChitReport_A5_Twice.HeaderFooterType.LEFTONLY, _strReportData._sLHeader, _strReportData._sRHeader);


            if (Common.VarisDisplaySignatureAllReport)
            {
                tmpReport.SIGNVisibleFunc(
                _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                _strReportData._sCSignature,
                _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
            }
            else
            {
                tmpReport.SIGNVisibleFunc(
                _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                _strReportData._sCSignature,
                _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
            }

            return tmpReport;
        }

        /// <summary>
        /// Produces one XtraReport whose pages are a transfer slip followed by a Kor copy of it.
        /// Both parts are built from dsData.Tables[1] and bound to the full dsData. Only the first
        /// part's layout depends on menuInfo; the Kor part is configured the same way in both
        /// branches.
        /// </summary>
        private XtraReport getTransferslip_Twince_VietKor()
        {
            // The host report gets no DataSource or bands of its own. It only collects the
            // generated pages of the two parts.
            XtraReport combineReports = new XtraReport();

            // CHIT_MANAGEMENT_DEAL and CHIT_MANAGEMENT_DEAL_DETAIL select the management layout
            // for the first part, and every other menu code builds Transferslip_Twice.
            if (_strReportData.menuInfo == ReportCode.CHIT_MANAGEMENT_DEAL || _strReportData.menuInfo == ReportCode.CHIT_MANAGEMENT_DEAL_DETAIL)
            {
                // Tables[1] is read by index, so dsData must hold at least two tables. Otherwise
                // the DataTableCollection indexer throws before any report is built.
                Transferslip_Twice_management tmpReport = new Transferslip_Twice_management(_strReportData.dsData.Tables[1]);

                tmpReport.DataSource = _strReportData.dsData;
                // The first part's grid uses arrColumnName, while the Kor part below gets
                // arrColumnName_Kor.
                tmpReport.SetGrid(_strReportData.arrColumnName);

                tmpReport.HeaderVisibleFunc(Transferslip_Twice_management.HeaderFooterType.LEFTONLY, _strReportData._sLHeader,
                                          _strReportData._sRHeader);

                if (Common.VarisDisplaySignatureAllReport)
                    {
                        tmpReport.SIGNVisibleFunc(
                        _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                        _strReportData._sCSignature,
                        _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                        _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                    }
                else
                    {
                        tmpReport.SIGNVisibleFunc(
                        _strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sReparedSignature,
                        "", _strReportData._sCashierSignature,_strReportData._sChiefAccSignature,_strReportData._sOwnerSignature);
                    }
                
                // CreateDocument must run before Pages is read. Until the document is generated
                // the Pages collection is empty, and the AddRange further down would copy nothing.
                tmpReport.CreateDocument();

                // The Kor part reads the same Tables[1] and DataSource as the first part. Every
                // text it receives comes from the _Kor fields: column names, headers and both
                // signature sets.
                Transferslip_Twince_VietKor tmpReport_Kor = new Transferslip_Twince_VietKor(_strReportData.dsData.Tables[1]);

                tmpReport_Kor.DataSource = _strReportData.dsData;
                tmpReport_Kor.SetGrid(_strReportData.arrColumnName_Kor);

                tmpReport_Kor.HeaderVisibleFunc(Transferslip_Twince_VietKor.HeaderFooterType.LEFTONLY,
                                                _strReportData._sLHeader_Kor, _strReportData._sRHeader_Kor);

                // Same flag test as the first part, applied to the _Kor signature fields, so both
                // parts use the same kind of signature set.
                if (Common.VarisDisplaySignatureAllReport)
                {
                    tmpReport_Kor.SIGNVisibleFunc(
                    _strReportData._sLSignatureRoot_Kor, _strReportData._sLSignature_SUB_Kor,
                    _strReportData._sCSignature_Kor,
                    _strReportData._sRSignatureSubRoot_Kor, _strReportData._sRSignatureRoot_Kor, _strReportData._sReparedSignature_Kor, "",
                    _strReportData._sCSignatureName_Kor, _strReportData._sRSignatureSubName_Kor, _strReportData._sRSignatureName_Kor);
                }
                else
                {
                    tmpReport_Kor.SIGNVisibleFunc(
                    _strReportData._sLSignature_Kor, _strReportData._sLSignature_SUB_Kor, _strReportData._sCSignature_Kor, _strReportData._sRSignature_SUB_Kor, _strReportData._sRSignature_Kor, _strReportData._sReparedSignature_Kor,
                    "", _strReportData._sCashierSignature_Kor, _strReportData._sChiefAccSignature_Kor,_strReportData._sOwnerSignature_Kor);
                }

                tmpReport_Kor.CreateDocument();

                // These two calls fix the page order: all pages of the first part, then all pages
                // of the Kor part. For example, a two-page slip and a two-page Kor copy give pages
                // 1–2 from the first part and pages 3–4 from the Kor part.
                combineReports.Pages.AddRange(tmpReport.Pages);
                combineReports.Pages.AddRange(tmpReport_Kor.Pages);
            }
            else
            {
                // Non-management path. It matches the branch above step for step, except that the
                // first part is Transferslip_Twice.
                Transferslip_Twice tmpReport = new Transferslip_Twice(_strReportData.dsData.Tables[1]);

                tmpReport.DataSource = _strReportData.dsData;
                tmpReport.SetGrid(_strReportData.arrColumnName);

                tmpReport.HeaderVisibleFunc(Transferslip_Twice.HeaderFooterType.LEFTONLY, _strReportData._sLHeader,
                                          _strReportData._sRHeader);

                if (Common.VarisDisplaySignatureAllReport)
                    {
                        tmpReport.SIGNVisibleFunc(
                        _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                        _strReportData._sCSignature,
                        _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                        _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                    }
                else
                    {
                        tmpReport.SIGNVisibleFunc(
                        _strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sReparedSignature,
                        "", _strReportData._sCashierSignature,_strReportData._sChiefAccSignature,_strReportData._sOwnerSignature);
                    }


                // Each CreateDocument call fills only its own report's Pages, so this part must be
                // generated before its pages are appended at the end of the branch.
                tmpReport.CreateDocument();

                Transferslip_Twince_VietKor tmpReport_Kor = new Transferslip_Twince_VietKor(_strReportData.dsData.Tables[1]);

                tmpReport_Kor.DataSource = _strReportData.dsData;
                tmpReport_Kor.SetGrid(_strReportData.arrColumnName_Kor);

                tmpReport_Kor.HeaderVisibleFunc(Transferslip_Twince_VietKor.HeaderFooterType.LEFTONLY,
                                                _strReportData._sLHeader_Kor, _strReportData._sRHeader_Kor);

                if (Common.VarisDisplaySignatureAllReport)
                {
                    tmpReport_Kor.SIGNVisibleFunc(
                    _strReportData._sLSignatureRoot_Kor, _strReportData._sLSignature_SUB_Kor,
                    _strReportData._sCSignature_Kor,
                    _strReportData._sRSignatureSubRoot_Kor, _strReportData._sRSignatureRoot_Kor, _strReportData._sReparedSignature_Kor, "",
                    _strReportData._sCSignatureName_Kor, _strReportData._sRSignatureSubName_Kor, _strReportData._sRSignatureName_Kor);
                }
                else
                {
                    tmpReport_Kor.SIGNVisibleFunc(
                    _strReportData._sLSignature_Kor, _strReportData._sLSignature_SUB_Kor, _strReportData._sCSignature_Kor, _strReportData._sRSignature_SUB_Kor, _strReportData._sRSignature_Kor, _strReportData._sReparedSignature_Kor,
                    "", _strReportData._sCashierSignature_Kor, _strReportData._sChiefAccSignature_Kor,_strReportData._sOwnerSignature_Kor);
                }

                tmpReport_Kor.CreateDocument();

                // Same order as the management branch: the first part's pages first, then the Kor
                // pages.
                combineReports.Pages.AddRange(tmpReport.Pages);
                combineReports.Pages.AddRange(tmpReport_Kor.Pages);

            }

            // The combined report comes back already holding generated pages, unlike the
            // single-report builders below.
            return combineReports;
        }

        /// <summary>
        /// Returns one configured transfer-slip report with no Kor copy and no CreateDocument call.
        /// The XtraReport created on the first line is replaced by whichever layout the branch
        /// builds.
        /// </summary>
        private XtraReport getTransferslip_Twice()
        {
            XtraReport tmpReport = new XtraReport();
            // Same menu-code test as getTransferslip_Twince_VietKor, choosing between
            // Transferslip_Twice_management and Transferslip_Twice.
            if (_strReportData.menuInfo == ReportCode.CHIT_MANAGEMENT_DEAL || _strReportData.menuInfo == ReportCode.CHIT_MANAGEMENT_DEAL_DETAIL)
            {
                // The constructor receives Tables[1], so dsData needs at least two tables here as
                // well.
                Transferslip_Twice_management tmpReport_M = new Transferslip_Twice_management(_strReportData.dsData.Tables[1]);

                tmpReport_M.DataSource = _strReportData.dsData;
                tmpReport_M.SetGrid(_strReportData.arrColumnName);

                tmpReport_M.HeaderVisibleFunc(Transferslip_Twice_management.HeaderFooterType.LEFTONLY, _strReportData._sLHeader,
                                          _strReportData._sRHeader);

                // Same signature choice as in the other builders: the Root/SubRoot set with names
                // when the flag is on, and the plain set with cashier, chief-accountant and owner
                // texts when it is off.
                if (Common.VarisDisplaySignatureAllReport)
                {
                    tmpReport_M.SIGNVisibleFunc(
                    _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                    _strReportData._sCSignature,
                    _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                    _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                }
                else
                {
                    tmpReport_M.SIGNVisibleFunc(
                    _strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sReparedSignature,
                    "", _strReportData._sCashierSignature,_strReportData._sChiefAccSignature,_strReportData._sOwnerSignature);
                }

                // The concrete layout is stored in the XtraReport variable, so the method's result
                // is typed only as the base class.
                tmpReport = tmpReport_M;

            }
            else
            {
                Transferslip_Twice tmpReport_N = new Transferslip_Twice(_strReportData.dsData.Tables[1]);

                tmpReport_N.DataSource = _strReportData.dsData;
                tmpReport_N.SetGrid(_strReportData.arrColumnName);

                tmpReport_N.HeaderVisibleFunc(Transferslip_Twice.HeaderFooterType.LEFTONLY, _strReportData._sLHeader,
                                          _strReportData._sRHeader);

                if (Common.VarisDisplaySignatureAllReport)
                {
                    tmpReport_N.SIGNVisibleFunc(
                    _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                    _strReportData._sCSignature,
                    _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                    _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                }
                else
                {
                    tmpReport_N.SIGNVisibleFunc(
                    _strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sReparedSignature,
                    "", _strReportData._sCashierSignature,_strReportData._sChiefAccSignature,_strReportData._sOwnerSignature);
                }

                // The non-management layout replaces the initial XtraReport in the same way.
                tmpReport = tmpReport_N;
            }

            return tmpReport;
        }

        /// <summary>
        /// Builds what getTransferslip_Twice builds: the same two layouts, the same menu-code
        /// choice, and the same header and signature setup. Like that method, it does not generate
        /// the document.
        /// </summary>
        private XtraReport getTransferslip()
        {
            XtraReport tmpReport = new XtraReport();
            // The management layout is used only for the two CHIT_MANAGEMENT_DEAL menu codes, and
            // any other code gets the plain Transferslip_Twice.
            if (_strReportData.menuInfo == ReportCode.CHIT_MANAGEMENT_DEAL || _strReportData.menuInfo == ReportCode.CHIT_MANAGEMENT_DEAL_DETAIL)
            {
                // Uses Tables[1] for the constructor and the whole dsData for binding, matching
                // the other transfer-slip builders.
                Transferslip_Twice_management tmpReport_M = new Transferslip_Twice_management(_strReportData.dsData.Tables[1]);

                tmpReport_M.DataSource = _strReportData.dsData;
                tmpReport_M.SetGrid(_strReportData.arrColumnName);

                tmpReport_M.HeaderVisibleFunc(Transferslip_Twice_management.HeaderFooterType.LEFTONLY, _strReportData._sLHeader,
                                          _strReportData._sRHeader);

                // The flag selects the Root/SubRoot set or the plain set with cashier,
                // chief-accountant and owner texts, with an empty seventh argument in both calls.
                if (Common.VarisDisplaySignatureAllReport)
                {
                    tmpReport_M.SIGNVisibleFunc(
                    _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                    _strReportData._sCSignature,
                    _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                    _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                }
                else
                {
                    tmpReport_M.SIGNVisibleFunc(
                    _strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sReparedSignature,
                    "", _strReportData._sCashierSignature,_strReportData._sChiefAccSignature,_strReportData._sOwnerSignature);
                }

                tmpReport = tmpReport_M;

            }
            else
            {
                Transferslip_Twice tmpReport_N = new Transferslip_Twice(_strReportData.dsData.Tables[1]);

                tmpReport_N.DataSource = _strReportData.dsData;
                tmpReport_N.SetGrid(_strReportData.arrColumnName);

                tmpReport_N.HeaderVisibleFunc(Transferslip_Twice.HeaderFooterType.LEFTONLY, _strReportData._sLHeader,
                                          _strReportData._sRHeader);

                if (Common.VarisDisplaySignatureAllReport)
                {
                    tmpReport_N.SIGNVisibleFunc(
                    _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                    _strReportData._sCSignature,
                    _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                    _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                }
                else
                {
                    tmpReport_N.SIGNVisibleFunc(
                    _strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sReparedSignature,
                    "", _strReportData._sCashierSignature,_strReportData._sChiefAccSignature,_strReportData._sOwnerSignature);
                }

                tmpReport = tmpReport_N;
            }

            return tmpReport;
        }

        /// <summary>
        /// Produces one report per piece of the CHIT_NO split. Each piece gets its own A5 report
        /// instance, which is generated immediately, and all pages are concatenated in list order.
        /// </summary>
        private XtraReport getTransferslip_A5()
        {
            XtraReport combineReports = new XtraReport();

            // Common.splitDataSet is given the column name CHIT_NO. Each DataSet it returns must
            // carry a Tables[1], which is passed to that piece's constructor. An empty list leaves
            // combineReports with no pages.
            List<DataSet> dsList = Common.splitDataSet(_strReportData.dsData, "CHIT_NO");

            foreach (DataSet ds in dsList)
            {
                // The menu code is tested on every iteration, but both branches build
                // Transferslip_A5_management with the same arguments and the same signature
                // choice. The menu code therefore does not change what this method produces.
                if (_strReportData.menuInfo == ReportCode.CHIT_MANAGEMENT_DEAL || _strReportData.menuInfo == ReportCode.CHIT_MANAGEMENT_DEAL_DETAIL)
                {
                    Transferslip_A5_management tmpReport = new Transferslip_A5_management(ds.Tables[1]);

                    // Binds this piece's DataSet rather than the full dsData, so each report reads
                    // only the DataSet produced for it.
                    tmpReport.DataSource = ds;
                    // Column names, headers and signature texts come from the shared
                    // _strReportData, so they are the same for every piece.
                    tmpReport.SetGrid(_strReportData.arrColumnName);

                    tmpReport.HeaderVisibleFunc(Transferslip_A5_management.HeaderFooterType.LEFTONLY, _strReportData._sLHeader,
                                                _strReportData._sRHeader);

                    if (Common.VarisDisplaySignatureAllReport)
                    {
                        tmpReport.SIGNVisibleFunc(
                            _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                            _strReportData._sCSignature,
                            _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                            _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                    }
                    else
                    {
                        tmpReport.SIGNVisibleFunc(
                        _strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sReparedSignature,
                        "", _strReportData._sCashierSignature,_strReportData._sChiefAccSignature,_strReportData._sOwnerSignature);
                    }

                    // Generation has to happen inside the loop, because each tmpReport is a new
                    // instance whose pages must exist before they are copied. With three pieces,
                    // three reports are generated, and their pages are appended in that order.
                    tmpReport.CreateDocument();

                    combineReports.Pages.AddRange(tmpReport.Pages);
                }
                else
                {
                    // Same layout class as the management branch, built from this piece's
                    // Tables[1].
                    Transferslip_A5_management tmpReport = new Transferslip_A5_management(ds.Tables[1]);

                    tmpReport.DataSource = ds;
                    tmpReport.SetGrid(_strReportData.arrColumnName);

                    tmpReport.HeaderVisibleFunc(Transferslip_A5_management.HeaderFooterType.LEFTONLY, _strReportData._sLHeader,
                                                _strReportData._sRHeader);

                    if (Common.VarisDisplaySignatureAllReport)
                    {
                        tmpReport.SIGNVisibleFunc(
                        _strReportData._sLSignatureRoot, _strReportData._sLSignature_SUB,
                        _strReportData._sCSignature,
                        _strReportData._sRSignatureSubRoot, _strReportData._sRSignatureRoot, _strReportData._sReparedSignature, "",
                        _strReportData._sCSignatureName, _strReportData._sRSignatureSubName, _strReportData._sRSignatureName);
                    }
                    else
                    {
                        tmpReport.SIGNVisibleFunc(
                        _strReportData._sLSignature, _strReportData._sLSignature_SUB, _strReportData._sCSignature, _strReportData._sRSignature_SUB, _strReportData._sRSignature, _strReportData._sReparedSignature,
                        "", _strReportData._sCashierSignature,_strReportData._sChiefAccSignature,_strReportData._sOwnerSignature);
                    }

                    // Generated before its pages are appended, for the same reason as in the
                    // management branch.
                    tmpReport.CreateDocument();

                    combineReports.Pages.AddRange(tmpReport.Pages);
                }
            }

            // The returned report holds the generated pages of every piece and has no DataSource
            // of its own.
            return combineReports;
        }
    }
}
