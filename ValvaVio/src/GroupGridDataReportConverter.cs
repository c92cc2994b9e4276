/*
 * Builds a printable A4 report from a DevExpress grid by stacking three links into one composite
 * link: a header drawn from report data fields, the grid itself, and a footer with signature
 * blocks, with a page number in each page footer. SetGridData must run first: it builds the fonts,
 * stores the report data, sets paper, orientation and margins, and hooks up the drawing handlers.
 * GetGridData then places header, grid and footer in that order and returns the composite link.
 * The handlers run later, when the printing system builds the document, and read the stored report
 * data and fonts.
 */
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;

using AccountManager;
using DevExpress.XtraReports.UI;

namespace ValvaVio
{
    class GroupGridDataReportConverter
    {
        /// <summary>
        /// Set only by SetGridData and read by every drawing handler, so the handlers need
        /// SetGridData to have run before the document is built.
        /// </summary>
        private ReportManager.ReportData strReportData;

        /// <summary>
        /// Header and footer links have no component; their content comes entirely from the
        /// CreateDetailArea handlers hooked up in SetGridData.
        /// </summary>
        Link headerLink = new Link();
        Link footerLink = new Link();
        Link pagenoLink = new Link();
        /// <summary>
        /// Composite link that chains the header, grid and footer links into one document with
        /// shared page settings.
        /// </summary>
        CompositeLink integrationLink = new CompositeLink();
        /// <summary>
        /// The composite link is bound to this printing system, and the header and footer handlers
        /// draw through its Graph.
        /// </summary>
        PrintingSystem printSystem = new PrintingSystem();
        PrintableComponentLink gridLink = new PrintableComponentLink();

        /// <summary>
        /// The fonts stay null until setfontInfo runs, and the handlers use them directly.
        /// </summary>
        string fontName = string.Empty;
        Font fontTitle = null;
        Font font = null;
        Font fontBold = null;
        Font fontSmall = null;

        public GroupGridDataReportConverter()
        {
            // GetGridData clears the list again before filling it, so the links are always added
            // in a known order.
            integrationLink.Links.Clear();
        }

        /// <summary>
        /// Prepares the report; bLandscape defaults to true, and the header and footer use it to
        /// pick their horizontal positions.
        /// </summary>
        public void SetGridData(GridControl searchGrid, ReportManager.ReportData strRptData, bool bLandscape = true)
        {
            // Fonts are built first so they exist before any handler can draw with them.
            setfontInfo();

            this.strReportData = strRptData;

            gridLink.Component = searchGrid;
            integrationLink.PaperKind = PaperKind.A4;
            integrationLink.PrintingSystem = printSystem;
            integrationLink.Landscape = bLandscape;
            // A zero bottom margin leaves the page footer's page number close to the paper edge.
            integrationLink.Margins.Bottom = 0;
            integrationLink.Margins.Top = 20;
            // ListForm3 moves content to the right (left 60, right 20); every other form uses 40
            // on both sides, so the total horizontal margin is 80 in both cases.
            if (strRptData.menuInfo == ReportCode.ListForm3)
            {
                this.integrationLink.Margins.Left = 60;
                this.integrationLink.Margins.Right = 20;
            }
            else
            {
                this.integrationLink.Margins.Left = 40;
                this.integrationLink.Margins.Right = 40;
            }

            // Draws the page number; with page numbers off, this handler adds nothing.
            integrationLink.CreateDetailFooterArea += new CreateAreaEventHandler(integrationLink_CreateDetailFooterArea);

            headerLink.CreateDetailArea += new CreateAreaEventHandler(headerLink_CreateDetailArea);
            footerLink.CreateDetailArea += new CreateAreaEventHandler(footerLink_CreateDetailArea);
        }

        // Footer 페이지 번호 처리....
        void integrationLink_CreateDetailFooterArea(object sender, CreateAreaEventArgs e)
        {
#region page no y index 까지 padding 한 값
            
            // Page numbers are optional for each report; when the flag is false, the footer stays
            // empty.
            if (!strReportData._isDisplayPageNo)
                return;

            Color color = Color.Black;

            BrickGraphics graph = e.Graph;
            graph.BackColor = Color.Transparent;
            graph.Font = font;
            graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
            graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);

            // Formatting "{0}" and "{1}" into "{0}/{1}" gives back the literal "{0}/{1}", which
            // DrawPageInfo fills with the current page and the total, for example "3/12".
            string str = string.Format("{0}/{1}", "{0}", "{1}");
            // This modifier sends the following brick to the inner page footer, so it repeats on
            // every page rather than once after the detail.
            graph.Modifier = BrickModifier.InnerPageFooter;
            // A band the full page width and 20 high, with centered text, so the number sits in
            // the middle of the page.
            RectangleF rectf = new RectangleF(
                new PointF(0, 0),
                new SizeF(graph.ClientPageSize.Width, 20));

            graph.DrawPageInfo(PageInfo.NumberOfTotal, str, color, rectf, BorderSide.None);

#endregion page no y index 까지 padding 한 값
        }

        // Report Integration
        public CompositeLink GetGridData()
        {
            // Clearing first means repeated calls do not add duplicate links; the add order sets
            // the document order of header, grid and footer.
            integrationLink.Links.Clear();
            integrationLink.Links.Add(headerLink);
            integrationLink.Links.Add(gridLink);
            integrationLink.Links.Add(footerLink);

            return integrationLink;
        }


#region header 내용 영역
        /// <summary>
        /// Draws the header as stacked rows at fixed y offsets: left header and right header at 0,
        /// print date at 40, title at 65, date info at 85, custom info at 110 or 120, and currency
        /// info at 110, 120 or 180 depending on the form.
        /// </summary>
        void headerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            var _border = BorderSide.None;
            var _color = Color.Transparent;
            DevExpress.XtraPrinting.BrickStringFormat _bs = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near, StringAlignment.Center);

            // Drawing goes through printSystem.Graph, while e.Graph is used only for the printable
            // page width.
            BrickGraphics graph = this.printSystem.Graph;
            graph.BackColor = _color;
            graph.Font = font;

            int padding = 0;

            int sRXint = 0;            int sRYint = 0;

            // Only sRXint affects the header: it anchors the right-hand header block at 420 in
            // portrait and 760 in landscape.
            if (this.integrationLink.Landscape == false)
            {
                sRXint = 420;
                sRYint = 200;
            }
            else
            {
                sRXint = 760;
                sRYint = 400;
            }

            // A null or empty left header skips the block; the null-coalescing turns null into an
            // empty string before the comparison.
            if ((strReportData._sLHeader ?? "") != "")
            {
                graph.Font = fontSmall;
                graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Near);
                graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                // The box is two thirds of the page width minus 80; with a width of 900, that is
                // 600 − 80 = 520.
                graph.DrawString(strReportData._sLHeader, Color.Black, new RectangleF(5f, padding, e.Graph.ClientPageSize.Width * 2 / 3 - 80f, 50f), _border);

            }

            if ((strReportData._sRHeader ?? "") != "")
            {
                graph.Font = fontSmall;
                graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                // The box starts at sRXint − 100 and is W − sRXint + 95 wide, so its right edge
                // always lands at W − 5; in landscape it starts at 660.
                graph.DrawString(strReportData._sRHeader, Color.Black, new RectangleF(sRXint - 100, padding, e.Graph.ClientPageSize.Width - sRXint + 95f, 50f), _border);
            }


            if ((strReportData._sPrintDate ?? "") != "")
            {
                graph.Font = fontSmall;
                graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Far);
                graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                // The print date is right-aligned in a box that runs from 5 to W − 15 on the row
                // at 40.
                graph.DrawString(strReportData._sPrintDate, Color.Black, new RectangleF(5f, padding + 40, e.Graph.ClientPageSize.Width - 20f, 30f), _border);
            }


            graph.Font = fontTitle;
            graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
            graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
            // The title uses the 16pt bold font, centered; it is drawn even when _sTitle is empty.
            graph.DrawString(strReportData._sTitle, Color.Black, new RectangleF(5f, padding + 65, e.Graph.ClientPageSize.Width - 20f, 30f), _border);

            // 다른 font를 사용하여 display
            graph.Font = font;
            // ListForm64 and ListForm65 use a font 0.7pt larger and a 40-high box for the date
            // info; other forms use the base font and a 30-high box.
            switch (strReportData.menuInfo)
            {
                case ReportCode.ListForm64:
                case ReportCode.ListForm65:
                    // graph.Font was just reset to the 10pt base font, so this gives 10.7pt in the
                    // same family.
                    graph.Font = new Font(graph.Font.FontFamily, graph.Font.Size + 0.7f);
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                    graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                    graph.DrawString(strReportData._sDateInfo, Color.Black, new RectangleF(5f, padding + 85, e.Graph.ClientPageSize.Width - 20f, 40f), _border);
                    break;
                default:
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                    graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                    graph.DrawString(strReportData._sDateInfo, Color.Black, new RectangleF(5f, padding + 85, e.Graph.ClientPageSize.Width - 20f, 30f), _border);
                    break;

            }


            #region custom display
            // Only an empty string skips the custom block; the box height depends on the form.
            if (strReportData._sCustomInfo != "")
            {
                switch (strReportData.menuInfo)
                {
                    case ReportCode.ListForm8:
                        graph.Font = font;
                        graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Near);
                        graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                        // ListForm8 gets a 130-high box, leaving room for several lines of custom
                        // text.
                        graph.DrawString(strReportData._sCustomInfo, Color.Black, new RectangleF(5f, padding + 110, e.Graph.ClientPageSize.Width - 20f, 130f), _border);
                        break;

                    case ReportCode.ListForm64:
                    case ReportCode.ListForm65:
                        graph.Font = new Font(font.FontFamily, font.Size + 0.7f);
                        graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Near);
                        graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                        // Starts at 120 and is 60 high, ending at 180, where the currency row for
                        // these two forms begins.
                        graph.DrawString(strReportData._sCustomInfo, Color.Black, new RectangleF(5f, padding + 120, e.Graph.ClientPageSize.Width - 20f, 60f), _border);
                        break;

                    default:
                        graph.Font = font;
                        graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Near);
                        graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                        graph.DrawString(strReportData._sCustomInfo, Color.Black, new RectangleF(5f, padding + 110, e.Graph.ClientPageSize.Width - 20f, 40f), _border);
                        break;
                }
            }
            #endregion

            graph.Font = font;
            // Currency info is always right-aligned; its row is 110 for ListForm13–17 and 19 (the
            // same row as the custom info), 180 for ListForm64/65, and 120 for all others.
            switch (strReportData.menuInfo)
            {
                case ReportCode.ListForm13:
                case ReportCode.ListForm14:
                case ReportCode.ListForm15:
                case ReportCode.ListForm16:
                case ReportCode.ListForm17:
                case ReportCode.ListForm19:
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Far);
                    graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                    graph.DrawString(strReportData._sCurrencyInfo, Color.Black, new RectangleF(5f, padding + 110, e.Graph.ClientPageSize.Width - 20f, 30f), _border);
                    break;

                case ReportCode.ListForm64:
                case ReportCode.ListForm65:
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Far);
                    graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                    graph.DrawString(strReportData._sCurrencyInfo, Color.Black, new RectangleF(5f, padding + 180, e.Graph.ClientPageSize.Width - 20f, 30f), _border);
                    break;
                default:
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Far);
                    graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                    graph.DrawString(strReportData._sCurrencyInfo, Color.Black, new RectangleF(5f, padding + 120, e.Graph.ClientPageSize.Width - 20f, 30f), _border);
                    break;
            }
        }
#endregion header 내용 영역

#region footer 내용 영역
        /// <summary>
        /// Draws the footer below the grid: a row at 0 with the left-aligned etc. info and the
        /// right-aligned registration date, then up to three signature blocks starting at 30.
        /// </summary>
        void footerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            var _border = BorderSide.None;
            var _color = Color.Transparent;
            DevExpress.XtraPrinting.BrickStringFormat _bs = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near, StringAlignment.Center);

            BrickGraphics graph = this.printSystem.Graph;
            graph.BackColor = _color;
            graph.Font = font;

            int padding = 0;

            int sRXint = 0;
            int sRYint = 0;

            // sRXint anchors the right signature (530 portrait, 850 landscape); sRYint, 200 in
            // both cases, is the width of the left and right signature boxes.
            if (this.integrationLink.Landscape == false)
            {
                sRXint = 530;
                sRYint = 200;
            }
            else
            {
                sRXint = 850;
                sRYint = 200;
            }

            graph.Font = font;

            if (strReportData._sETCInfo != "")
            {
                graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Near);
                graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                graph.DrawString(strReportData._sETCInfo, Color.Black, new RectangleF(5f, padding, e.Graph.ClientPageSize.Width - 20f, 50f), _border);
            }

            if (strReportData._sRegistDate != "")
            {
                graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Far);
                graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                // The box is W − 100 wide, so right alignment puts the date's end at W − 95,
                // sharing the row with the etc. info.
                graph.DrawString(strReportData._sRegistDate, Color.Black, new RectangleF(5f, padding, e.Graph.ClientPageSize.Width - 100f, 50f), _border);
            }


            // Left
            if (strReportData._sLSignature != "")
            {
                graph.Font = font;
                graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);

                // When this global flag is on, each block shows its root text at 30 and the name
                // in bold at 100, a gap of 50 below the 20-high first line; otherwise a single
                // combined string is drawn at 30.
                if (Common.VarisDisplaySignatureAllReport)
                {
                    // The left block is the box from 5 to 205, with centered text.
                    graph.DrawString(strReportData._sLSignatureRoot, Color.Black, new RectangleF(5f, padding + 30, sRYint, 20f), _border);
                    graph.Font = fontBold;
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                    graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                    graph.DrawString(strReportData._sLSignatureName, Color.Black, new RectangleF(5f, padding + 100, sRYint, 20f), _border);
                }
                else
                {
                    graph.DrawString(strReportData._sLSignature, Color.Black, new RectangleF(5f, padding + 30, sRYint, 20f), _border);
                }
            }

            // Center
            if (strReportData._sCSignature != "")
            {
                graph.Font = font;
                graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);

                if (Common.VarisDisplaySignatureAllReport)
                {
                    // The center block spans the full width, so centered text lands in the middle
                    // of the page.
                    graph.DrawString(strReportData._sCSignatureRoot, Color.Black, new RectangleF(5f, padding + 30, e.Graph.ClientPageSize.Width - 20f, 20f), _border);
                    graph.Font = fontBold;
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                    graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                    graph.DrawString(strReportData._sCSignatureName, Color.Black, new RectangleF(5f, padding + 100, e.Graph.ClientPageSize.Width - 20f, 20f), _border);
                }
                else
                {
                    graph.DrawString(strReportData._sCSignature, Color.Black, new RectangleF(5f, padding + 30, e.Graph.ClientPageSize.Width - 20f, 20f), _border);
                }
            }

            // Right
            if (strReportData._sRSignature != "")
            {
                graph.Font = font;
                graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);

                if (Common.VarisDisplaySignatureAllReport)
                {
                    // The right box starts at sRXint − 50 and is 180 wide: 800–980 in landscape,
                    // 480–660 in portrait.
                    graph.DrawString(strReportData._sRSignatureRoot, Color.Black, new RectangleF(sRXint - 50, padding + 30, sRYint - 20, 20f), _border);
                    graph.Font = fontBold;
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                    graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                    graph.DrawString(strReportData._sRSignatureName, Color.Black, new RectangleF(sRXint - 50, padding + 100, sRYint - 20, 20f), _border);
                }
                else
                {
                    graph.DrawString(strReportData._sRSignature, Color.Black, new RectangleF(sRXint - 50, padding + 30, sRYint - 20, 20f), _border);
                }
            }
        }
        #endregion footer 영역

        #region font info
        /// <summary>
        /// Takes the family name from Common and builds four fonts: a 16pt bold title, 10pt
        /// regular, 10pt bold and 9pt small; each call replaces the previous fonts.
        /// </summary>
        public void setfontInfo()
        {
            fontName = Common.GetFontFamily_Rpt();

            fontTitle = new Font(fontName, 16f, System.Drawing.FontStyle.Bold);
            font = new Font(fontName, 10f);
            fontBold = new Font(fontName, 10f, System.Drawing.FontStyle.Bold);
            fontSmall = new Font(fontName, 9f);

        }                                           
        #endregion font info
    }

}
