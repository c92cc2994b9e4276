/*
 * Fills a two-copy printable voucher: the designer layout puts one copy at the top of a single
 * tall group header (grouped by GROUPCHITNO) and a second copy, whose controls carry the _Kor or
 * _ND suffix, below it, both bound to VoucherInfo columns. Callers do not set header and signature
 * labels directly; they invoke the public delegate fields HeaderVisibleEventFunc and
 * SIGNVisibleEventFunc, which the constructor points at HeaderVisibleFunc and SIGNVisibleFunc.
 * Each of those methods writes the upper and lower copies in step, so both halves show the same
 * slots. Calling HeaderVisibleFunc before SIGNVisibleFunc matters for one company code, because
 * the later call can re-show labels the earlier one hid.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace ValvaVio.ChitReport {
    public partial class ChitReport_Twince_VietKor : DevExpress.XtraReports.UI.XtraReport {
        #region Instance
        /// <summary>
        /// InitializeComponent must run first: every following line subscribes to or sets
        /// properties on controls it creates, and those fields are null until it runs.
        /// </summary>
        public ChitReport_Twince_VietKor() {
            InitializeComponent();

            HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
            SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);

            // Only the upper title gets the upper-casing handler; xrTITLE_Kor has none attached
            // here, so its text keeps the case it is given.
            xrTITLE.TextChanged += new EventHandler(xrTITLE_TextChanged);
            // Read once, at construction, from the ReportManager singleton; only the upper copy's
            // number label is toggled, and the lower xrLabel6_Kor keeps its designer visibility.
            xrCHIT_NO.Visible = Utils.BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber;
        }

        /// <summary>
        /// Replaces the title with its upper-case form each time its text changes, for example
        /// "phieu thu" becomes "PHIEU THU".
        /// </summary>
        void xrTITLE_TextChanged(object sender, EventArgs e) {
            xrTITLE.Text = xrTITLE.Text.ToUpper();
        }

        private void xrTITLE_Kor_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Spec
        public enum ETCType {
            None,
            ALL
        }
        /// <summary>
        /// Selects which header blocks HeaderVisibleFunc shows. LEFTONLY also leaves the right
        /// header labels visible but does not write their text.
        /// </summary>
        public enum HeaderFooterType {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }
        public enum TITLEType {
            TITLEONLY,
            ALL
        }
        public enum TOPINFOType {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }

        /// <summary>
        /// Arguments are the mode, then the left and right header text for the upper copy, then the
        /// same two for the lower copy.
        /// </summary>
        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader,string sLHeader_Kor, string sRHeader_Kor);
        public HeaderVisible HeaderVisibleEventFunc;
        /// <summary>
        /// Twenty strings in four groups of five, each ordered left, left-sub, centre, right-sub,
        /// right: upper captions, upper names (suffix n), lower captions, lower names.
        /// </summary>
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn,string sLSIGN_Kor , string sLSIGN_SUB_Kor, string sCSIGN_Kor, string sRSIGN_SUB_Kor, string sRSIGN_Kor, string sLSIGNn_Kor, string sLSIGN_SUBn_Kor, string sCSIGNn_Kor, string sRSIGN_SUBn_Kor, string sRSIGNn_Kor);
        public SIGNVisible SIGNVisibleEventFunc;

        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader ,string sLHeader_Kor, string sRHeader_Kor) {
            string[] str = sLHeader.Split('\n');
            string[] str_kor = sLHeader_Kor.Split('\n');
            switch (eType) {
                case HeaderFooterType.None:
                    xrLHeader.Visible = false;
                    xrLTax.Visible = false;
                    xrAddress.Visible = false;
                    xrRHeader.Visible = false;
                    xrLHeader_Kor.Visible = false;
                    xrLTax_Kor.Visible = false;
                    xrAddress_Kor.Visible = false;
                    xrRHeader_Kor.Visible = false;
                    break;
                case HeaderFooterType.LEFTONLY:
                    xrLHeader.Visible = true;
                    xrLTax.Visible = true;
                    xrAddress.Visible = true;
                    xrRHeader.Visible = true;
                    xrLHeader.Text = str[0].Trim();
                    xrAddress.Text = str[1].Trim();
                    xrLTax.Text = str[2].Trim();
                    xrLHeader_Kor.Visible = true;
                    xrLTax_Kor.Visible = true;
                    xrAddress_Kor.Visible = true;
                    xrRHeader_Kor.Visible = true;
                    xrLHeader_Kor.Text = str_kor[0].Trim();
                    xrAddress_Kor.Text = str_kor[1].Trim();
                    xrLTax_Kor.Text = str_kor[2].Trim();
                    break;
                case HeaderFooterType.RIGHTONLY:
                    xrLHeader.Visible = false;
                    xrLTax.Visible = false;
                    xrAddress.Visible = false;
                    xrRHeader.Visible = true;
                    xrRHeader.Text = sRHeader;
                    xrLHeader_Kor.Visible = false;
                    xrLTax_Kor.Visible = false;
                    xrAddress_Kor.Visible = false;
                    xrRHeader_Kor.Visible = true;
                    xrRHeader_Kor.Text = sRHeader_Kor;
                    break;
                case HeaderFooterType.ALL:
                    xrLHeader.Visible = true;
                    xrLTax.Visible = true;
                    xrAddress.Visible = true;
                    xrRHeader.Visible = true;
                    xrLHeader.Text = str[0].Trim();
                    xrAddress.Text = str[1].Trim();
                    xrLTax.Text = str[2].Trim();
                    xrRHeader.Text = sRHeader;
                    xrLHeader_Kor.Visible = true;
                    xrLTax_Kor.Visible = true;
                    xrAddress_Kor.Visible = true;
                    xrRHeader_Kor.Visible = true;
                    xrLHeader_Kor.Text = str_kor[0].Trim();
                    xrAddress_Kor.Text = str_kor[1].Trim();
                    xrLTax_Kor.Text = str_kor[2].Trim();
                    xrRHeader_Kor.Text = sRHeader_Kor;
                    break;
            }
            // Runs after the switch, whatever the mode. It moves the left-sub and centre signature
            // columns to x 200 and 400, keeping their y, and hides the right-sub slot in both
            // copies. If SIGNVisibleFunc runs afterwards with a non-blank right-sub caption, it
            // makes those right-sub labels visible again.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1666")
            {
                xrLSIGN_SUB.LocationF = new PointF(200, xrLSIGN_SUB.LocationF.Y);
                xrLSIGNNAMESUB.LocationF = new PointF(200, xrLSIGNNAMESUB.LocationF.Y);
                xrCSIGN.LocationF = new PointF(400, xrCSIGN.LocationF.Y);
                xrCSIGNNAME.LocationF = new PointF(400, xrCSIGNNAME.LocationF.Y);
                xrRSIGN_SUB.Visible = false;
                xrRSIGNNAMESUB.Visible = false;
                xrRSIGN_SUB.Text = "";
                xrRSIGNNAMESUB.Text = "";

                xrLSIGN_SUB_Kor.LocationF = new PointF(200, xrLSIGN_SUB_Kor.LocationF.Y);
                xrLSIGNNAMESUB_Kor.LocationF = new PointF(200, xrLSIGNNAMESUB_Kor.LocationF.Y);
                xrCSIGN_Kor.LocationF = new PointF(400, xrCSIGN_Kor.LocationF.Y);
                xrCSIGNNAME_Kor.LocationF = new PointF(400, xrCSIGNNAME_Kor.LocationF.Y);
                xrRSIGN_SUB_Kor.Visible = false;
                xrRSIGNNAMESUB_Kor.Visible = false;
                xrRSIGN_SUB_Kor.Text = "";
                xrRSIGNNAMESUB_Kor.Text = "";
            }
        }

        /// <summary>
        /// The shown/hidden decision for each slot rests only on the upper-copy strings; the
        /// matching lower label is shown with its own text even when that text is empty. Only the
        /// right-sub caption is checked for null and whitespace. The other arguments are compared
        /// to "" exactly, so a caption of spaces still shows its slot.
        /// </summary>
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn,string sLSIGN_Kor, string sLSIGN_SUB_Kor, string sCSIGN_Kor, string sRSIGN_SUB_Kor, string sRSIGN_Kor, string sLSIGNn_Kor, string sLSIGN_SUBn_Kor, string sCSIGNn_Kor, string sRSIGN_SUBn_Kor, string sRSIGNn_Kor) {
            // Hides every slot first so that labels shown by an earlier call do not stay visible
            // when their new value is empty.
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

            xrLSIGN_Kor.Visible = false;
            xrCSIGN_Kor.Visible = false;
            xrRSIGN_Kor.Visible = false;
            xrLSIGN_SUB_Kor.Visible = false;
            xrRSIGN_SUB_Kor.Visible = false;
            xrLSIGNNAME_Kor.Visible = false;
            xrCSIGNNAME_Kor.Visible = false;
            xrRSIGNNAME_Kor.Visible = false;
            xrLSIGNNAMESUB_Kor.Visible = false;
            xrRSIGNNAMESUB_Kor.Visible = false;


            if (sLSIGN != "")
            {
                xrLSIGN.Visible = true;
                xrLSIGN.Text = sLSIGN;
                xrLSIGN_Kor.Visible = true;
                xrLSIGN_Kor.Text = sLSIGN_Kor;
            }

            if (sLSIGN_SUB != "")
            {
                xrLSIGN_SUB.Visible = true;
                xrLSIGN_SUB.Text = sLSIGN_SUB;
                xrLSIGN_SUB_Kor.Visible = true;
                xrLSIGN_SUB_Kor.Text = sLSIGN_SUB_Kor;
            }
            
            if (sCSIGN != "")
            {
                xrCSIGN.Visible = true;
                xrCSIGN.Text = sCSIGN;
                xrCSIGN_Kor.Visible = true;
                xrCSIGN_Kor.Text = sCSIGN_Kor;
            }

            // With no left-sub and no centre caption, the right-sub caption moves into the centre
            // position at the right caption's width. By the designer values it goes from x 440.29,
            // width 130 to x 305.955, width 205.35. No later call moves it back.
            if (sLSIGN_SUB == "" && sCSIGN == "") {
                xrRSIGN_SUB.LocationF = xrCSIGN.LocationF;
                xrRSIGN_SUB.SizeF = xrRSIGN.SizeF;

                xrRSIGN_SUB_Kor.LocationF = xrCSIGN_Kor.LocationF;
                xrRSIGN_SUB_Kor.SizeF = xrRSIGN_Kor.SizeF;
            }

            if (sRSIGN != "")
            {
                xrRSIGN.Visible = true;
                xrRSIGN.Text = sRSIGN;
                xrRSIGN_Kor.Visible = true;
                xrRSIGN_Kor.Text = sRSIGN_Kor;
            }
            
            // A right-sub caption counts only if it is non-null and non-blank after trimming.
            if (sRSIGN_SUB != null && sRSIGN_SUB.Trim() != "") {
                xrRSIGN_SUB.Visible = true;
                xrRSIGN_SUB.Text = sRSIGN_SUB;
                xrRSIGN_SUB_Kor.Visible = true;
                xrRSIGN_SUB_Kor.Text = sRSIGN_SUB_Kor;

                // With no right caption, the sub caption takes the right slot instead. For
                // example, sRSIGN "" and sRSIGN_SUB "Cashier" hide the sub label and show
                // "Cashier" in xrRSIGN.
                if (sRSIGN == "") {
                    xrRSIGN_SUB.Visible = false;
                    xrRSIGN_SUB.Text = "";
                    xrRSIGN_SUB_Kor.Visible = false;
                    xrRSIGN_SUB_Kor.Text = "";

                    xrRSIGN.Visible = true;
                    xrRSIGN.Text = sRSIGN_SUB;
                    xrRSIGN_Kor.Visible = true;
                    xrRSIGN_Kor.Text = sRSIGN_SUB_Kor;
                }
            }

            // Name labels are shown independently of their captions, so a name can appear under an
            // empty caption slot.
            if (sLSIGNn != "") {
                xrLSIGNNAME.Visible = true;
                xrLSIGNNAME.Text = sLSIGNn;
                xrLSIGNNAME_Kor.Visible = true;
                xrLSIGNNAME_Kor.Text = sLSIGNn_Kor;
            }

            if (sLSIGN_SUBn != "") {
                xrLSIGNNAMESUB.Visible = true;
                xrLSIGNNAMESUB.Text = sLSIGN_SUBn;
                xrLSIGNNAMESUB_Kor.Visible = true;
                xrLSIGNNAMESUB_Kor.Text = sLSIGN_SUBn_Kor;
            }

            if (sCSIGNn != "") {
                xrCSIGNNAME.Visible = true;
                xrCSIGNNAME.Text = sCSIGNn;
                xrCSIGNNAME_Kor.Visible = true;
                xrCSIGNNAME_Kor.Text = sCSIGNn_Kor;
            }

            // Like the caption move above, but it needs all four of the left-sub and centre
            // captions and names to be empty. It shifts the right-sub name to the centre name
            // position at the right name's width.
            if (sLSIGN_SUBn == "" && sCSIGNn == "" && sLSIGN_SUB == "" && sCSIGN == "") {
                xrRSIGNNAMESUB.LocationF = xrCSIGNNAME.LocationF;
                xrRSIGNNAMESUB.SizeF = xrRSIGNNAME.SizeF;

                xrRSIGNNAMESUB_Kor.LocationF = xrCSIGNNAME_Kor.LocationF;
                xrRSIGNNAMESUB_Kor.SizeF = xrRSIGNNAME_Kor.SizeF;
            }

            if (sRSIGNn != "") {
                xrRSIGNNAME.Visible = true;
                xrRSIGNNAME.Text = sRSIGNn;
                xrRSIGNNAME_Kor.Visible = true;
                xrRSIGNNAME_Kor.Text = sRSIGNn_Kor;
            }
            
            // A right-sub name is shown only together with a non-blank right-sub caption. If the
            // sub caption moved into the right slot above, the name moves into the right name.
            if (sRSIGN_SUBn != "" && sRSIGN_SUB != null && sRSIGN_SUB.Trim() != "") {
                xrRSIGNNAMESUB.Visible = true;
                xrRSIGNNAMESUB.Text = sRSIGN_SUBn;
                xrRSIGNNAMESUB_Kor.Visible = true;
                xrRSIGNNAMESUB_Kor.Text = sRSIGN_SUBn_Kor;

                if (sRSIGN == "") {
                    xrRSIGNNAMESUB.Visible = false;
                    xrRSIGNNAMESUB.Text = "";
                    xrRSIGNNAMESUB_Kor.Visible = false;
                    xrRSIGNNAMESUB_Kor.Text = "";

                    xrRSIGNNAME.Visible = true;
                    xrRSIGNNAME.Text = sRSIGN_SUBn;
                    xrRSIGNNAME_Kor.Visible = true;
                    xrRSIGNNAME_Kor.Text = sRSIGN_SUBn_Kor;
                }
            }
        }
        #endregion
    }
}
