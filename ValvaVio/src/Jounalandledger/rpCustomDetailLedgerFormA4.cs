/*
 * Builds an A4 customer detail ledger from the grid data held in a ReportManager.ReportData
 * object. The ReportData constructor copies the grid's underlying table into a new DataSet whose
 * table is named "tbcustomdetailledger", the name every binding uses. It then fills the title,
 * header and signature labels from ReportData strings and binds the detail cells to columns chosen
 * by currency and language. Handlers wired in InitDetails run while the report prints: they format
 * amounts and bold descriptions that start with "***". The parameterless constructor only lays out
 * the bands and loads no data.
 */
#region using

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

#endregion

namespace ValvaVio.Jounalandledger
{
    public partial class rpCustomDetailLedgerFormA4 : DevExpress.XtraReports.UI.XtraReport
    {
        #region load

        public rpCustomDetailLedgerFormA4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first because BindData writes to the designer's controls,
        /// and rptData must be set before BindData because every init step reads it.
        /// </summary>
        public rpCustomDetailLedgerFormA4(ReportManager.ReportData reportdata)
        {
            InitializeComponent();
            rptData = reportdata;
            BindData();
            this.ShowPrintMarginsWarning = false;
        }

        #endregion

        #region databinding

        private void BindData()
        {
            // Expects MainView to be a GridView whose DataSource is a DataView; any other type
            // makes the cast throw.
            GridView grdView = (GridView)this.rptData.gcReportData.MainView;
            DataTable dt = ((DataView)grdView.DataSource).Table;
            dsdataset = new DataSet("tbcustomdetailledger");
            DataTable customdetailledger = new DataTable("tbcustomdetailledger");
            // The copy replaces the freshly created table, so it is renamed to
            // "tbcustomdetailledger", the name the report binds to.
            customdetailledger = dt.Copy();
            customdetailledger.TableName = "tbcustomdetailledger";
            dsdataset.Tables.Add(customdetailledger);
            // Replaces the designer's dsJounalledger1 source, so the table name set above must
            // stay "tbcustomdetailledger" for the cell and group bindings to resolve.
            this.DataSource = dsdataset;
            this.DataMember = "tbcustomdetailledger";
            this.initTitle();
            this.initSignature();
            // Runs after DataSource is set so the detail bindings added there point at the copied
            // table.
            InitDetails(grdView);
        }

        #endregion

        #region Title

        public void initTitle()
        {
            this.SetWrodWrap(this.xrLeftTitle);
            this.SetWrodWrap(this.xrRightTitle);

            // _oETCData is read by position: index 3 holds the title, index 2 the account text and
            // index 1 the currency code used in InitDetails.
            this.xrTitle.Text = rptData._oETCData[3].ToString();


            // _sLHeader needs at least three '\n'-separated lines or the indexing throws;
            // "A\nB\nC" gives a top line "A" and a left title "B\nC".
            string[] HeaderLSplit = rptData._sLHeader.Split('\n');
            xrLeftTitleTop.Text = HeaderLSplit[0];
            this.xrLeftTitle.Text = HeaderLSplit[1] + "\n" + HeaderLSplit[2];

            string[] HeaderRSplit = rptData._sRHeader.Split('\n');
            this.xrRightTitle.Text = HeaderRSplit.Length > 0 ? HeaderRSplit[0] : string.Empty;
            // The second and third right-header lines are joined with no separator, so "X\nY\nZ"
            // shows "X" and "YZ"; with fewer than three lines xrRightTitle2 is left empty.
            this.xrRightTitle2.Text = HeaderRSplit.Length > 2 ? HeaderRSplit[1] + HeaderRSplit[2] : string.Empty;
            // This Font overload keeps the family and size and replaces the whole style with Bold.
            this.xrRightTitle.Font = new Font(this.xrRightTitle.Font, System.Drawing.FontStyle.Bold);

            this.xrDate.Text = rptData._sDateInfo;
            this.xrDate.Font = new Font(this.xrDate.Font, System.Drawing.FontStyle.Bold);
            this.xrVND.Text = rptData._sCurrencyInfo;
            this.xrVND.Font = new Font(this.xrVND.Font, System.Drawing.FontStyle.Bold);

            string ACCCD_Info = rptData._oETCData[2].ToString();
            xrAccCD.Text = ACCCD_Info;
        }

        #endregion

        #region Signature

        public void initSignature()
        {
            // _sRegistDate is split on tabs as day, month, year; with fewer than three parts the
            // labels keep their designer texts "Day", "Month" and "Year".
            string[] arrRegistDate = rptData._sRegistDate.Split('\t');
            if (arrRegistDate.Length >= 3)
            {
                lblYearTitle.Text = arrRegistDate[2];
                lblMonthTitle.Text = arrRegistDate[1];
                lblDayTitle.Text = arrRegistDate[0];
            }

            // Each signature root needs two non-empty "\r\n"-separated lines, or index 1 throws;
            // empty lines are dropped first, so "Title\r\n\r\nNote" yields "Title" and "Note".
            this.xrLSignTop.Text = rptData._sLSignatureRoot.Split(new string[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            this.xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            this.xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            this.xrLeftSignature.Text = rptData._sLSignatureName;
            this.xrCenSignature.Text = rptData._sCSignatureName;
            this.xrRightSignature.Text = rptData._sRSignatureName;
        }

        #endregion

        #region wordwrap
        //
        //wordwrap level
        //
        private void SetWrodWrap(XRLabel lb)
        {
            // Lets the two-line left title grow the label instead of being clipped.
            lb.WordWrap = true;
            lb.CanGrow = true;
            lb.CanShrink = true;
            lb.Multiline = true;
        }

        #endregion

        #region detail

        public void InitDetails(GridView grdView)
        {
            // Binds descriptions to "DESCRIPTION_" columns when any visible grid column name
            // contains that text, else to "DESCRIPTION2_"; the configured language is appended
            // below, so a languages value of VIET gives DESCRIPTION_VIET.
            string exceptCol = "DESCRIPTION2_";
            foreach (GridColumn col in grdView.Columns)
                if (col.Visible && col.FieldName.Contains("DESCRIPTION_")) exceptCol = "DESCRIPTION_";
            //Header
            xrHeader_Voucher.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblChit", true);
            xrHeader_ChitNo.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("chit_report_no", true);
            xrHeader_ChitYMD.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("CHIT_YMD1", true);
            xrHeader_Description.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblACC_DESC", true);
            xrHeader_AccCD.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("CRSP_ACC_CD", true);
            xrHeader_Movement.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("NUMBER_ARISES", true);
            xrHeader_Balance.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("BALANCE", true);

            //currency
            string curType = (string) rptData._oETCData[1] == "VND" ? "" : "_FC";
            // A currency of "VND" selects the plain columns; any other code selects the foreign
            // ones, e.g. DEBIT_FC_AMOUNT and FC_BAL_DEBTOR. A non-string _oETCData[1] makes the
            // cast throw.
            string curType2 = (string)rptData._oETCData[1] == "VND" ? "" : "FC_";
            xrHeader_Debit.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage(string.Format("DEBIT{0}_AMOUNT", curType), true);
            xrHeader_Credit.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage(string.Format("CREDIT{0}_AMOUNT", curType), true);
            // The balance headers reuse the same debit and credit language keys as the movement
            // headers.
            xrHeader_BalDebtor.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage(string.Format("DEBIT{0}_AMOUNT", curType), true);
            xrHeader_BalCredit.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage(string.Format("CREDIT{0}_AMOUNT", curType), true);

            //
            //detail
            ////
            xrCell_ChitNo.DataBindings.Add("Text", null, "tbcustomdetailledger.CHIT_NO");
            // Dates print as day/month/year, e.g. 05/03/2024.
            xrCell_ChitYMD.DataBindings.Add("Text", null, "tbcustomdetailledger.CHIT_YMD", "{0:dd/MM/yyyy}");
            xrCell_Description.DataBindings.Add("Text", null, string.Format("tbcustomdetailledger.{0}{1}", exceptCol, Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages));
            xrCell_AccCD.DataBindings.Add("Text", null, "tbcustomdetailledger.CSD_ACC_CD");

            //amount cell
            xrCellDebit.DataBindings.Add("Text", null, string.Format("tbcustomdetailledger.DEBIT{0}_AMOUNT", curType));
            xrCellCredit.DataBindings.Add("Text", null, string.Format("tbcustomdetailledger.CREDIT{0}_AMOUNT", curType));
            xrCellBalDebit.DataBindings.Add("Text", null, string.Format("tbcustomdetailledger.{0}BAL_DEBTOR",curType2));
            xrCellBalCredit.DataBindings.Add("Text", null, string.Format("tbcustomdetailledger.{0}BAL_CREDIT",curType2));

            //format change event
            xrCell_Description.TextChanged += new EventHandler(detailCellDEP_TextChanged);
            xrCellDebit.EvaluateBinding += new BindingEventHandler(detailCellAMOUNT_TextChanged);
            xrCellCredit.EvaluateBinding += new BindingEventHandler(detailCellAMOUNT_TextChanged);
            xrCellBalDebit.EvaluateBinding += new BindingEventHandler(detailCellAMOUNT_TextChanged);
            xrCellBalCredit.EvaluateBinding += new BindingEventHandler(detailCellAMOUNT_TextChanged);
        }

        /// <summary>
        /// Resets the row to regular each time, then bolds the whole row if any of its cells starts
        /// with "***".
        /// </summary>
        private void detailRow_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableRow row = (XRTableRow)sender;
            row.Font = new Font(row.Font, System.Drawing.FontStyle.Regular);
            foreach (XRTableCell cell in row.Cells)
            {
                if (cell.Text.Trim().StartsWith("***"))
                {
                    row.Font = new Font(row.Font, System.Drawing.FontStyle.Bold);
                    break;
                }
            }
        }

        private void detailCellAMOUNT_TextChanged(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            // Adds group separators and up to two decimals in the current culture, e.g. 1234567.5
            // becomes "1,234,567.5"; a zero becomes "0" and is then blanked.
            e.Value = string.Format("{0:#,0.##}", e.Value);
            if (e.Value + "" == "0") e.Value = "";

            // For these two company codes the amount font is rebuilt at size 9, keeping its family
            // and style.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1920" || Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1904")
            {
                XRTableCell detailcell = (XRTableCell)sender;
                detailcell.Font = new Font(detailcell.Font.FontFamily, 9, detailcell.Font.Style);
            }
        }
        /// <summary>
        /// Summary cell dependency bold check
        /// </summary>        
        private void detailCellDEP_TextChanged(object sender, EventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;

            // The same cell control is reused for every detail row, so the else branch is needed
            // to stop bold from carrying over from a "***" row to the rows after it.
            if (cell.Text.Trim().StartsWith("***"))
            {
                cell.Font = new Font(cell.Font, System.Drawing.FontStyle.Bold);
            }
            else
                cell.Font = new Font(cell.Font, System.Drawing.FontStyle.Regular);
        }

        private void xrGroupText_TextChange(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            // Prefixes the bound GROUPTEXT value with the localized customer label, giving "label
            // : value".
            e.Value = String.Format("{0} : {1}", Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblCUSTOMER_CD", true), e.Value);
        }

        #endregion

    }
}
