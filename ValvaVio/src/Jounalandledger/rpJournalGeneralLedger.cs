/*
 * Defines a DevExpress report whose fields are the bands, tables, cells and labels of a journal
 * and general ledger layout, with one set of three local-currency detail reports and one matching
 * foreign-currency set. The data constructor builds the layout, keeps the ReportData and the
 * display-currency value from its extra data, and hides one of the two detail-report sets
 * depending on that value. It then calls BindData, which attaches the row-number print handlers
 * before title, signature and detail setup. The parameterless constructor stops after building the
 * layout. The per-band row counters live on the report object and start at zero, so each new
 * report starts from fresh counts.
 */
namespace ValvaVio.Jounalandledger
{
    using System.ComponentModel;
    using System.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using static ValvaVio.ReportManager;

    public partial class rpJournalGeneralLedger : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Set only by the data constructor; null when the report is created through the
        /// parameterless constructor.
        /// </summary>
        private ReportData rptData;
        /// <summary>
        /// The band and control fields that follow are used right after InitializeComponent without
        /// being assigned anywhere else in this class, so that call must have filled them. Any code
        /// that touches them has to run after it, or it meets null references.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private dsJounalledger dsJounalledger1;
        private XRLabel xrLeftTitle;
        private XRLabel xrTitle;
        private XRLabel xrRightTitle;
        private XRLabel xrDate;
        private XRLabel xrRightSignTop;
        private XRLabel xrCenterSignTop;
        private XRLabel xrLSignTop;
        private CalculatedField GroupName;
        private XRLabel xrVND;
        private XRLabel xrRightSignature;
        private XRLabel xrCenSignature;
        private XRLabel xrLeftSignature;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter2;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrRightTitle2;
        private XRLabel xrRightSignTop2;
        private XRLabel xrCenterSignTop2;
        private XRLabel xrLSignTop2;
        private XRLabel xrLeftTitleTop;
        private PageFooterBand PageFooter;
        /// <summary>
        /// Unlike the other layout fields, this group header is public, so code outside the class
        /// can reach it directly. For example, such code can change its visibility or grouping
        /// after the report has been constructed.
        /// </summary>
        public GroupHeaderBand GroupHeader1;
        private XRLabel lblYearTitle;
        private XRLabel lblMonthTitle;
        private XRLabel lblDayTitle;
        /// <summary>
        /// DetailReport1, DetailReport2 and DetailReport3 make up the local-currency set. The data
        /// constructor hides all three when DCWayCode equals VND_FC and leaves them at their
        /// designed visibility for every other value.
        /// </summary>
        private DetailReportBand DetailReport1;
        private DetailBand Detail1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// A row-number cell. registEvent attaches xrSTT1_BeforePrint to it, so whatever it prints
        /// is decided by that handler at print time, not by a data binding set in this class.
        /// </summary>
        private XRTableCell xrSTT1;
        private XRTableCell xrCHIT_YMD;
        private XRTableCell xrCHIT_NO;
        /// <summary>
        /// The data constructor hides this band only together with DetailReport1 and DetailReport3,
        /// so the three local bands are either all hidden or all left as designed.
        /// </summary>
        private DetailReportBand DetailReport2;
        private DetailBand Detail2;
        private XRTableCell xrCHIT_YMD1;
        private XRTableCell xrDESCRIPTION;
        private XRTableCell xrAMOUNT;
        private XRTableCell xrDEBIT;
        private XRTableCell xrCREDIT;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        /// <summary>
        /// A second row-number cell. It gets its own handler, xrSTT2_BeforePrint, separate from the
        /// handler on the first-band cell.
        /// </summary>
        private XRTableCell xrSTT2;
        private XRTableCell xrDEB_111;
        private XRTableCell xrCRE_111;
        private XRTableCell xrDEB_131;
        private XRTableCell xrCRE_131;
        private XRTableCell xrDEB_152;
        private XRTableCell xrCRE_152;
        private XRTableCell xrDEB_211;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        /// <summary>
        /// The third local row-number cell, hooked to xrSTT3_BeforePrint by registEvent.
        /// </summary>
        private XRTableCell xrSTT3;
        private XRTableCell xrDEB_331;
        private XRTableCell xrCRE_331;
        private XRTableCell xrDEB_411;
        private XRTableCell xrCRE_411;
        private XRTableCell xrDEB_911;
        private XRTableCell xrCRE_911;
        private XRTableCell xrCRE_211;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrDEBIT_331_Header;
        private XRTableCell xrCREDIT_331_Header;
        private XRTableCell xrDEBIT_411_Header;
        private XRTableCell xrCREDIT_411_Header;
        private XRTableCell xrDEBIT_911_Header;
        private XRTableCell xrCREDIT_911_Header;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrDEBIT_111_Header;
        private XRTableCell xrCREDIT_111_Header;
        private XRTableCell xrDEBIT_131_Header;
        private XRTableCell xrCREDIT_131_Header;
        private XRTableCell xrDEBIT_152_Header;
        private XRTableCell xrCREDIT_152_Header;
        private XRTableCell xrDEBIT_211_Header;
        private XRTableCell xrCREDIT_211_Header;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrCHIT_Header;
        private XRTableRow xrTableRow8;
        private XRTableCell xrNO_Header;
        private XRTableCell xrDATE_Header;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        /// <summary>
        /// The last of the local-currency trio. Its visibility changes in the same assignment as
        /// DetailReport1 and DetailReport2.
        /// </summary>
        private DetailReportBand DetailReport3;
        private DetailBand Detail3;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrTable7;
        private XRTableRow xrTableRow13;
        private XRTableCell xrSTT_Header3;
        private XRTable xrTable8;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell1;
        private XRTable xrTable10;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell41;
        private XRTable xrTable9;
        private XRTableRow xrTableRow15;
        private XRTableCell xrSTT_Header2;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTK331_Header;
        private XRTableCell xrTK411_Header;
        private XRTableCell xrTK911_Header;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTK111_Header;
        private XRTableCell xrTK131_Header;
        private XRTableCell xrTK152_Header;
        private XRTableCell xrTK211_Header;
        private XRTable xrTable12;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell44;
        private XRTable xrTable11;
        private XRTableRow xrTableRow17;
        private XRTableCell xrSTT_Header1;
        private XRTableCell xrCHIT_YMD_Header;
        private XRTableCell xrTableCell48;
        private XRTable xrTable14;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell18;
        private XRTable xrTable13;
        private XRTableRow xrTableRow19;
        private XRTableCell xrDESCRIPTION_Header;
        private XRTableCell xrTableCell21;
        private XRTableCell xrAMOUNT_Header;
        private XRTable xrTable15;
        private XRTableRow xrTableRow21;
        private XRTableCell xrACC_Header;
        private XRTableRow xrTableRow22;
        private XRTableCell xrDEBIT_Header;
        private XRTableCell xrCREDIT_Header;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        /// <summary>
        /// A foreign-currency detail report. It is hidden in the same chained assignment as
        /// DetailReport1FC and DetailReport3FC whenever DCWayCode is anything other than VND_FC.
        /// </summary>
        private DetailReportBand DetailReport2FC;
        private DetailBand Detail2FC;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable16;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTK131_HeaderFC;
        private XRTableCell xrTK152_HeaderFC;
        private XRTableCell xrTK211_HeaderFC;
        private XRTableRow xrTableRow25;
        private XRTableCell xrDEBIT_111_HeaderFC;
        private XRTableCell xrCREDIT_111_HeaderFC;
        private XRTableCell xrDEBIT_131_HeaderFC;
        private XRTableCell xrCREDIT_131_HeaderFC;
        private XRTableCell xrDEBIT_152_HeaderFC;
        private XRTableCell xrCREDIT_152_HeaderFC;
        private XRTableCell xrDEBIT_211_HeaderFC;
        private XRTableCell xrCREDIT_211_HeaderFC;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTable xrTable18;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell29;
        private XRTable xrTable17;
        private XRTableRow xrTableRow27;
        private XRTableCell xrSTT_Header2FC;
        private XRTable xrTable2FC;
        private XRTableRow xrTableRow2FC;
        /// <summary>
        /// The foreign-currency row-number cell paired by name with xrSTT2. It has its own handler,
        /// so its numbering is not shared with the local cell.
        /// </summary>
        private XRTableCell xrSTT2_FC;
        private XRTableCell xrFC_DEB_111_FC;
        private XRTableCell xrFC_CRE_111_FC;
        private XRTableCell xrFC_DEB_131_FC;
        private XRTableCell xrFC_CRE_131_FC;
        private XRTableCell xrFC_DEB_152_FC;
        private XRTableCell xrFC_CRE_152_FC;
        private XRTableCell xrDEB_211_FC;
        private XRTableCell xrFC_CRE_211_FC;
        private XRTableRow xrTableRow30;
        private XRTableCell xrAMOUNT_VND_Header_DEB111;
        private XRTableCell xrAMOUNT_NT_Header_DEB111;
        private XRTableCell xrAMOUNT_VND_Header_CRE111;
        private XRTableCell xrAMOUNT_NT_Header_CRE111;
        private XRTableCell xrAMOUNT_VND_Header_DEB131;
        private XRTableCell xrAMOUNT_NT_Header_DEB131;
        private XRTableCell xrAMOUNT_VND_Header_CRE131;
        private XRTableCell xrAMOUNT_NT_Header_CRE131;
        private XRTableCell xrAMOUNT_VND_Header_DEB152;
        private XRTableCell xrAMOUNT_NT_Header_DEB152;
        private XRTableCell xrAMOUNT_NT_Header_CRE152;
        private XRTableCell xrAMOUNT_NT_Header_DEB211;
        private XRTableCell xrAMOUNT_NT_Header_CRE211;
        private XRTableCell xrAMOUNT_VND_Header_CRE152;
        private XRTableCell xrAMOUNT_VND_Header_DEB211;
        private XRTableCell xrAMOUNT_VND_Header_CRE211;
        /// <summary>
        /// The first detail report of the foreign-currency set. With the parameterless constructor
        /// no visibility is changed, so this band and DetailReport1 both keep their designed
        /// settings.
        /// </summary>
        private DetailReportBand DetailReport1FC;
        private DetailBand Detail1FC;
        private XRTable xrTable1FC;
        private XRTableRow xrTableRow1FC;
        /// <summary>
        /// Row-number cell hooked to xrSTT1_FC_BeforePrint, a separate handler from the one on
        /// xrSTT1.
        /// </summary>
        private XRTableCell xrSTT1_FC;
        private XRTableCell xrCHIT_YMD_FC;
        private XRTableCell xrCHIT_NO_FC;
        private XRTableCell xrCHIT_YMD1_FC;
        private XRTableCell xrDESCRIPTION_FC;
        private XRTableCell xrAMOUNT_FC;
        private XRTableCell xrDEBIT_FC;
        private XRTableCell xrCREDIT_FC;
        private GroupHeaderBand GroupHeader6;
        private XRTable xrTable20;
        private XRTableRow xrTableRow31;
        private XRTableCell xrCHIT_HeaderFC;
        private XRTable xrTable23;
        private XRTableRow xrTableRow36;
        private XRTableCell xrDESCRIPTION_HeaderFC;
        private XRTable xrTable22;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTable xrTable21;
        private XRTableRow xrTableRow34;
        private XRTableCell xrSTT_Header1FC;
        private XRTableCell xrCHIT_YMD_HeaderFC;
        private XRTable xrTable24;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell47;
        private XRTable xrTable27;
        private XRTableRow xrTableRow32;
        private XRTableCell xrNO_HeaderFC;
        private XRTableCell xrDATE_HeaderFC;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTable xrTable30;
        private XRTableRow xrTableRow42;
        private XRTableCell xrAMOUNT_HeaderFC;
        private XRTable xrTable29;
        private XRTableRow xrTableRow43;
        private XRTableCell xrAMOUNT_VND_Header;
        private XRTableCell xrAMOUNT_NT_Header;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private XRTableCell xrFC_AMOUNT_FC;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTK111_HeaderFC;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        /// <summary>
        /// The third foreign-currency detail report. It shares its visibility rule with the other
        /// two FC bands and is the opposite of the local trio.
        /// </summary>
        private DetailReportBand DetailReport3FC;
        private DetailBand Detail3FC;
        private GroupHeaderBand GroupHeader7;
        private XRTableCell xrDEB_111_FC;
        private XRTableCell xrCRE_111_FC;
        private XRTableCell xrDEB_131_FC;
        private XRTableCell xrCRE_131_FC;
        private XRTableCell xrDEB_152_FC;
        private XRTableCell xrCRE_152_FC;
        private XRTableCell xrFC_DEB_211_FC;
        private XRTableCell xrCRE_211_FC;
        private XRTable xrTable31;
        private XRTableRow xrTableRow45;
        private XRTableCell xrSTT3_HeaderFC;
        private XRTable xrTable33;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell49;
        private XRTable xrTable32;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTK331_HeaderFC;
        private XRTableCell xrTK411_HeaderFC;
        private XRTableCell xrTK911_HeaderFC;
        private XRTableRow xrTableRow47;
        private XRTableCell xrAMOUNT_NT_Header_DEB331;
        private XRTableCell xrAMOUNT_NT_Header_CRE331;
        private XRTableCell xrAMOUNT_NT_Header_DEB411;
        private XRTableCell xrAMOUNT_NT_Header_CRE411;
        private XRTableCell xrAMOUNT_NT_Header_DEB911;
        private XRTableCell xrAMOUNT_NT_Header_CRE911;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTable xrTable3FC;
        private XRTableRow xrTableRow3FC;
        /// <summary>
        /// The last of the six row-number cells wired in registEvent. It is hooked to
        /// xrSTT3_FC_BeforePrint.
        /// </summary>
        private XRTableCell xrSTT3_FC;
        private XRTableCell xrFC_DEB_331_FC;
        private XRTableCell xrFC_CRE_331_FC;
        private XRTableCell xrFC_DEB_411_FC;
        private XRTableCell xrFC_CRE_411_FC;
        private XRTableCell xrFC_DEB_911_FC;
        private XRTableCell xrFC_CRE_911_FC;
        private XRTableCell xrAMOUNT_VND_Header_DEB331;
        private XRTableCell xrAMOUNT_VND_Header_CRE331;
        private XRTableRow xrTableRow51;
        private XRTableCell xrDEBIT_331_HeaderFC;
        private XRTableCell xrCREDIT_331_HeaderFC;
        private XRTableCell xrDEBIT_411_HeaderFC;
        private XRTableCell xrCREDIT_411_HeaderFC;
        private XRTableCell xrDEBIT_911_HeaderFC;
        private XRTableCell xrCREDIT_911_HeaderFC;
        private XRTableCell xrAMOUNT_VND_Header_DEB411;
        private XRTableCell xrAMOUNT_VND_Header_CRE411;
        private XRTableCell xrAMOUNT_VND_Header_DEB911;
        private XRTableCell xrAMOUNT_VND_Header_CRE911;
        private XRTableCell xrDEB_331_FC;
        private XRTableCell xrCRE_331_FC;
        private XRTableCell xrDEB_411_FC;
        private XRTableCell xrCRE_411_FC;
        private XRTableCell xrDEB_911_FC;
        private XRTableCell xrCRE_911_FC;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrACC_HeaderFC;
        private XRTableCell xrDEBIT_HeaderFC;
        private XRTableCell xrCREDIT_HeaderFC;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell59;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// Holds the display-currency choice from the data constructor. The parameterless
        /// constructor leaves it at its default value.
        /// </summary>
        private AccountManager.stDisplayCurrency dc = default(AccountManager.stDisplayCurrency);
        private DataSet dsdataset = null;
        /// <summary>
        /// One row counter per numbered band, with local and foreign-currency bands kept apart.
        /// Each starts at zero on a new instance, and nothing in this file resets it.
        /// </summary>
        private int counter1 = 0;
        private int counter1FC = 0;
        private int counter2 = 0;
        private int counter2FC = 0;
        private int counter3 = 0;
        private int counter3FC = 0;
        private IContainer components = null;

        /// <summary>
        /// Only the layout is built here. rptData stays null, dc keeps its default, and BindData is
        /// never called, so no titles, signatures, details or row-number handlers are set up.
        /// </summary>
        public rpJournalGeneralLedger()
        {
            // After this call the report has its full layout but no data context. Neither
            // detail-report set is hidden, so both the local and the foreign-currency bands keep
            // whatever visibility the layout gives them.
            InitializeComponent();
        }

        /// <summary>
        /// reportdata must be non-null, and its _oETCData must reach index 3. A missing argument or
        /// a shorter collection throws here rather than producing an empty report.
        /// </summary>
        public rpJournalGeneralLedger(ReportData reportdata)
        {
            // This must be the first statement. The visibility assignments below and registEvent
            // inside BindData dereference band and cell fields, and those fields are only usable
            // once this call has built them.
            InitializeComponent();
            // The reference is kept on the instance so that the setup methods reached from
            // BindData can use it even though they take no ReportData argument. The cast on the
            // next statement also reads through this field.
            rptData = reportdata;
            // Element 3 of _oETCData must hold an AccountManager.stDisplayCurrency. Any other type
            // makes this cast throw, and the constructor then fails before any band visibility is
            // set.
            dc = (AccountManager.stDisplayCurrency)rptData._oETCData[3];
            // Only the BothCurrency mode shows the foreign-currency bands; every other display
            // mode, including any added later, falls through to the local-currency bands. Exactly
            // one of the two band sets stays visible, so a mode must never need both or neither.
            if (dc.DCWayCode != AccountManager.DisplayCurrencyWay.VND_FC)
            {
                // The chained assignment hides all three foreign-currency detail reports at once;
                // the local ones keep their designed visibility.
                DetailReport1FC.Visible = DetailReport2FC.Visible = DetailReport3FC.Visible = false;
            }
            else
            {
                // Only the three local-currency detail reports are hidden here, mirroring the
                // branch above.
                DetailReport1.Visible = DetailReport2.Visible = DetailReport3.Visible = false;
            }
            // Visibility is settled before binding, so BindData always runs on a report where only
            // one band set is visible.
            BindData();
            // This turns off the DevExpress prompt that would otherwise appear when the margins
            // fall outside the printer's printable area, so printing proceeds without asking.
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// This method is reached only from the data constructor, and only after rptData, dc and
        /// the band visibility are all settled. A report built with the parameterless constructor
        /// therefore never gets its handlers, titles, signatures or details.
        /// </summary>
        private void BindData()
        {
            // Each call attaches another BeforePrint handler to the row-number cells. If BindData
            // ran twice on the same instance, every handler would fire twice per row, so it must
            // run exactly once, and only from the data constructor.
            registEvent();
            // initTitle and initSignature take no arguments, so their inputs can only come from
            // instance or static state. Because rptData and dc are assigned before BindData runs,
            // both methods can rely on those fields being set.
            initTitle();
            initSignature();
            // Runs last, after the titles and signatures are set, and receives this report
            // instance.
            InitDetails(this);
        }

        /// <summary>
        /// Each of the six row-number cells gets its own handler, one per band and currency
        /// variant. The numbering of one band therefore never depends on rows printed in another
        /// band.
        /// </summary>
        private void registEvent()
        {
            // The += operator appends a handler rather than replacing one. With the single
            // registEvent call made per data-constructed instance, each of these six cells runs
            // its handler once each time the cell is printed. A second call would make each
            // handler run twice for every printed row.
            xrSTT1.BeforePrint += xrSTT1_BeforePrint;
            xrSTT1_FC.BeforePrint += xrSTT1_FC_BeforePrint;
            xrSTT2.BeforePrint += xrSTT2_BeforePrint;
            xrSTT2_FC.BeforePrint += xrSTT2_FC_BeforePrint;
            xrSTT3.BeforePrint += xrSTT3_BeforePrint;
            xrSTT3_FC.BeforePrint += xrSTT3_FC_BeforePrint;
        }
    }
}
