/*
 * Fills in a two-part voucher printout whose layout comes from the designer half of this class.
 * After construction, callers invoke HeaderVisibleEventFunc and SIGNVisibleEventFunc, which by
 * default run HeaderVisibleFunc and SIGNVisibleFunc. These set texts, visibility and positions of
 * the header and signature labels. Position changes stay on the controls, so a later call starts
 * from the moved layout, not the designer one. HeaderVisibleFunc's company-specific hiding of the
 * right sub column is undone if SIGNVisibleFunc runs afterwards with a non-blank right sub title.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace ValvaVio.ChitReport
{
    public partial class ChitReport_A4_Twice : DevExpress.XtraReports.UI.XtraReport
    {

        public enum TITLEType { TITLEONLY, ALL }
        public enum ETCType { None, ALL }
        public enum TOPINFOType { None, LEFTONLY, RIGHTONLY, ALL }
        /// <summary>
        /// Chooses which header parts HeaderVisibleFunc shows: the three left lines, the right
        /// block, both, or neither.
        /// </summary>
        public enum HeaderFooterType { None, LEFTONLY, RIGHTONLY, ALL }

        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);
        /// <summary>
        /// Public fields rather than events, so callers can add handlers with += or replace the
        /// defaults outright.
        /// </summary>
        public HeaderVisible HeaderVisibleEventFunc;
        public SIGNVisible SIGNVisibleEventFunc;
        

        public ChitReport_A4_Twice()
        {
            InitializeComponent();
            // Binding the defaults here means invoking either field runs this class's own handler
            // first, then any handlers added later.
            this.HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
            this.SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);
            this.xrTITLE.TextChanged += new EventHandler(xrTITLE_TextChanged);

            //* 전표번호 출력옵션에 따른 출력값 설정
            this.xrCHIT_NO.Visible = Utils.BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber;
        }

        //전표 타이틀 대문자로 고정수타
        void xrTITLE_TextChanged(object sender, EventArgs e)
        {
            // Fires for every text change, including data-bound values, so the printed title is
            // always upper case.
            this.xrTITLE.Text = this.xrTITLE.Text.ToUpper();
        }

        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
        {
            // Cleared first so the currency label stays blank unless every check below passes.
            this.xrEInvoice_Unit.Text = ""; //초기화
            System.Data.DataSet ds1 = this.DataSource as System.Data.DataSet;
            if (ds1 != null)
            {
                if(Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "1"
                    || Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "2"
                    || Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "3" )
                {
                    if(ds1.Tables.Count > 1)
                    {
                        if( ds1.Tables[1].Rows.Count > 0)
                        {
                            // The filter matches rows whose FC_AMOUNT is neither zero form, so
                            // zero matches means all rows hold "0,00" or "0.00". Amounts "0,00"
                            // and "0.00" give VND; any row with "12,50" leaves the label blank.
                            if(ds1.Tables[1].Select("FC_AMOUNT <> '0,00' AND FC_AMOUNT <> '0.00' ").Length == 0 )
                            {
                                this.xrEInvoice_Unit.Text = "VND";
                            }
                        }
                    }
                }
            }

            // Split runs for every type, so sLHeader must be non-null even for None or RIGHTONLY.
            // LEFTONLY and ALL need at least three lines. Trim removes the '\r' left by "\r\n"
            // line endings.
            string[] arrLHeaders = sLHeader.Split('\n');


            switch (eType)
            {
                case HeaderFooterType.None:
                    this.xrLHeader.Visible = false;
                    this.xrLTax.Visible = false;
                    this.xrAddress.Visible = false;
                    this.xrRHeader.Visible = false;
                    break;
                case HeaderFooterType.LEFTONLY:
                    this.xrLHeader.Visible = true;
                    this.xrLTax.Visible = true;
                    this.xrAddress.Visible = true;
                    // The right header is shown but not set here, so it keeps its bound
                    // VoucherInfo.HEADER text or whatever an earlier call wrote.
                    this.xrRHeader.Visible = true;
                    this.xrLHeader.Text = arrLHeaders[0].Trim();
                    this.xrAddress.Text = arrLHeaders[1].Trim();
                    this.xrLTax.Text = arrLHeaders[2].Trim();
                    break;
                case HeaderFooterType.RIGHTONLY:
                    this.xrLHeader.Visible = false;
                    this.xrLTax.Visible = false;
                    this.xrAddress.Visible = false;
                    this.xrRHeader.Visible = true;
                    this.xrRHeader.Text = sRHeader;
                    break;
                case HeaderFooterType.ALL:
                    this.xrLHeader.Visible = true;
                    this.xrLTax.Visible = true;
                    this.xrAddress.Visible = true; ;
                    this.xrRHeader.Visible = true;
                    this.xrLHeader.Text = arrLHeaders[0].Trim();
                    this.xrAddress.Text = arrLHeaders[1].Trim();
                    this.xrLTax.Text = arrLHeaders[2].Trim();
                    this.xrRHeader.Text = sRHeader;
                    break;
            }

            // For this company, the left sub and center columns are moved to x 200 and 400, and
            // the right sub column is hidden and blanked.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1666")
            {
                this.xrLSIGN_SUB.LocationF = new PointF(200, xrLSIGN_SUB.LocationF.Y);
                this.xrLSIGNNAMESUB.LocationF = new PointF(200, xrLSIGNNAMESUB.LocationF.Y);
                this.xrCSIGN.LocationF = new PointF(400, xrCSIGN.LocationF.Y);
                this.xrCSIGNNAME.LocationF = new PointF(400, xrCSIGNNAME.LocationF.Y);

                this.xrRSIGN_SUB.Visible = false;
                this.xrRSIGNNAMESUB.Visible = false;

                this.xrRSIGN_SUB.Text = "";
                this.xrRSIGNNAMESUB.Text = "";
            }
        }

        public void SIGNVisibleFunc(string sLSIGN,string sLSIGN_SUB,string sCSIGN,string sRSIGN_SUB,string sRSIGN ,
           string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn)
        {

            //싸인안보임 기본처리
            this.xrLSIGN.Visible = false;
            // All ten labels start hidden, so only values passed in this call appear. Only
            // sRSIGN_SUB is null-coalesced and trimmed; other arguments are compared to ""
            // exactly, so null or spaces count as present.
            this.xrCSIGN.Visible = false;
            this.xrRSIGN.Visible = false;
            this.xrLSIGN_SUB.Visible = false;
            this.xrRSIGN_SUB.Visible = false;
            this.xrLSIGNNAME.Visible = false;
            this.xrCSIGNNAME.Visible = false;
            this.xrRSIGNNAME.Visible = false;
            this.xrLSIGNNAMESUB.Visible = false;
            this.xrRSIGNNAMESUB.Visible = false;

            //부서장(왼쪽)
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

            //총무(가운데)
            if (sCSIGN != "")
            {
                this.xrCSIGN.Visible = true;
                this.xrCSIGN.Text = sCSIGN;
            }

            if (sLSIGN_SUB == "" && sCSIGN == "")
            {
                // With no left sub or center title, the right sub title takes the center slot (x
                // 313.16) and the right title's width (186.6).
                this.xrRSIGN_SUB.LocationF = this.xrCSIGN.LocationF;
                this.xrRSIGN_SUB.SizeF = this.xrRSIGN.SizeF;
            }

            //팀장(오른쪽)
            if (sRSIGN != "")
            {
                this.xrRSIGN.Visible = true;
                this.xrRSIGN.Text = sRSIGN;
            }

            if ((sRSIGN_SUB ?? "").Trim() != "")
            {
                this.xrRSIGN_SUB.Visible = true;
                this.xrRSIGN_SUB.Text = sRSIGN_SUB;

                //부가정보의 결재자 팀 기표자가 없을 경우
                //결재자 소속 팀장 결재란이 없음.
                if (sRSIGN == "")
                {
                    // A right sub title with no right title moves into the right column, so the
                    // sub column stays empty.
                    this.xrRSIGN_SUB.Visible = false;
                    this.xrRSIGN_SUB.Text = "";

                    this.xrRSIGN.Visible = true;
                    this.xrRSIGN.Text = sRSIGN_SUB;

                }
            }

            //////////////////////////////////////////////////////////////////////
            //이름
            if (sLSIGNn != "")
            {
                this.xrLSIGNNAME.Visible = true;
                this.xrLSIGNNAME.Text = sLSIGNn;
            }

            if (sLSIGN_SUBn != "")
            {
                this.xrLSIGNNAMESUB.Visible = true;
                this.xrLSIGNNAMESUB.Text = sLSIGN_SUBn;
            }

            //총무(가운데)
            if (sCSIGNn != "")
            {
                this.xrCSIGNNAME.Visible = true;
                this.xrCSIGNNAME.Text = sCSIGNn;
            }

            // The name row moves only when both titles and both names for the left sub and center
            // columns are empty. Otherwise names could land under the wrong titles.
            if (sLSIGN_SUBn == "" && sCSIGNn == "" && sLSIGN_SUB == "" && sCSIGN == "")
            {
                this.xrRSIGNNAMESUB.LocationF = this.xrCSIGNNAME.LocationF;
                this.xrRSIGNNAMESUB.SizeF = this.xrRSIGNNAME.SizeF;
            }

            //팀장(오른쪽)
            if (sRSIGNn != "")
            {
                this.xrRSIGNNAME.Visible = true;
                this.xrRSIGNNAME.Text = sRSIGNn;
            }

            // A right sub name is shown only when its title is also non-blank. Like the titles, it
            // moves into the right column when sRSIGN is empty.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "")
            {
                this.xrRSIGNNAMESUB.Visible = true;
                this.xrRSIGNNAMESUB.Text = sRSIGN_SUBn;

                if (sRSIGN == "")
                {
                    this.xrRSIGNNAMESUB.Visible = false;
                    this.xrRSIGNNAMESUB.Text = "";

                    this.xrRSIGNNAME.Visible = true;
                    this.xrRSIGNNAME.Text = sRSIGN_SUBn;
                }
            }

            // With no center or right sub entries at all, the left sub title and name take the
            // center slot.
            if (sCSIGN == "" && sRSIGN_SUB == "" && sCSIGNn == "" && sRSIGN_SUBn == "")
            {
                this.xrLSIGN_SUB.LocationF = this.xrCSIGN.LocationF;
                this.xrLSIGNNAMESUB.LocationF = this.xrCSIGNNAME.LocationF;
            }
        }
    }
}
