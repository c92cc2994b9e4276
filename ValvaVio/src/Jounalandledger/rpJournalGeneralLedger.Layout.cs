/*
 * Builds the layout of a journal and general-ledger report: it fills title and signature labels
 * from rptData strings, copies the grid's data into a DataSet table named tbJournal, and binds
 * that table to one of two sets of three detail reports, depending on the display-currency way.
 * Detail cells are bound to columns, and header cells are given captions, by parsing each
 * control's name. One shared formatting rule bolds rows whose CHIT_CD is empty. The BeforePrint
 * handlers number only the rows with a non-empty CHIT_CD, each band using its own counter field.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using AccountManager;

namespace ValvaVio.Jounalandledger
{
    public partial class rpJournalGeneralLedger : DevExpress.XtraReports.UI.XtraReport
    {
        #region designer

        /// <summary>
        /// The counter advances only for rows with a non-empty CHIT_CD, so the rows A, (empty
        /// CHIT_CD), B print 1, blank, 2. The rows left blank are the same rows that rule1 bolds.
        /// </summary>
        private void xrSTT1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataRowView row = (DataRowView)Detail1.Report.GetCurrentRow();
            if (row != null && row["CHIT_CD"].ToString() != "")
                xrSTT1.Text = ++counter1 + "";
            else
                xrSTT1.Text = "";
        }

        /// <summary>
        /// Same numbering as xrSTT1 for the foreign-currency band, kept in its own counter so the
        /// two bands never share numbering.
        /// </summary>
        private void xrSTT1_FC_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataRowView row = (DataRowView)Detail1FC.Report.GetCurrentRow();
            if (row != null && row["CHIT_CD"].ToString() != "")
                xrSTT1_FC.Text = ++counter1FC + "";
            else
                xrSTT1_FC.Text = "";
        }

        /// <summary>
        /// Numbering for the second detail band; the logic is identical to xrSTT1, with counter2.
        /// </summary>
        private void xrSTT2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataRowView row = (DataRowView)Detail2.Report.GetCurrentRow();
            if (row != null && row["CHIT_CD"].ToString() != "")
                xrSTT2.Text = ++counter2 + "";
            else
                xrSTT2.Text = "";
        }

        /// <summary>
        /// Foreign-currency counterpart of xrSTT2, with counter2FC.
        /// </summary>
        private void xrSTT2_FC_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataRowView row = (DataRowView)Detail2FC.Report.GetCurrentRow();
            if (row != null && row["CHIT_CD"].ToString() != "")
                xrSTT2_FC.Text = ++counter2FC + "";
            else
                xrSTT2_FC.Text = "";
        }

        /// <summary>
        /// Numbering for the third detail band, with counter3.
        /// </summary>
        private void xrSTT3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataRowView row = (DataRowView)Detail3.Report.GetCurrentRow();
            if (row != null && row["CHIT_CD"].ToString() != "")
                xrSTT3.Text = ++counter3 + "";
            else
                xrSTT3.Text = "";
        }

        /// <summary>
        /// Foreign-currency counterpart of xrSTT3, with counter3FC.
        /// </summary>
        private void xrSTT3_FC_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataRowView row = (DataRowView)Detail3FC.Report.GetCurrentRow();
            if (row != null && row["CHIT_CD"].ToString() != "")
                xrSTT3_FC.Text = ++counter3FC + "";
            else
                xrSTT3_FC.Text = "";
        }


        public void initTitle()
        {
            // The localized BookTotalPage template is filled with "{0:0#}", "01" and "{0:0#}" as
            // its arguments, so the format keeps the two-digit, zero-padded page placeholders for
            // the page-info control to substitute.
            xrPageInfo2.Format = string.Format(LanguageManager.Instance.getLanguage("BookTotalPage", true), "{0:0#}", "01", "{0:0#}");
            xrTitle.Text = rptData._sTitle;
            string[] strLH = rptData._sLHeader.Split('\n');
            xrLeftTitleTop.Text = strLH[0];
            xrLeftTitle.Text = strLH[1] + "\n" + strLH[2];
            string[] strRH = rptData._sRHeader.Split('\n');
            xrRightTitle.Text = strRH.Length != 0 ? strRH[0] : string.Empty;
            xrRightTitle2.Text = strRH.Length != 0 ? strRH[1] + strRH[2] : string.Empty;
            // new Font(existing, style) keeps the family and size and only switches the style to
            // bold.
            xrRightTitle.Font = new Font(xrRightTitle.Font, FontStyle.Bold);
            xrDate.Text = rptData._sDateInfo;
            xrDate.Font = new Font(xrDate.Font, FontStyle.Bold);
            xrVND.Text = rptData._sCurrencyInfo;
            xrVND.Font = new Font(xrVND.Font, FontStyle.Bold);
        }

        public void initSignature()
        {
            // _sRegistDate is read as day, month and year separated by tabs. With fewer than three
            // parts, the date labels keep their designer text.
            string[] arrInfor = rptData._sRegistDate.Split('\t');
            if (arrInfor.Length >= 3)
            {
                lblYearTitle.Text = arrInfor[2];
                lblMonthTitle.Text = arrInfor[1];
                lblDayTitle.Text = arrInfor[0];
            }
            // Each signature root is split on CRLF with empty entries dropped, and its first two
            // non-empty lines are used. A root with fewer than two such lines throws.
            xrLSignTop.Text = (rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))[0];
            xrLSignTop2.Text = (rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))[1];

            xrCenterSignTop.Text = (rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))[0];
            xrCenterSignTop2.Text = (rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))[1];

            xrRightSignTop.Text = (rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))[0];
            xrRightSignTop2.Text = (rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))[1];

            xrLeftSignature.Text = rptData._sLSignatureName;
            xrCenSignature.Text = rptData._sCSignatureName;
            xrRightSignature.Text = rptData._sRSignatureName;
        }

        public void InitDetails(XtraReport rep)
        {
            // Reads the table behind the grid's main view; its DataSource must be a DataView.
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;
            DataTable incomingDtSource = ((DataView)gv.DataSource).Table;
            dsdataset = new DataSet("tbJournal");
            // The report binds to a copy merged into a fresh table named tbJournal, so changes to
            // the grid after this call do not reach the report.
            DataTable outgoingDtSource = incomingDtSource.Copy();
            dsdataset.Tables.Add("tbJournal");
            dsdataset.Tables["tbJournal"].Merge(outgoingDtSource);
            // VND_FC binds only the FC detail reports; every other currency way binds the plain
            // ones.
            if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
            {
                DetailReport1FC.DataSource = dsdataset.Tables["tbJournal"];
                DetailReport1FC.DataMember = "tbJournal";
                DetailReport2FC.DataSource = dsdataset.Tables["tbJournal"];
                DetailReport2FC.DataMember = "tbJournal";
                DetailReport3FC.DataSource = dsdataset.Tables["tbJournal"];
                DetailReport3FC.DataMember = "tbJournal";
            }
            else
            {
                DetailReport1.DataSource = dsdataset.Tables["tbJournal"];
                DetailReport1.DataMember = "tbJournal";
                DetailReport2.DataSource = dsdataset.Tables["tbJournal"];
                DetailReport2.DataMember = "tbJournal";
                DetailReport3.DataSource = dsdataset.Tables["tbJournal"];
                DetailReport3.DataMember = "tbJournal";
            }

            // rule 1.
            FormattingRule rule1 = new FormattingRule();
            // rule1 is added to the report's rule sheet and is then attached to every detail cell
            // by setDetailDataBinding. Its condition marks rows with an empty CHIT_CD, which get
            // bold 9pt Times New Roman.
            this.FormattingRuleSheet.Add(rule1);
            rule1.DataSource = dsdataset.Tables["tbJournal"];
            rule1.DataMember = "tbJournal";
            rule1.Condition = "[CHIT_CD] == String.Empty";
            rule1.Formatting.Font = new Font("Times New Roman", 9, FontStyle.Bold);
            if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
            {
                // Header rows get localized captions, and each band's detail row gets its column
                // bindings plus rule1.
                setHeaderDataBinding(xrTable21.Rows[0]);
                setHeaderDataBinding(xrTable20.Rows[0]);
                setHeaderDataBinding(xrTable27.Rows[0]);
                setHeaderDataBinding(xrTable23.Rows[0]);
                setHeaderDataBinding(xrTable30.Rows[0]);
                setHeaderDataBinding(xrTable29.Rows[0]);
                setDetailDataBinding(xrTableRow1FC, rule1);

                setHeaderDataBinding(xrTable17.Rows[0]);
                setHeaderDataBinding(xrTable16.Rows[0]);
                setHeaderDataBinding(xrTable16.Rows[1]);
                setHeaderDataBinding(xrTable16.Rows[2]);
                setDetailDataBinding(xrTableRow2FC, rule1);

                setHeaderDataBinding(xrTable31.Rows[0]);
                setHeaderDataBinding(xrTable32.Rows[0]);
                setHeaderDataBinding(xrTable32.Rows[1]);
                setHeaderDataBinding(xrTable32.Rows[2]);
                setDetailDataBinding(xrTableRow3FC, rule1);
            }
            else
            {
                setHeaderDataBinding(xrTable11.Rows[0]);
                setHeaderDataBinding(xrTable6.Rows[0]);
                setHeaderDataBinding(xrTable6.Rows[1]);
                setHeaderDataBinding(xrTable13.Rows[0]);
                setHeaderDataBinding(xrTable15.Rows[0]);
                setHeaderDataBinding(xrTable15.Rows[1]);
                setDetailDataBinding(xrTableRow1, rule1);

                setHeaderDataBinding(xrTable9.Rows[0]);
                setHeaderDataBinding(xrTable5.Rows[0]);
                setHeaderDataBinding(xrTable5.Rows[1]);
                setDetailDataBinding(xrTableRow2, rule1);

                setHeaderDataBinding(xrTable7.Rows[0]);
                setHeaderDataBinding(xrTable4.Rows[0]);
                setHeaderDataBinding(xrTable4.Rows[1]);
                setDetailDataBinding(xrTableRow3, rule1);
            }

            // For every way except VND, when the configured language is ENG, xrTable17 is made 82
            // units high and xrTable18 is moved down 7 units.
            if ( dc.DCWayCode != DisplayCurrencyWay.VND
                && Config.Instance.configData.languages == "ENG" )
            {
                xrTable17.HeightF = 82F;
                xrTable18.LocationF = new PointF(xrTable18.LocationF.X, xrTable18.LocationF.Y + 7F);
            }
        }

        private void setDetailDataBinding(XRTableRow xrRow, FormattingRule rule1)
        {
            // A date format, a grouped-integer format, and a decimal format with
            // Common.NUMBER_DIGIT optional fraction digits. With NUMBER_DIGIT 2, the last one is
            // "{0:#,###.##}", so 1234.5 prints as "1,234.5".
            string strYMD = "{0:dd/MM/yyyy}";
            string strSoNguyen = "{0:#,###}";
            string nhapphansonguyen = "{0:#,###."+ "".PadRight(Common.NUMBER_DIGIT, '#') + "}";

            foreach (System.Object ctr in xrRow.Controls)
            {
                //  setDataBinding each element in row
                string curCode = "";
                string format = "";
                ((XRControl)ctr).FormattingRules.Add(rule1);

                // STT cells get no binding because the BeforePrint handlers fill them. Every cell,
                // including STT, still receives rule1.
                if (((XRControl)ctr).Name.Contains("STT"))
                {
                }
                else if (((XRControl)ctr).Name.Contains("DESCRIPTION"))
                {
                    ((XRControl)ctr).DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tbJournal.DESCRIPTION_" + Config.Instance.configData.languages) });
                }
                else
                {
                    // The column name is the control name without its first two characters. Under
                    // VND_FC, the last three characters are dropped as well, so a control named
                    // xrABC_FC maps to column ABC.
                    string colname = ((XRControl)ctr).Name.Substring(2, ((XRControl)ctr).Name.Length - 2);
                    if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
                        colname = ((XRControl)ctr).Name.Substring(2, ((XRControl)ctr).Name.Length - 5);
                    // The date cell binds CHIT_YMD with the date format, and continue skips the
                    // generic binding below.
                    if (((XRControl)ctr).Name.Contains("CHIT_YMD"))
                    {
                        ((XRControl)ctr).DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tbJournal.CHIT_YMD", strYMD) });
                        continue;
                    }
                    // Names starting with xrFC_ use the decimal format. Names starting with
                    // xrDEB_, xrCRE_ or xrAMOUNT use the integer format. Any other name gets an
                    // empty format string.
                    if (((XRControl)ctr).Name.StartsWith("xrFC_"))
                    {
                        format = nhapphansonguyen;
                    }
                    else if (((XRControl)ctr).Name.StartsWith("xrDEB_")
                        || ((XRControl)ctr).Name.StartsWith("xrCRE_") || ((XRControl)ctr).Name.StartsWith("xrAMOUNT"))
                    {
                        format = strSoNguyen;
                        // Under the FC way, amount cells switch to the decimal format and bind the
                        // FC_-prefixed column, so xrDEB_X reads tbJournal.FC_DEB_X.
                        if (dc.DCWayCode == DisplayCurrencyWay.FC)
                        {
                            format = nhapphansonguyen;
                            curCode = "FC_";
                        }
                    }
                    ((XRControl)ctr).DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tbJournal." + curCode + colname, format) });
                }
            }
        }

        /// <summary>
        /// Each header cell is set to bold 9pt and gets the text that LanguageManager returns for a
        /// key made from its name plus "_C132".
        /// </summary>
        private void setHeaderDataBinding(XRTableRow xrRow)
        {
            foreach (System.Object ctr in xrRow.Controls)
            {
                ((XRControl)ctr).Font = new Font("Times New Roman", 9, FontStyle.Bold);

                // xrSTT, xrAMOUNT_VND, xrAMOUNT_NT, xrDEBIT and xrCREDIT map to fixed keys. xrTK
                // takes the five characters after "xr", so xrTK111_Header gives TK111; such names
                // need at least seven characters.
                string juno_tid_code = "";
                if (((XRControl)ctr).Name.StartsWith("xrSTT"))
                    juno_tid_code = "STT";
                else if (((XRControl)ctr).Name.StartsWith("xrAMOUNT_VND"))
                    juno_tid_code = "AMOUNT_VND";
                else if (((XRControl)ctr).Name.StartsWith("xrAMOUNT_NT"))
                    juno_tid_code = "AMOUNT_NT";
                else if (((XRControl)ctr).Name.StartsWith("xrTK"))
                    juno_tid_code = ((XRControl)ctr).Name.Substring(2, 5);
                else if (((XRControl)ctr).Name.StartsWith("xrDEBIT"))
                    juno_tid_code = "DEBIT";
                else if (((XRControl)ctr).Name.StartsWith("xrCREDIT"))
                    juno_tid_code = "CREDIT";
                else
                {
                    // Every occurrence of "xr", "_Header" and "FC" is removed, so xrDATE_Header
                    // gives the key DATE_C132. A name containing "FC" elsewhere loses that text as
                    // well.
                    juno_tid_code = ((XRControl)ctr).Name.Replace("xr", "").Replace("_Header", "").Replace("FC", "");
                }
                ((XRControl)ctr).Text = LanguageManager.Instance.getLanguage(juno_tid_code + "_C132", true);
            }
        }
        #endregion designer

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
