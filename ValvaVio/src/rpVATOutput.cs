/*
 * Fills the report layout from a ReportData object: the constructor builds the controls, then sets
 * title and signature texts, then binds data. The detail step copies the rows behind the caller's
 * grid into a new table named tbProductionBussiness and makes it the report's data source. Header
 * cells get captions from LanguageManager. Detail cells are bound to columns whose names are
 * derived from each cell's control name. A formatting rule bolds rows whose CHIT_CD is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Columns;
using Utils;
using AccountManager;

namespace ValvaVio
{
    namespace VatReport
    {
        public partial class rpVATOutput : DevExpress.XtraReports.UI.XtraReport
        {
            ReportManager.ReportData rptData;
            DataTable dtNewData;
            String formatDate = "{0:dd/MM/yyyy}";
            String formatNumber = "{0:#,###}";
            /// <summary>
            /// Pads one '#' per decimal digit, so NUMBER_DIGIT 2 gives "{0:#,###.##}".
            /// </summary>
            String FCformatNumber = "{0:#,###." + "".PadRight(AccountManager.Common.NUMBER_DIGIT, '#') + "}";
            public string pageInfoText = "";
            private float[] fWidth = new float[1];
            private float fWidthNum_Header = 0;
            AccountManager.stDisplayCurrency dc = new AccountManager.stDisplayCurrency();
            DevExpress.XtraReports.UI.FormattingRule rule1 = new DevExpress.XtraReports.UI.FormattingRule();

            public rpVATOutput(ReportManager.ReportData reportdata)
            {
                // Must run before BindData, because BindData writes to controls that
                // InitializeComponent creates.
                InitializeComponent();
                this.rptData = reportdata;
                this.BindData();
                this.ShowPrintMarginsWarning = false;
            }

            private void BindData()
            {
                this.initTitle();
                this.initSignature();
                InitDetails();
            }

            #region Init Details
            public void InitDetails()
            {
                // The casts assume the grid's MainView is a GridView backed by a DataView; any
                // other setup throws InvalidCastException.
                GridView gridView = (GridView)rptData.gcReportData.MainView;

                DataTable dtSource = ((DataView)gridView.DataSource).Table;

                DataSet options = new DataSet("tbProductionBussiness");
                // The report reads from a copy, not from the grid's own table; merging the copy
                // into an empty table brings over both its columns and its rows.
                dtNewData = dtSource.Copy();
                options.Tables.Add("tbProductionBussiness");

                options.Tables["tbProductionBussiness"].Merge(dtNewData);
                // Replaces the instance created by the field initializer, and each call adds one
                // more rule to FormattingRuleSheet.
                rule1 = new FormattingRule();
                this.FormattingRuleSheet.Add(rule1);
                rule1.DataSource = options.Tables["tbProductionBussiness"];
                rule1.DataMember = "tbProductionBussiness";
                rule1.Condition = "[CHIT_CD] == String.Empty";
                rule1.Formatting.Font = new Font("Times New Roman", 9, FontStyle.Bold);

                this.DataSource = options.Tables["tbProductionBussiness"];
                this.DataMember = "tbProductionBussiness";

                // Only XRTable controls in GroupHeader1 are handled, and every row of each one
                // gets header captions.
                foreach (XRControl xc in GroupHeader1.Controls)
                {
                    if (xc is XRTable)
                    {
                        XRTable xrTable = (XRTable)xc;
                        foreach (XRTableRow xr in xrTable.Rows)
                            setHeaderDataBinding(xr);
                    }
                }

                // Only the first row of the detail table is bound.
                setDetailDataBinding(xrTableDetail.Rows[0], rule1);
            }
            #endregion

            #region init Title
            public void initTitle()
            {
                this.xrTitle.Text = rptData._sTitle;

                // Needs at least three lines, or the indexing below throws
                // IndexOutOfRangeException.
                string[] lheader = rptData._sLHeader.Split('\n');

                this.xrLeftTitleTop.Text = lheader[0];
                this.xrLeftTitle.Text = lheader[1] + "\n" + lheader[2];


                string[] rheader = rptData._sRHeader.Split('\n');

                this.xrRightTitle.Text = (rheader.Length > 0 ? rheader[0] : string.Empty);
                this.xrRightTitle2.Text = (rheader.Length > 2 ? rheader[1] + rheader[2] :string.Empty);

                this.xrRightTitle.Font = new Font(this.xrRightTitle.Font, System.Drawing.FontStyle.Bold);

                this.xrDate.Text = rptData._sDateInfo;
                this.xrDate.Font = new Font(this.xrDate.Font, System.Drawing.FontStyle.Bold);

                this.xrLabel4.Text = LanguageManager.Instance.getLanguage("OpenningDate_C132", true);

                this.xrLabel1.Text = LanguageManager.Instance.getLanguage("rpt_Title_description", true);
                // Passes "{0:0#}" back in as arguments, so the result still holds page-total
                // placeholders; a total of 7 pages prints as "07".
                this.xrPageInfo2.Format = string.Format(LanguageManager.Instance.getLanguage("BookTotalPage", true), "{0:0#}", "01", "{0:0#}");
            }

            public void initSignature()
            {
                // Expects day, month and year separated by tabs; with fewer than three parts the
                // designer texts "Day", "Month" and "Year" stay.
                string[] strPostDate = rptData._sRegistDate.Split('\t');

                if (strPostDate.Length > 2)
                {
                    this.lblYearTitle.Text = strPostDate[2];
                    this.lblMonthTitle.Text = strPostDate[1];
                    this.lblDayTitle.Text = strPostDate[0];
                }

                // Each signature root needs at least two non-blank CRLF-separated lines, or index
                // [1] throws; blank lines are dropped before indexing.
                this.xrLSignTop.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
                this.xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

                this.xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
                this.xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

                this.xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
                this.xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];


                //Sig
                this.xrLeftSignature.Text = rptData._sLSignatureName;
                this.xrCenSignature.Text = rptData._sCSignatureName;
                this.xrRightSignature.Text = rptData._sRSignatureName;
            }
            #endregion


            void setDetailDataBinding(XRTableRow xrRow, DevExpress.XtraReports.UI.FormattingRule rule1)
            {
                foreach (XRControl xc in xrRow.Controls)
                {
                    string dataFormat = "";

                    xc.Font = new Font("Times New Roman", 9f, FontStyle.Regular);

                    xc.FormattingRules.Add(rule1);

                    // The column suffix is the configured language, so a setting of VIET binds
                    // DESCRIPTION_VIET.
                    if (xc.Name.Contains("DESCRIPTION"))
                    {
                        xc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tbProductionBussiness.DESCRIPTION_" + Config.Instance.configData.languages)});
                        continue;
                    }

                    // Drops the two-letter prefix: "xrCHIT_NO" binds CHIT_NO.
                    string fieldName = xc.Name.Substring(2, xc.Name.Length - 2);

                    // xrCHIT_YMD2 would become CHIT_YMD2, so it is bound to CHIT_YMD by hand, with
                    // the dd/MM/yyyy format.
                    if (xc.Name.Contains("CHIT_YMD"))
                    {
                        xc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                          new DevExpress.XtraReports.UI.XRBinding("Text", null, "tbProductionBussiness.CHIT_YMD",formatDate)});
                        continue;
                    }
                    else if (xc.Name.Contains("AMOUNT"))
                    {
                        // "{0:#,###}" prints 1234567 as "1,234,567" and prints zero as an empty
                        // string; cells that are not AMOUNT cells get an empty format.
                        dataFormat = formatNumber;
                    }
                    xc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                       new DevExpress.XtraReports.UI.XRBinding("Text", null, "tbProductionBussiness." +fieldName ,dataFormat)});

                }
            }

            void setHeaderDataBinding(XRTableRow xrRow)
            {
                foreach (XRControl xc in xrRow.Controls)
                {
                    // The bold font is set before the skip below, so the xrNum cells are bold too.
                    xc.Font = new Font("Times New Roman", 9f, FontStyle.Bold);

                    // The xrNum cells keep their designer texts A, B, C, 1, 2 and 3.
                    if (xc.Name.StartsWith("xrNum"))
                        continue;

                    string fieldName = "";
                    // "xrCHIT_C132_Header" becomes the language key "CHIT_C132", and
                    // "DateMonth1_Header" becomes "DateMonth1".
                    fieldName = xc.Name.Replace("xr", "").Replace("_Header", "");
                    xc.Text = LanguageManager.Instance.getLanguage(fieldName, true);
                }
            }
        }
    }
}
