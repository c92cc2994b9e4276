/*
 * Fills a landscape A5 voucher report bound to the VoucherInfo table, then adjusts labels at run
 * time through three public delegate fields that the constructor points at this class's own
 * handlers. HeaderVisibleFunc sets the currency unit label from the DataSource's second table,
 * fills or hides the header labels, and for one company code moves signature columns.
 * SIGNVisibleFunc hides all ten signature labels and re-shows those with text. Because
 * SIGNVisibleFunc can show xrRSIGN_SUB again, the company-code hiding in HeaderVisibleFunc only
 * holds if the header call comes after the signature call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using Utils;

namespace ValvaVio.ChitReport
{
    public partial class ChitReport_A5 : XtraReport
    {
        #region - 사용자 정의 타입선언부 -
        public enum TITLEType
        {
            TITLEONLY = 0,
            ALL = 1
        }

        public enum TOPINFOType
        {
            None = 0,
            LEFTONLY = 1,
            RIGHTONLY = 2,
            ALL = 3
        }

        /// <summary>
        /// HeaderVisibleFunc reads None as hiding every header label, LEFTONLY as filling the three
        /// left lines, RIGHTONLY as showing only the right block, and ALL as showing both.
        /// </summary>
        public enum HeaderFooterType
        {
            None = 0,
            LEFTONLY = 1,
            RIGHTONLY = 2,
            ALL = 3
        }

        public enum ETCType
        {
            None = 0,
            ALL = 1
        }

        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader,string sRHeader);
        public delegate void FooterVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
        /// <summary>
        /// Takes the five signature titles first, then the five names, each in the order left,
        /// left-sub, centre, right-sub, right.
        /// </summary>
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB,string sCSIGN,string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);

        /// <summary>
        /// These are multicast delegates, so invoking one runs the handler added in the constructor
        /// plus any handler a caller adds with +=.
        /// </summary>
        public HeaderVisible HeaderVisibleEventFunc;
        public FooterVisible FooterVisibleEventFunc;
        public SIGNVisible SIGNVisibleEventFunc;

        #endregion

        #region - 메소드 영역 -

        public ChitReport_A5()
        {
            InitializeComponent();
            #region - 이벤트 바인딩 -
            this.HeaderVisibleEventFunc += new HeaderVisible(this.HeaderVisibleFunc);
            this.FooterVisibleEventFunc += new FooterVisible(this.FooterVisibleFunc);
            this.SIGNVisibleEventFunc += new SIGNVisible(this.SIGNVisibleFunc);
            // The title bound to VoucherInfo.TITLE is shown in upper case, because each text
            // change re-applies ToUpper.
            this.xrTITLE.TextChanged += new EventHandler(this.xrTITLE_TextChanged);
            #endregion
            // The shared report setting is read once here, so changing it later does not affect a
            // report that already exists.
            this.xrCHIT_NO.Visible = ReportManager.Instance._rptStruct._isDisplayVoucherNumber;
        }

        private void xrTITLE_TextChanged(object sender, EventArgs e)
        {
            this.xrTITLE.Text = this.xrTITLE.Text.ToUpper();
        }

        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader,string sRHeader)
        {
            // The unit label is cleared first and becomes "VND" only when the voucher type is "1",
            // "2" or "3", a second table has rows, and no FC_AMOUNT differs from both "0,00" and
            // "0.00". For example, rows holding "0,00" and "0.00" give "VND", while a single
            // "12,50" row leaves the label empty.
            this.xrEInvoice_Unit.Text = "";
            DataSet ds = this.DataSource as DataSet;
            if (ds != null)
            {
                if (ReportManager.Instance._rptStruct._sVoucherType == "1" || ReportManager.Instance._rptStruct._sVoucherType == "2" || ReportManager.Instance._rptStruct._sVoucherType == "3")
                    if (ds.Tables.Count > 1)
                        if (ds.Tables[1].Rows.Count > 0)
                        {
                            if (ds.Tables[1].Select("FC_AMOUNT <> '0,00' AND FC_AMOUNT <> '0.00' ").Length == 0)
                                this.xrEInvoice_Unit.Text = "VND";
                        }
            }
            // LEFTONLY and ALL read items 0 to 2, so sLHeader needs at least three
            // newline-separated lines or an IndexOutOfRangeException is thrown. Trim also removes
            // a trailing '\r' from CRLF text.
            string[] sLHeaders = sLHeader.Split('\n');
            switch (eType)
            {
                case HeaderFooterType.None:
                    this.xrLHeader.Visible = false;
                    this.xrRHeader.Visible = false;
                    this.xrAdress.Visible = false;
                    this.xrTax.Visible = false;
                    break;

                // Only the two header labels get their visibility set here, so xrAdress and xrTax
                // keep whatever visibility they already had, and xrRHeader keeps its current text.
                case HeaderFooterType.LEFTONLY:
                    this.xrLHeader.Visible = true;
                    this.xrRHeader.Visible = true;
                    this.xrLHeader.Text = sLHeaders[0].Trim();
                    this.xrAdress.Text = sLHeaders[1].Trim();
                    this.xrTax.Text = sLHeaders[2].Trim();
                    break;

                case HeaderFooterType.RIGHTONLY:
                    this.xrLHeader.Visible = false;
                    this.xrAdress.Visible = false;
                    this.xrTax.Visible = false;
                    this.xrRHeader.Visible = true;
                    this.xrRHeader.Text = sRHeader;
                    break;

                case HeaderFooterType.ALL:
                    this.xrLHeader.Visible = true;
                    this.xrRHeader.Visible = true;
                    this.xrAdress.Visible = true;
                    this.xrTax.Visible = true;

                    this.xrLHeader.Text = sLHeaders[0].Trim();
                    this.xrAdress.Text = sLHeaders[1].Trim();
                    this.xrTax.Text = sLHeaders[2].Trim();
                    this.xrRHeader.Text = sRHeader;

                    break;
            }

            #region - 회사별 서명 위치 조정 -
            // For this company code, left-sub and centre titles and names move to x = 200 and x =
            // 400 while keeping their Y. The right-sub slot is hidden and blanked.
            if (AccountManager.Config.Instance.configData.companyCD == "1666")
            {
                this.xrLSIGN_SUB.LocationF = new PointF(200f, this.xrLSIGN_SUB.LocationF.Y);
                this.xrLSign_SubName.LocationF = new PointF(200f, this.xrLSign_SubName.LocationF.Y);
                this.xrCSIGN.LocationF = new PointF(400f, this.xrCSIGN.LocationF.Y);
                this.xrCSignName.LocationF = new PointF(400f, this.xrCSignName.LocationF.Y);
                this.xrRSIGN_SUB.Visible = false;
                this.xrRSign_SubName.Visible = false;
                this.xrRSIGN_SUB.Text = "";
                this.xrRSign_SubName.Text = "";
            }
            #endregion
           
        }
        public void FooterVisibleFunc(HeaderFooterType eType, string sLFooter, string sRFooter)
        {
            
            }

        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB,string sCSIGN, string sRSIGN_SUB,string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn,string sRSIGN_SUBn, string sRSIGNn)
        {
            // Each call starts from all labels hidden. Only sRSIGN_SUB is null-coalesced and
            // trimmed; every other argument is compared with "" exactly, so whitespace-only text
            // still shows.
            this.xrLSIGN.Visible = false;
            this.xrCSIGN.Visible = false;
            this.xrRSIGN.Visible = false;
            this.xrLSIGN_SUB.Visible = false;
            this.xrRSIGN_SUB.Visible = false;
            this.xrLSignName.Visible = false;
            this.xrCSignName.Visible = false;
            this.xrRSignName.Visible = false;
            this.xrLSign_SubName.Visible = false;
            this.xrRSign_SubName.Visible = false;
            if (sLSIGN != "")
            {
                this.xrLSIGN.Visible = true;
                this.xrLSIGN.Text = sLSIGN;
            }
            if (sLSIGN_SUB != "")
            {
                this.xrLSIGN_SUB.Visible = true;
                this.xrLSIGN_SUB.Text = sLSIGN_SUB;
            }
            if (sCSIGN != "")
            {
                this.xrCSIGN.Visible = true;
                this.xrCSIGN.Text = sCSIGN;
            }
            if (sRSIGN != "")
            {
                this.xrRSIGN.Visible = true;
                this.xrRSIGN.Text = sRSIGN;
            }
            // When the right title is empty, the right-sub title is shown in the wider right slot
            // instead. For example, sRSIGN = "" and sRSIGN_SUB = "X" leave xrRSIGN showing "X" and
            // xrRSIGN_SUB hidden.
            if ((sRSIGN_SUB ?? "").Trim() != "")
            {
                this.xrRSIGN_SUB.Visible = true;
                this.xrRSIGN_SUB.Text = sRSIGN_SUB;

                if (sRSIGN == "")
                {
                    this.xrRSIGN_SUB.Visible = false;
                    this.xrRSIGN_SUB.Text = "";
                    this.xrRSIGN.Visible = true;
                    this.xrRSIGN.Text = sRSIGN_SUB;
                }
               
            }
            // When the left-sub and centre titles are both empty, the right-sub box takes the
            // centre position and the 205.35 width of the right box. Nothing moves it back on a
            // later call.
            if (sLSIGN_SUB == "" && sCSIGN == "")
            {
                this.xrRSIGN_SUB.LocationF = this.xrCSIGN.LocationF;
                this.xrRSIGN_SUB.SizeF = this.xrRSIGN.SizeF;
            }

            if (sLSIGNn != "")
            {
                this.xrLSignName.Visible = true;
                this.xrLSignName.Text = sLSIGNn;
            }
            if (sLSIGN_SUBn != "")
            {
                this.xrLSign_SubName.Visible = true;
                this.xrLSign_SubName.Text = sLSIGN_SUBn;
            }
            if (sCSIGNn != "")
            {
                this.xrCSignName.Visible = true;
                this.xrCSignName.Text = sCSIGNn;
            }
            if (sRSIGNn != "")
            {
                this.xrRSignName.Visible = true;
                this.xrRSignName.Text = sRSIGNn;
            }
            // The right-sub name appears only when a right-sub title exists, and it shifts to the
            // right name slot under the same empty-sRSIGN rule as the titles.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "")
            {
                this.xrRSign_SubName.Visible = true;
                this.xrRSign_SubName.Text = sRSIGN_SUBn;
                if (sRSIGN == "")
                {
                    this.xrRSign_SubName.Visible = false;
                    this.xrRSign_SubName.Text = "";
                    this.xrRSignName.Visible = true;
                    this.xrRSignName.Text = sRSIGN_SUBn;
                }
            }
            // Only the location is copied here, so the right-sub name keeps its own 140 width,
            // unlike the title box at 790.
            if (sLSIGN_SUBn == "" && sCSIGNn == "" && sLSIGN_SUB == "" && sCSIGN == "")
            {
                this.xrRSign_SubName.LocationF = this.xrCSignName.LocationF;
            }
        }

        #endregion
    }
}
