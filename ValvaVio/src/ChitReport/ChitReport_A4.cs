/*
 * Holds the code side of an A4 voucher report whose designer part groups rows by GROUPCHITNO and
 * binds its labels to VoucherInfo columns. The constructor points the two public delegate fields
 * at HeaderVisibleFunc and SIGNVisibleFunc, so callers fill the company header and signature
 * blocks through those fields before printing. Both methods work only by showing, hiding, moving
 * and filling labels. They read shared settings from the ReportManager and AccountManager.Config
 * singletons, as does the title handler, which runs whenever the bound title text changes.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Utils;

namespace ValvaVio.ChitReport
{
    public partial class ChitReport_A4 : DevExpress.XtraReports.UI.XtraReport
    {
        public enum ETCType
        {
            None,
            ALL
        } ;

        /// <summary>
        /// Chooses which header labels HeaderVisibleFunc shows and fills: left lines, the right
        /// block, both, or neither.
        /// </summary>
        public enum HeaderFooterType
        {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL,
        } ;

        public enum TITLEType
        {
            TITLEONLY=0,
            ALL,
        } ;

        public enum TOPINFOType
        {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        } ;

        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);

        /// <summary>
        /// A public multicast delegate field rather than an event, so callers can invoke it
        /// directly, and assigning to it replaces the handler added in the constructor.
        /// </summary>
        public HeaderVisible HeaderVisibleEventFunc = null;
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN,
                                        string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);

        public SIGNVisible SIGNVisibleEventFunc = null;
        
        public ChitReport_A4()
        {
            InitializeComponent();

            HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
            SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);

            // Title binding sets Text for each record, so this handler re-applies upper case and
            // the voucher-number setting every time a new title arrives.
            xrTITLE.TextChanged += new EventHandler(xrTITLE_TextChanged);
        }

        private void xrTITLE_TextChanged(object sender, EventArgs e)
        {
            xrTITLE.Text = xrTITLE.Text.ToUpper();

            // Read from the singleton on every title change, so a change to the setting is picked
            // up by later groups.
            xrCHIT_NO.Visible = BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber;
            xrChitInfo.Text = xrChitInfo.Text ?? "";
        }

        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
        {
            // Cleared first: the unit shows only for voucher types "1" to "3", when the data set
            // has a second table with rows and USD printing is off.
            xrEInvoice_Unit.Text = "";
            DataSet ds = DataSource as DataSet;
            if (ds != null)
            {
                if (BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "1" || BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "2" || BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType =="3")
                {
                    if (ds.Tables.Count > 1)   // (3) có chi tiết
                    {
                        if (ds.Tables[1].Rows.Count > 0)
                        {
                            if (!AccountManager.Common.bPrintVoucher_USD)
                                xrEInvoice_Unit.Text = "VND";
                        }
                    }
                }
            }
            string[] splitedHeaderFooter = sLHeader.Split('\n');
            switch (eType)
            {
                case HeaderFooterType.None:
                    xrLHeader.Visible = false;
                    xrLTax.Visible = false;
                    xrAddress.Visible = false;

                    xrRHeader.Visible = false;
                    break;
                case HeaderFooterType.LEFTONLY:
                    xrLHeader.Visible = true;
                    xrLTax.Visible = true;
                    xrAddress.Visible = true;

                    // Left-only still shows the right block but does not overwrite its text.
                    xrRHeader.Visible = true;

                    xrLHeader.Text = splitedHeaderFooter[0].Trim();
                    xrAddress.Text = splitedHeaderFooter.Length > 1 ? splitedHeaderFooter[1].Trim() : "";
                    xrLTax.Text = splitedHeaderFooter.Length > 2 ? splitedHeaderFooter[2].Trim() : "";
                    break;
                case HeaderFooterType.RIGHTONLY:
                    xrLHeader.Visible = false;
                    xrLTax.Visible = false;
                    xrAddress.Visible = false;

                    xrRHeader.Visible = true;
                    xrRHeader.Text = sRHeader;
                    break;
                case HeaderFooterType.ALL:
                    xrLHeader.Visible = true;
                    xrLTax.Visible = true;
                    xrAddress.Visible = true;

                    xrRHeader.Visible = true;
 
                    xrLHeader.Text = splitedHeaderFooter[0].Trim();
                    xrAddress.Text = splitedHeaderFooter.Length > 1 ? splitedHeaderFooter[1].Trim() : "";
                    xrLTax.Text = splitedHeaderFooter.Length > 2 ? splitedHeaderFooter[2].Trim() : "";

                    xrRHeader.Text = sRHeader;
                    break;
            }
            // Runs after the header choice for any eType. It moves the left-sub and centre
            // signature columns to x=200 and x=400 and hides the right-sub pair. A later
            // SIGNVisibleFunc call can make the right-sub labels visible again.
            if (BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1666")
            {
                xrLSIGN_SUB.LocationF = new PointF(200, xrLSIGN_SUB.LocationF.Y);
                xrLSIGNNAMESUB.LocationF = new PointF(200, xrLSIGNNAMESUB.LocationF.Y);

                xrCSIGN.LocationF = new PointF(400, xrCSIGN.LocationF.Y);
                xrCSIGNNAME.LocationF = new PointF(400, xrCSIGNNAME.LocationF.Y);

                xrRSIGN_SUB.Visible = false;
                xrRSIGNNAMESUB.Visible = false;
                xrRSIGN_SUB.Text = "";
                xrRSIGNNAMESUB.Text = "";
            }
        }

        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, 
                                    string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn)
        {
            // All ten labels start hidden; each one is shown only when its string differs from "".
            // A null string is not equal to "", so it shows its label with null text, except
            // sRSIGN_SUB, which is null-guarded.
            xrLSIGN.Visible = false;
            xrCSIGN.Visible = false;            
            xrRSIGN.Visible = false;
            xrLSIGN_SUB.Visible = false;
            xrRSIGN_SUB.Visible = false;

            xrLSIGNNAME.Visible = false;
            xrCSIGNNAME.Visible = false;            
            xrRSIGNNAME.Visible = false;
            xrLSIGNNAMESUB.Visible = false;
            xrRSIGNNAMESUB.Visible = false;

            if (sLSIGN != "")
            {
                xrLSIGN.Visible = true;
                xrLSIGN.Text = sLSIGN;
            }
            if (sLSIGN_SUB != "")
            {
                xrLSIGN_SUB.Visible = true;
                xrLSIGN_SUB.Text = sLSIGN_SUB;
            }
            if (sCSIGN != "")
            {
                xrCSIGN.Visible = true;
                xrCSIGN.Text = sCSIGN;
            }
            // With no left-sub and no centre title, the right-sub label takes the centre slot and
            // the right label's width (205.35 wide at x≈304.7). The move stays in effect for later
            // calls on the same report.
            if (sLSIGN_SUB == "" && sCSIGN == "")
            {
                xrRSIGN_SUB.LocationF = xrCSIGN.LocationF;
                xrRSIGN_SUB.SizeF = xrRSIGN.SizeF;
            }

            if (sRSIGN != "")
            {
                xrRSIGN.Visible = true;
                xrRSIGN.Text = sRSIGN;
            }
            // If only the right-sub title is given, its text moves into the main right label, and
            // the sub label stays hidden.
            if ((sRSIGN_SUB??"").Trim() != "")
            {
                xrRSIGN_SUB.Visible = true;
                xrRSIGN_SUB.Text = sRSIGN_SUB;
                if (sRSIGN == "")
                {
                    xrRSIGN_SUB.Visible = false;
                    xrRSIGN_SUB.Text = "";
                    xrRSIGN.Visible = true;
                    xrRSIGN.Text = sRSIGN_SUB;
                }
            }

            if (sLSIGNn != "")
            {
                xrLSIGNNAME.Visible = true;
                xrLSIGNNAME.Text = sLSIGNn;
            }
            if (sLSIGN_SUBn != "")
            {
                xrLSIGNNAMESUB.Visible = true;
                xrLSIGNNAMESUB.Text = sLSIGN_SUBn;
            }
            if (sCSIGNn != "")
            {
                xrCSIGNNAME.Visible = true;
                xrCSIGNNAME.Text = sCSIGNn;
            }
            // Same move for the name row, but only when all four left-sub and centre title and
            // name strings are empty.
            if (sLSIGN_SUBn == "" && sCSIGNn == "" && sLSIGN_SUB == "" && sCSIGN == "")
            {
                xrRSIGNNAMESUB.LocationF = xrCSIGNNAME.LocationF;
                xrRSIGNNAMESUB.SizeF = xrRSIGNNAME.SizeF;
            }

            if (sRSIGNn != "")
            {
                xrRSIGNNAME.Visible = true;
                xrRSIGNNAME.Text = sRSIGNn;
            }

            // The right-sub name shows only when a right-sub title also exists. With no right
            // title, it is promoted into the main right name, matching the title row.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "")
            {
                xrRSIGNNAMESUB.Visible = true;
                xrRSIGNNAMESUB.Text = sRSIGN_SUBn;
                if (sRSIGN == "")
                {
                    xrRSIGNNAMESUB.Visible = false;
                    xrRSIGNNAMESUB.Text = "";
                    xrRSIGNNAME.Visible = true;
                    xrRSIGNNAME.Text = sRSIGN_SUBn;
                }
            }
        }
    }
}
