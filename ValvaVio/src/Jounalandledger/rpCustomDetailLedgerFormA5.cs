/*
 * Builds a landscape ledger report from the rows shown in a grid, grouped by GROUPNAME, with page
 * and group headings, a signature footer and one table row per ledger line. The ReportData
 * constructor copies the grid's table into a new data set, sets it as the report's data source and
 * then fills the headings, the signature block and the detail bindings, in that order. All
 * bindings name the table "tbcustomdetailledger", so the copied table must carry that name and the
 * bound columns. Handlers wired in InitDetails format amounts and switch the description font as
 * each row is evaluated.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using static ValvaVio.ReportManager;
using Microsoft.Office.Interop;
using AccountManager;

namespace ValvaVio.Jounalandledger
{
    public partial class rpCustomDetailLedgerFormA5 : DevExpress.XtraReports.UI.XtraReport
    {
        private int HeighOfHeader = 25;
        /// <summary>
        /// Holds the data set built in BindData; it replaces the designer's typed data set as the
        /// report source.
        /// </summary>
        private DataSet dsdataset = null;
        private DataTable ACCDistinct = new System.Data.DataTable();
        private DataTable ColumnList = new System.Data.DataTable();

        /// <summary>
        /// Only lays out the designer controls; rptData stays unset and no data is bound.
        /// </summary>
        public rpCustomDetailLedgerFormA5()
        {
            InitializeComponent();
        }
        /// <summary>
        /// rptData must be set before BindData, because every init method reads it.
        /// </summary>
        public rpCustomDetailLedgerFormA5(ReportData reportdata)
        {
            InitializeComponent();
            rptData = reportdata;
            BindData();
            this.ShowPrintMarginsWarning = false;
        }

        private void BindData()
        {
            // The grid's MainView must be a GridView whose DataSource is a DataView, or the casts
            // throw; the DataView's underlying Table is used, not only its filtered view.
            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;
            DataTable reportData = ((DataView)grdView.DataSource).Table;
            dsdataset = new DataSet("tbcustomdetailledger");
            DataTable dt = new System.Data.DataTable("tbcustomdetailledger");
            // The report prints from a copy, so later edits to the grid's table do not reach the
            // report once it is built.
            dt = reportData.Copy();
            // The name must match the "tbcustomdetailledger." prefix in every binding, including
            // xrGroupText's designer binding.
            dt.TableName = "tbcustomdetailledger";
            dsdataset.Tables.Add(dt);
            this.DataSource = dsdataset;
            this.DataMember = "tbcustomdetailledger";

            initTitle();
            initSignature();
            InitDetails(grdView);
        }

        public void initTitle()
        {


            SetWrodWrap(xrLeftTitle);
            SetWrodWrap(xrRightTitle);
            xrTitle.Text = rptData._oETCData[3].ToString();
            // _sLHeader needs at least three '\n'-separated parts; with fewer, sLH[1] or sLH[2]
            // throws an IndexOutOfRangeException.
            string[] sLH = rptData._sLHeader.Split('\n');
            xrLeftTitleTop.Text = sLH[0];
            xrLeftTitle.Text = sLH[1] + "\n" + sLH[2];

            string[] sRH = rptData._sRHeader.Split('\n');
            // Split always returns at least one element, so the first right-header line is always
            // taken.
            xrRightTitle.Text = sRH.Length > 0 ? sRH[0] : string.Empty;
            xrRightTitle2.Text = sRH.Length > 2 ? sRH[1] + sRH[2] : string.Empty;
            xrRightTitle.Font = new Font(xrRightTitle.Font, FontStyle.Bold);
            xrDate.Text = rptData._sDateInfo;
            xrDate.Font = new Font(xrDate.Font, FontStyle.Bold);
            this.xrVND.Text = rptData._sCurrencyInfo;
            this.xrVND.Font = new Font(this.xrVND.Font, FontStyle.Bold);


            String sAccCD = rptData._oETCData[2].ToString();
            this.xrAccCD.Text = sAccCD;
        }

        public void initSignature()
        {
            // _sRegistDate is read as day, month and year separated by tabs; with fewer than three
            // parts the designer texts "Day", "Month" and "Year" remain.
            string[] arrRegDate = rptData._sRegistDate.Split('\t');
            if (arrRegDate.Length >= 3)
            {
                lblYearTitle.Text = arrRegDate[2];
                lblMonthTitle.Text = arrRegDate[1];
                lblDayTitle.Text = arrRegDate[0];
            }

            // Each signature root needs at least two non-empty "\r\n"-separated lines, or index 1
            // throws; empty lines are dropped first, so "A\r\n\r\nB" gives "A" and "B".
            this.xrLSignTop.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            this.xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            this.xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

            this.xrLeftSignature.Text = rptData._sLSignatureName;
            this.xrCenSignature.Text = rptData._sCSignatureName;
            this.xrRightSignature.Text = rptData._sRSignatureName;
        }

        // Enables word wrap and automatic sizing on a label.
        private void SetWrodWrap(XRLabel lb)
        {
            lb.WordWrap = true;
            lb.CanGrow = true;
            lb.CanShrink = true;
            lb.Multiline = true;
        }

       
        public void InitDetails(DevExpress.XtraGrid.Views.Grid.GridView grdView)
        {
            // The description column defaults to the "DESCRIPTION2_" family; any visible grid
            // column whose field name contains "DESCRIPTION_" switches it to "DESCRIPTION_".
            string dependName = "DESCRIPTION2_";
            foreach (GridColumn col in grdView.Columns)
            {
                if (col.Visible && col.FieldName.Contains("DESCRIPTION_"))
                    dependName = "DESCRIPTION_";

            }

            // Header captions come from LanguageManager keys, and the same amount keys are reused
            // under both the movement and the balance groups.
            xrHeader_Voucher.Text = LanguageManager.Instance.getLanguage("lblChit", true);
            xrHeader_ChitNo.Text = LanguageManager.Instance.getLanguage("chit_report_no", true);
            xrHeader_ChitYMD.Text = LanguageManager.Instance.getLanguage("CHIT_YMD1", true);
            xrHeader_Description.Text = LanguageManager.Instance.getLanguage("lblACC_DESC", true);
            xrHeader_AccCD.Text = LanguageManager.Instance.getLanguage("CRSP_ACC_CD", true); 


            xrHeader_Movement.Text = LanguageManager.Instance.getLanguage("NUMBER_ARISES", true);
            xrHeader_Debit.Text = LanguageManager.Instance.getLanguage("DEBIT", true);
            xrHeader_Amount_Debit.Text = LanguageManager.Instance.getLanguage("AMOUNT_NEW_FORM", true);
            xrHeader_AmountFC_Debit.Text = LanguageManager.Instance.getLanguage("AMOUNT_FC_NEW_FORM", true);

            xrHeader_Credit.Text = LanguageManager.Instance.getLanguage("CREDIT", true);
            xrHeader_Amount_Credit.Text = LanguageManager.Instance.getLanguage("AMOUNT_NEW_FORM", true);
            xrHeader_AmountFC_Credit.Text = LanguageManager.Instance.getLanguage("AMOUNT_FC_NEW_FORM", true);

            xrHeader_Balance.Text = LanguageManager.Instance.getLanguage("BALANCE", true);
            xrHeader_Bal_Debit.Text = LanguageManager.Instance.getLanguage("DEBIT", true);
            xrHeader_Amount_BalDe.Text = LanguageManager.Instance.getLanguage("AMOUNT_NEW_FORM", true);
            xrHeader_AmountFC_BalDe.Text = LanguageManager.Instance.getLanguage("AMOUNT_FC_NEW_FORM", true);

            xrHeader_Bal_Credit.Text = LanguageManager.Instance.getLanguage("CREDIT", true);
            xrHeader_Amount_BalCre.Text = LanguageManager.Instance.getLanguage("AMOUNT_NEW_FORM", true);
            xrHeader_AmountFC_BalCre.Text = LanguageManager.Instance.getLanguage("AMOUNT_FC_NEW_FORM", true);

            xrCell_ChitNo.DataBindings.Add("Text", null, "tbcustomdetailledger.CHIT_NO");
            xrCell_ChitYMD.DataBindings.Add("Text", null, "tbcustomdetailledger.CHIT_YMD", "{0:dd/MM/yyyy}");
            // The bound column is the prefix plus the configured language suffix, so the copied
            // table must contain, for example, "DESCRIPTION_" followed by the value of languages.
            xrCell_Description.DataBindings.Add("Text", null, string.Format("tbcustomdetailledger.{0}{1}", dependName, Config.Instance.configData.languages));
            xrCell_AccCD.DataBindings.Add("Text", null, "tbcustomdetailledger.CSD_ACC_CD");

            xrCellDebit.DataBindings.Add("Text", null, "tbcustomdetailledger.DEBIT_AMOUNT");
            xrCellCredit.DataBindings.Add("Text", null, "tbcustomdetailledger.CREDIT_AMOUNT");
            xrCellDebitFC.DataBindings.Add("Text", null, "tbcustomdetailledger.DEBIT_FC_AMOUNT");
            xrCellCreditFC.DataBindings.Add("Text", null, "tbcustomdetailledger.CREDIT_FC_AMOUNT");

            xrCellBalDe.DataBindings.Add("Text", null, "tbcustomdetailledger.BAL_DEBTOR");
            xrCellBalCre.DataBindings.Add("Text", null, "tbcustomdetailledger.BAL_CREDIT");
            xrCellBalDeFC.DataBindings.Add("Text", null, "tbcustomdetailledger.FC_BAL_DEBTOR");
            xrCellBalCreFC.DataBindings.Add("Text", null, "tbcustomdetailledger.FC_BAL_CREDIT");


            // TextChanged sets the description font after the text changes for each row.
            xrCell_Description.TextChanged += new EventHandler(detailCellDEP_TextChanged);
            

            // Local-currency cells share one formatter, and foreign-currency cells share another
            // with a fixed decimal count.
            xrCellDebit.EvaluateBinding += new BindingEventHandler(detailCellAMOUNT_TextChanged);
            xrCellCredit.EvaluateBinding += new BindingEventHandler(detailCellAMOUNT_TextChanged);
            xrCellBalDe.EvaluateBinding += new BindingEventHandler(detailCellAMOUNT_TextChanged);
            xrCellBalCre.EvaluateBinding += new BindingEventHandler(detailCellAMOUNT_TextChanged);

            xrCellDebitFC.EvaluateBinding += new BindingEventHandler(detailCellAMOUNTFC_TextChanged);
            xrCellCreditFC.EvaluateBinding += new BindingEventHandler(detailCellAMOUNTFC_TextChanged);
            xrCellBalDeFC.EvaluateBinding += new BindingEventHandler(detailCellAMOUNTFC_TextChanged);
            xrCellBalCreFC.EvaluateBinding += new BindingEventHandler(detailCellAMOUNTFC_TextChanged);

        }

        void detailRow_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The row font is reset to regular first, because the same row object is reused for
            // every record; it is set bold when any cell's trimmed text starts with "***".
            XRTableRow row = (XRTableRow)sender;
            row.Font = new Font(row.Font, FontStyle.Regular);
            foreach (XRTableCell cell in row.Cells)
            {
                if (cell.Text.Trim().StartsWith("***"))
                {
                    row.Font = new Font(row.Font, FontStyle.Bold);
                    break;
                }
            }
        }

        private void detailCellAMOUNT_TextChanged(object sender, BindingEventArgs e)
        {
            // The base evaluation runs before the value is replaced, so the bound value is
            // formatted rather than overwritten later.
            this.OnEvaluateBinding(e);
            // The "#,#" pattern prints 1234567 as "1,234,567" with the culture's group separator
            // and prints zero as an empty string; a DBNull value also formats to empty.
            e.Value = string.Format("{0:#,#}", e.Value);

            // For these two company codes the amount font shrinks to 9 points, keeping its family
            // and style.
            if (Config.Instance.configData.companyCD == "1920" || Config.Instance.configData.companyCD == "1904")
            {

                XRTableCell detailCell = (XRTableCell)sender;
                detailCell.Font = new Font(detailCell.Font.FontFamily, 9f, detailCell.Font.Style);
            }
        }

        private void detailCellAMOUNTFC_TextChanged(object sender, BindingEventArgs e)
        {
            this.OnEvaluateBinding(e);
            double cellValue = e.Value is DBNull ? 0 : System.Convert.ToDouble(e.Value);

            // Zero prints blank; otherwise "N" with NUMBER_DIGIT decimals is used, e.g. with 2
            // digits 1234.5 prints "1,234.50".
            e.Value = cellValue == 0 ? string.Empty : cellValue.ToString("N"+AccountManager.Common.NUMBER_DIGIT);

            if (Config.Instance.configData.companyCD == "1920" || Config.Instance.configData.companyCD == "1904")
            {
                XRTableCell detailCell = (XRTableCell)sender;
                detailCell.Font = new Font(detailCell.Font.FontFamily, 9f, detailCell.Font.Style);
            }
        
            
        }

        private void detailCellDEP_TextChanged(object sender, EventArgs e)
        {
            XRTableCell detailCell = (XRTableCell)sender;
            // The font is set in both branches so a bold "***" line does not leave later rows bold
            // in the reused cell.
            if (detailCell.Text.Trim().StartsWith("***"))
            {
                detailCell.Font = new Font(detailCell.Font, FontStyle.Bold);
            }
            else
                detailCell.Font = new Font(detailCell.Font, FontStyle.Regular);

        }

        private void xrGroupText_TextChange(object sender, BindingEventArgs e)
        {
            this.OnEvaluateBinding(e);
            // Prefixes the bound group text with the translated customer-code label, giving "label
            // : value".
            e.Value = string.Format("{0} : {1}", LanguageManager.Instance.getLanguage("lblCUSTOMER_CD", true) , e.Value);
        }
    }
}
