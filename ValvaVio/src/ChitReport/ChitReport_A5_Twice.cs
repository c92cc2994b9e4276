/*
 * Fills and lays out a landscape A5 voucher report. All of its labels sit in one group header,
 * grouped by GROUPCHITNO. Text fields bind to the VoucherInfo member of the dataset, and a caller
 * drives the rest through three delegate fields. HeaderVisibleEventFunc sets the header text and
 * currency unit, SIGNVisibleEventFunc sets the signature row, and FooterVisibleEventFunc changes
 * nothing. Both working handlers move shared labels and never put them back, so the moves carry
 * over to later calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using System.Data;

namespace ValvaVio.ChitReport
{
  /// <summary>
  /// Voucher report for a landscape A5 sheet. A caller fills the header, currency unit and
  /// signature row through the three delegate fields, and each voucher starts a group by
  /// GROUPCHITNO.
  /// </summary>
  public class ChitReport_A5_Twice : DevExpress.XtraReports.UI.XtraReport
  {
    #region 델리게이트
    /// <summary>
    /// sLHeader carries the left header as newline-separated lines, and sRHeader is the right
    /// header text as one block.
    /// </summary>
    public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
    public delegate void FooterVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
    /// <summary>
    /// The first five strings are titles, and the last five, ending in n, are the names printed
    /// below them in the same slot order: left, left sub, centre, right sub, right.
    /// </summary>
    public delegate void SIGNVisible(string sLSIGN
                                    , string sLSIGN_SUB
                                    , string sCSIGN
                                    , string sRSIGN_SUB
                                    , string sRSIGN
                                    , string sLSIGNn
                                    , string sLSIGN_SUBn
                                    , string sCSIGNn
                                    , string sRSIGN_SUBn
                                    , string sRSIGNn);
    #endregion

    #region 이벤트
    public HeaderVisible HeaderVisibleEventFunc;
    public FooterVisible FooterVisibleEventFunc;
    public SIGNVisible SIGNVisibleEventFunc;
    #endregion.

    #region 열거체
    public enum TITLEType
    {
      TITLEONLY,
      ALL,
    }

    public enum ETCType
    {
      None,
      ALL
    }

    public enum TOPINFOType
    {
      None,
      LEFTONLY,
      RIGHTONLY,
      ALL,
    }

    /// <summary>
    /// Chooses which header labels HeaderVisibleFunc shows. FooterVisibleFunc takes it too but
    /// ignores it.
    /// </summary>
    public enum HeaderFooterType
    {
      None,
      LEFTONLY,
      RIGHTONLY,
      ALL,
    }
    #endregion

    #region 생성자
    /// <summary>
    /// The delegate fields are wired to this class's own handlers. A caller can add more handlers
    /// with +=, and they run after these ones.
    /// </summary>
    public ChitReport_A5_Twice()
    {
      InitializeComponent();
      // The fields start null, so each += here makes this class's handler the first entry in its
      // delegate.
      HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
      FooterVisibleEventFunc += new FooterVisible(FooterVisibleFunc);
      SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);
      xrTITLE.TextChanged += new EventHandler(xrTITLE_TextChanged);

      // This reads the setting once at construction. A later change does not affect a report that
      // already exists.
      xrCHIT_NO.Visible = Utils.BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber;
    }
    #endregion

    #region 이벤트 인수
    private void xrTITLE_TextChanged(object sender, EventArgs e)
    {
      // The bound title is always printed in upper case.
      xrTITLE.Text = xrTITLE.Text.ToUpper();
    }

    public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
    {
      // The unit is cleared first, although the layout default is "VND". It shows only when no
      // foreign amount is found for voucher types 1, 2 or 3.
      xrEInvoice_Unit.Text = "";

      // The cast gives null for a source that is not a DataSet, and then the unit check is skipped
      // and the unit stays blank.
      DataSet ds = this.DataSource as DataSet;
      if (ds != null)
      {
        // The voucher type is read from the singleton on each call, so the current setting decides
        // the unit, not the one at construction.
        if (Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "1" ||
            Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "2" ||
            Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "3")
        {
          // Table 1 holds the voucher lines. With no lines or no second table, the unit stays
          // blank.
          if (ds.Tables.Count > 1)
          {
            // Only the row count is checked here. The Select below also needs an FC_AMOUNT column
            // in table 1, or it throws.
            if (ds.Tables[1].Rows.Count > 0)
            {
              // FC_AMOUNT is compared as text in both decimal styles, so "0,00" and "0.00" both
              // count as zero. A line holding "0" or "0,000" is not matched by this filter and
              // counts as a foreign amount.
              if (ds.Tables[1].Select("FC_AMOUNT <> '0,00' AND FC_AMOUNT <> '0.00' ").Length == 0)
              {
                xrEInvoice_Unit.Text = "VND";
              }
            }
          }
        }
      }
      
      // sLHeader is expected to hold at least three lines: name, address and tax line. LEFTONLY
      // and ALL read sBuffer[0] to sBuffer[2], and fewer lines throw IndexOutOfRangeException.
      // sLHeader must not be null.
      string[] sBuffer = sLHeader.Split('\n');

      switch (eType)
      {
        // None only hides the labels and leaves their text as it was.
        case HeaderFooterType.None:
          {
            xrLHeader.Visible = false;
            xrRHeader.Visible = false;
            xrAdress.Visible = false;
            xrTax.Visible = false;
          }
          break;
        case HeaderFooterType.LEFTONLY:
          {
            xrLHeader.Visible = true;
            xrRHeader.Visible = true;
            // Split leaves a trailing '\r' when lines end in "\r\n", and Trim removes it. For
            // example, "Name\r\nStreet\r\nTax" gives "Name", "Street" and "Tax".
            xrLHeader.Text = sBuffer[0].Trim();
            xrAdress.Text = sBuffer[1].Trim();
            xrTax.Text = sBuffer[2].Trim();
          }
          break;
        case HeaderFooterType.RIGHTONLY:
          {
            xrLHeader.Visible = false;
            xrAdress.Visible = false;
            xrTax.Visible = false;
            xrRHeader.Visible = true;
            xrRHeader.Text = sRHeader;
          }
          break;
        case HeaderFooterType.ALL:
          {
            xrLHeader.Visible = true;
            xrRHeader.Visible = true;
            xrAdress.Visible = true;
            xrTax.Visible = true;
            xrLHeader.Text = sBuffer[0].Trim();
            xrAdress.Text = sBuffer[1].Trim();
            xrTax.Text = sBuffer[2].Trim();
            xrRHeader.Text = sRHeader;
          } break;
      }

      // This runs after the header switch and moves the signature labels for this one company
      // code. If SIGNVisibleFunc is called after this method, it can show the hidden right sub
      // labels again, so the call order matters.
      if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1666")
      {
        // Only X changes, and each label keeps its Y. xrLSIGN_SUB and its name move from 218.85 to
        // 250, and xrCSIGN and its name move from 355.43 to 400.
        xrLSIGN_SUB.LocationF = new PointF(250, xrLSIGN_SUB.LocationF.Y);
        xrLSign_SubName.LocationF = new PointF(250, xrLSign_SubName.LocationF.Y);
        xrCSIGN.LocationF = new PointF(400, xrCSIGN.LocationF.Y);
        xrCSignName.LocationF = new PointF(400, xrCSignName.LocationF.Y);
        xrRSIGN_SUB.Visible = false;
        xrRSign_SubName.Visible = false;
        xrRSIGN_SUB.Text = "";
        xrRSign_SubName.Text = "";
      }
    }

    /// <summary>
    /// The footer request is accepted but changes nothing on this layout.
    /// </summary>
    public void FooterVisibleFunc(HeaderFooterType eType, string sLFooter, string sRFooter)
    {
    }

    /// <summary>
    /// Works in three passes. It hides all ten title and name labels, shows each one whose input is
    /// given, and then moves labels into empty slots so the row stays filled.
    /// </summary>
    public void SIGNVisibleFunc(string sLSIGN
                                , string sLSIGN_SUB
                                , string sCSIGN
                                , string sRSIGN_SUB
                                , string sRSIGN
                                , string sLSIGNn
                                , string sLSIGN_SUBn
                                , string sCSIGNn
                                , string sRSIGN_SUBn
                                , string sRSIGNn)
    {
      // Every signature label is hidden first, and then only non-empty inputs show a label. A
      // label from an earlier call cannot stay on the page. The titles are compared with "", so a
      // null title other than sRSIGN_SUB still counts as present.
      xrLSIGN.Visible = false;
      xrCSIGN.Visible = false;
      xrRSIGN.Visible = false;
      xrLSIGN_SUB.Visible = false;
      xrRSIGN_SUB.Visible = false;
      xrLSignName.Visible = false;
      xrCSignName.Visible = false;
      xrRSignName.Visible = false;
      xrLSign_SubName.Visible = false;
      xrRSign_SubName.Visible = false;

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

      if (sRSIGN != "")
      {
        xrRSIGN.Visible = true;
        xrRSIGN.Text = sRSIGN;
      }

      // Unlike the other titles, this one is trimmed and null counts as empty, so "  " leaves the
      // right sub title hidden.
      if ((sRSIGN_SUB ?? "").Trim() != "")
      {
        xrRSIGN_SUB.Visible = true;
        xrRSIGN_SUB.Text = sRSIGN_SUB;

        // When only a sub title is given on the right, it moves into the main right slot. For
        // example, sRSIGN "" with sRSIGN_SUB "Chief" prints "Chief" under xrRSIGN, and the sub
        // slot stays hidden.
        if (sRSIGN == "")
        {
          xrRSIGN_SUB.Visible = false;
          xrRSIGN_SUB.Text = "";
          xrRSIGN.Visible = true;
          xrRSIGN.Text = sRSIGN_SUB;
        }
      }

      // With no left sub title and no centre title, the right sub title moves into the centre slot
      // and takes the width of the right slot, so the row has no gap in the middle.
      if (sLSIGN_SUB == "" && sCSIGN == "")
      {
        //우측 첫째줄 대리 
        xrRSIGN_SUB.LocationF = xrCSIGN.LocationF;
        // With the designed layout, the moved label then spans x 355.43 to 517.48, because xrRSIGN
        // is 162.05 wide and the sub slot is 131.83.
        xrRSIGN_SUB.SizeF = xrRSIGN.SizeF;
      }
      
      if (sLSIGNn != "")
      {
        xrLSignName.Visible = true;
        xrLSignName.Text = sLSIGNn;
      }

      if (sLSIGN_SUBn != "")
      {
        xrLSign_SubName.Visible = true;
        xrLSign_SubName.Text = sLSIGN_SUBn;
      }

      if (sCSIGNn != "")
      {
        xrCSignName.Visible = true;
        xrCSignName.Text = sCSIGNn;
      }

      if (sRSIGNn != "")
      {
        xrRSignName.Visible = true;
        xrRSignName.Text = sRSIGNn;
      }

      // The right sub name is shown only when its title is also non-blank. This keeps a name from
      // printing under an empty heading.
      if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "")
      {
        xrRSign_SubName.Visible = true;
        xrRSign_SubName.Text = sRSIGN_SUBn;
        // As with the title, a right sub name with no right title prints in the right name slot
        // instead.
        if (sRSIGN == "")
        {
          xrRSign_SubName.Visible = false;
          xrRSign_SubName.Text = "";
          xrRSignName.Visible = true;
          xrRSignName.Text = sRSIGN_SUBn;
        }
      }

      // The right sub name follows its title into the centre slot under the same condition as
      // above, so the title and the name stay in line.
      if (sLSIGN_SUBn == "" && sCSIGNn == "" && sLSIGN_SUB == "" && sCSIGN == "")
      {
        //우측 첫째줄 대리 
        xrRSign_SubName.LocationF = xrCSignName.LocationF;
      }

      // When the centre and right sub slots are all empty, the left sub title and name move into
      // the centre. This spreads the remaining labels across the row.
      if (sCSIGN == "" && sRSIGN_SUB == "" && sCSIGNn == "" && sRSIGN_SUBn == "")
      {
        // xrLSIGN_SUB moves from x 218.85 to 355.43. This test compares sRSIGN_SUB with ""
        // directly, so a null sub title does not trigger the move.
        xrLSIGN_SUB.LocationF = xrCSIGN.LocationF;
        xrLSign_SubName.LocationF = xrCSignName.LocationF;
      }
    }
    #endregion

    #region 컴포넌트 초기화    
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    /// <summary>
    /// Bound to VoucherInfo.TITLE, and the TextChanged handler upper-cases whatever the binding
    /// puts here.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel xrTITLE;
    private DevExpress.XtraReports.UI.XRLabel xrDATE;
    private DevExpress.XtraReports.UI.XRLabel xrChitInfo;
    private DevExpress.XtraReports.UI.XRLabel xrLCustomInfo;
    private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
    private DevExpress.XtraReports.UI.XRLabel xrAmountInfo;
    private DevExpress.XtraReports.UI.XRLabel xrCSIGN;
    private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB;
    private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB;
    private DevExpress.XtraReports.UI.XRLabel xrLSIGN;
    private DevExpress.XtraReports.UI.XRLabel xrRSIGN;
    /// <summary>
    /// Typed dataset used as the design-time source. At run time HeaderVisibleFunc reads whatever
    /// DataSource holds as a DataSet.
    /// </summary>
    private ValvaVio.AM_Report AM_ChitReport;
    /// <summary>
    /// Holds every printed control, so the group header is the whole voucher body.
    /// </summary>
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
    private DevExpress.XtraReports.UI.XRLabel xrRHeader;
    private DevExpress.XtraReports.UI.XRLabel xrLHeader;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    private DevExpress.XtraReports.UI.XRLabel xrLabel4;
    private DevExpress.XtraReports.UI.XRLabel xrLabel14;
    private DevExpress.XtraReports.UI.XRLabel xrLabel13;
    private DevExpress.XtraReports.UI.XRLabel xrLabel12;
    private DevExpress.XtraReports.UI.XRLabel xrLabel6;
    private DevExpress.XtraReports.UI.XRLabel xrLabel5;
    /// <summary>
    /// The five name labels are anchored to the bottom and sit at Y 411.34, under the titles at
    /// about Y 278.5. Each shares its X and width with the title above it, except for small
    /// differences on the left.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel xrLSignName;
    private DevExpress.XtraReports.UI.XRLabel xrRSignName;
    private DevExpress.XtraReports.UI.XRLabel xrRSign_SubName;
    private DevExpress.XtraReports.UI.XRLabel xrCSignName;
    private DevExpress.XtraReports.UI.XRLabel xrLSign_SubName;
    private DevExpress.XtraReports.UI.XRLabel xrTax;
    private DevExpress.XtraReports.UI.XRLabel xrAdress;
    /// <summary>
    /// Its visibility is fixed in the constructor from the report settings.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel xrCHIT_NO;
    /// <summary>
    /// Starts as "VND" in the layout, but HeaderVisibleFunc clears it and then may set it again.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel xrEInvoice_Unit;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Frees the designer component container when disposing, then runs the base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the whole layout in code. Detail and the page, report and group footer bands are 0
    /// high, so only GroupHeader1 prints. It is grouped by GROUPCHITNO in descending order. The
    /// page size of 827 by 583 hundredths of an inch is landscape A5. Taking away the top margin of
    /// 24 and the bottom margin of 10 leaves 549, exactly GroupHeader1's height, so each voucher
    /// fills one page. xrEInvoice_Unit starts at x 302.36, which is 163.10 plus 139.26, the right
    /// edge of the amount label, so the unit follows the figure.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChitReport_A5_Twice));
      this.Detail = new DevExpress.XtraReports.UI.DetailBand();
      this.xrAmountInfo = new DevExpress.XtraReports.UI.XRLabel();
      this.xrCSIGN = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
      this.xrRSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLSIGN = new DevExpress.XtraReports.UI.XRLabel();
      this.xrRSIGN = new DevExpress.XtraReports.UI.XRLabel();
      this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLCustomInfo = new DevExpress.XtraReports.UI.XRLabel();
      this.xrChitInfo = new DevExpress.XtraReports.UI.XRLabel();
      this.xrDATE = new DevExpress.XtraReports.UI.XRLabel();
      this.xrTITLE = new DevExpress.XtraReports.UI.XRLabel();
      this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
      this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
      this.AM_ChitReport = new ValvaVio.AM_Report();
      this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
      this.xrEInvoice_Unit = new DevExpress.XtraReports.UI.XRLabel();
      this.xrCHIT_NO = new DevExpress.XtraReports.UI.XRLabel();
      this.xrTax = new DevExpress.XtraReports.UI.XRLabel();
      this.xrAdress = new DevExpress.XtraReports.UI.XRLabel();
      this.xrRSignName = new DevExpress.XtraReports.UI.XRLabel();
      this.xrRSign_SubName = new DevExpress.XtraReports.UI.XRLabel();
      this.xrCSignName = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLSign_SubName = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLSignName = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrRHeader = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLHeader = new DevExpress.XtraReports.UI.XRLabel();
      this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
      this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
      this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
      this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
      this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
      ((System.ComponentModel.ISupportInitialize)(this.AM_ChitReport)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.HeightF = 0F;
      this.Detail.Name = "Detail";
      this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xrAmountInfo
      // 
      this.xrAmountInfo.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom));
      this.xrAmountInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.ETC")});
      this.xrAmountInfo.Font = new System.Drawing.Font("Times New Roman", 10F);
      this.xrAmountInfo.LocationFloat = new DevExpress.Utils.PointFloat(64.26726F, 444.514F);
      this.xrAmountInfo.Multiline = true;
      this.xrAmountInfo.Name = "xrAmountInfo";
      this.xrAmountInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrAmountInfo.SizeF = new System.Drawing.SizeF(719.7365F, 40.69891F);
      this.xrAmountInfo.StylePriority.UseFont = false;
      this.xrAmountInfo.StylePriority.UseTextAlignment = false;
      this.xrAmountInfo.Text = "xrAmountInfo";
      this.xrAmountInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
      // 
      // xrCSIGN
      // 
      this.xrCSIGN.Font = new System.Drawing.Font("Times New Roman", 11F);
      this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(355.4333F, 278.5784F);
      this.xrCSIGN.Multiline = true;
      this.xrCSIGN.Name = "xrCSIGN";
      this.xrCSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrCSIGN.SizeF = new System.Drawing.SizeF(133.6115F, 28.5416F);
      this.xrCSIGN.StylePriority.UseFont = false;
      this.xrCSIGN.StylePriority.UseTextAlignment = false;
      this.xrCSIGN.Text = "xrCSIGN";
      this.xrCSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrLSIGN_SUB
      // 
      this.xrLSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 11F);
      this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(218.8498F, 278.5231F);
      this.xrLSIGN_SUB.Multiline = true;
      this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
      this.xrLSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(136.5834F, 28.5416F);
      this.xrLSIGN_SUB.StylePriority.UseFont = false;
      this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
      this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
      this.xrLSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrRSIGN_SUB
      // 
      this.xrRSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 11F);
      this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(489.0451F, 278.5391F);
      this.xrRSIGN_SUB.Multiline = true;
      this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
      this.xrRSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(131.8299F, 28.5416F);
      this.xrRSIGN_SUB.StylePriority.UseFont = false;
      this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
      this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
      this.xrRSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrLSIGN
      // 
      this.xrLSIGN.Font = new System.Drawing.Font("Times New Roman", 11F);
      this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(64.26726F, 278.5784F);
      this.xrLSIGN.Multiline = true;
      this.xrLSIGN.Name = "xrLSIGN";
      this.xrLSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLSIGN.SizeF = new System.Drawing.SizeF(154.5833F, 28.5416F);
      this.xrLSIGN.StylePriority.UseFont = false;
      this.xrLSIGN.StylePriority.UseTextAlignment = false;
      this.xrLSIGN.Text = "xrLSIGN";
      this.xrLSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrRSIGN
      // 
      this.xrRSIGN.Font = new System.Drawing.Font("Times New Roman", 11F);
      this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(620.8752F, 278.5845F);
      this.xrRSIGN.Multiline = true;
      this.xrRSIGN.Name = "xrRSIGN";
      this.xrRSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrRSIGN.SizeF = new System.Drawing.SizeF(162.0451F, 28.54172F);
      this.xrRSIGN.StylePriority.UseFont = false;
      this.xrRSIGN.StylePriority.UseTextAlignment = false;
      this.xrRSIGN.Text = "xrRSIGN";
      this.xrRSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblMonthTitle
      // 
      this.lblMonthTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.SIGNDATE")});
      this.lblMonthTitle.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Italic);
      this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(345.6419F, 255.5391F);
      this.lblMonthTitle.Name = "lblMonthTitle";
      this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 20, 0, 0, 100F);
      this.lblMonthTitle.SizeF = new System.Drawing.SizeF(437.7916F, 23F);
      this.lblMonthTitle.StylePriority.UseFont = false;
      this.lblMonthTitle.StylePriority.UsePadding = false;
      this.lblMonthTitle.StylePriority.UseTextAlignment = false;
      this.lblMonthTitle.Text = "lblMonthTitle";
      this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
      // 
      // xrLCustomInfo
      // 
      this.xrLCustomInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CUSTOMERHEADER")});
      this.xrLCustomInfo.Font = new System.Drawing.Font("Times New Roman", 10F);
      this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(63.18353F, 149.4924F);
      this.xrLCustomInfo.Multiline = true;
      this.xrLCustomInfo.Name = "xrLCustomInfo";
      this.xrLCustomInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(719.7364F, 47.5883F);
      this.xrLCustomInfo.StylePriority.UseFont = false;
      this.xrLCustomInfo.Text = "xrLCustomInfo";
      // 
      // xrChitInfo
      // 
      this.xrChitInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CHITINFO")});
      this.xrChitInfo.Font = new System.Drawing.Font("Times New Roman", 10F);
      this.xrChitInfo.LocationFloat = new DevExpress.Utils.PointFloat(605.2503F, 54.76329F);
      this.xrChitInfo.Multiline = true;
      this.xrChitInfo.Name = "xrChitInfo";
      this.xrChitInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrChitInfo.SizeF = new System.Drawing.SizeF(176.6699F, 82.62502F);
      this.xrChitInfo.StylePriority.UseFont = false;
      this.xrChitInfo.StylePriority.UseTextAlignment = false;
      this.xrChitInfo.Text = "xrChitInfo";
      this.xrChitInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xrDATE
      // 
      this.xrDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.DATETOP")});
      this.xrDATE.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(132.5816F, 93.13824F);
      this.xrDATE.Multiline = true;
      this.xrDATE.Name = "xrDATE";
      this.xrDATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrDATE.SizeF = new System.Drawing.SizeF(401.352F, 21.25F);
      this.xrDATE.StylePriority.UseFont = false;
      this.xrDATE.StylePriority.UseTextAlignment = false;
      this.xrDATE.Text = "xrDATE";
      this.xrDATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
      // 
      // xrTITLE
      // 
      this.xrTITLE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.TITLE")});
      this.xrTITLE.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
      this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(132.5816F, 53.49237F);
      this.xrTITLE.Name = "xrTITLE";
      this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTITLE.SizeF = new System.Drawing.SizeF(399.8655F, 34.99989F);
      this.xrTITLE.StylePriority.UseFont = false;
      this.xrTITLE.StylePriority.UseTextAlignment = false;
      this.xrTITLE.Text = "xrTITLE";
      this.xrTITLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
      // 
      // TopMargin
      // 
      this.TopMargin.HeightF = 24F;
      this.TopMargin.Name = "TopMargin";
      this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // BottomMargin
      // 
      this.BottomMargin.HeightF = 10F;
      this.BottomMargin.Name = "BottomMargin";
      this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // AM_ChitReport
      // 
      this.AM_ChitReport.DataSetName = "AM_Report";
      this.AM_ChitReport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // GroupHeader1
      // 
      this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrEInvoice_Unit,
            this.xrCHIT_NO,
            this.xrTax,
            this.xrAdress,
            this.xrRSignName,
            this.xrRSign_SubName,
            this.xrCSignName,
            this.xrLSign_SubName,
            this.xrLSignName,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrRHeader,
            this.xrLHeader,
            this.xrTITLE,
            this.xrDATE,
            this.xrChitInfo,
            this.xrLCustomInfo,
            this.lblMonthTitle,
            this.xrRSIGN,
            this.xrLSIGN,
            this.xrRSIGN_SUB,
            this.xrLSIGN_SUB,
            this.xrCSIGN,
            this.xrAmountInfo});
      this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GROUPCHITNO", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
      this.GroupHeader1.HeightF = 549F;
      this.GroupHeader1.Name = "GroupHeader1";
      // 
      // xrEInvoice_Unit
      // 
      this.xrEInvoice_Unit.AutoWidth = true;
      this.xrEInvoice_Unit.CanShrink = true;
      this.xrEInvoice_Unit.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
      this.xrEInvoice_Unit.LocationFloat = new DevExpress.Utils.PointFloat(302.3603F, 197.0807F);
      this.xrEInvoice_Unit.Name = "xrEInvoice_Unit";
      this.xrEInvoice_Unit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrEInvoice_Unit.SizeF = new System.Drawing.SizeF(61.45834F, 16.75F);
      this.xrEInvoice_Unit.StylePriority.UseFont = false;
      this.xrEInvoice_Unit.StylePriority.UseTextAlignment = false;
      this.xrEInvoice_Unit.Text = "VND";
      this.xrEInvoice_Unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
      this.xrEInvoice_Unit.WordWrap = false;
      // 
      // xrCHIT_NO
      // 
      this.xrCHIT_NO.BackColor = System.Drawing.Color.White;
      this.xrCHIT_NO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.CHIT_NO")});
      this.xrCHIT_NO.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
      this.xrCHIT_NO.LocationFloat = new DevExpress.Utils.PointFloat(661.3783F, 53.99999F);
      this.xrCHIT_NO.Multiline = true;
      this.xrCHIT_NO.Name = "xrCHIT_NO";
      this.xrCHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrCHIT_NO.SizeF = new System.Drawing.SizeF(120.0554F, 17.07833F);
      this.xrCHIT_NO.StylePriority.UseBackColor = false;
      this.xrCHIT_NO.StylePriority.UseFont = false;
      this.xrCHIT_NO.StylePriority.UseTextAlignment = false;
      this.xrCHIT_NO.Text = "xrCHIT_NO";
      this.xrCHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xrTax
      // 
      this.xrTax.Font = new System.Drawing.Font("Times New Roman", 11.25F);
      this.xrTax.LocationFloat = new DevExpress.Utils.PointFloat(63.18359F, 31.43999F);
      this.xrTax.Multiline = true;
      this.xrTax.Name = "xrTax";
      this.xrTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTax.SizeF = new System.Drawing.SizeF(359F, 15.54166F);
      this.xrTax.StylePriority.UseFont = false;
      this.xrTax.Text = "xrLHeader";
      // 
      // xrAdress
      // 
      this.xrAdress.Font = new System.Drawing.Font("Times New Roman", 11.25F);
      this.xrAdress.LocationFloat = new DevExpress.Utils.PointFloat(63.18343F, 15.54F);
      this.xrAdress.Multiline = true;
      this.xrAdress.Name = "xrAdress";
      this.xrAdress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrAdress.SizeF = new System.Drawing.SizeF(359F, 15.54166F);
      this.xrAdress.StylePriority.UseFont = false;
      this.xrAdress.Text = "xrLHeader";
      // 
      // xrRSignName
      // 
      this.xrRSignName.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom));
      this.xrRSignName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrRSignName.LocationFloat = new DevExpress.Utils.PointFloat(620.8752F, 411.3383F);
      this.xrRSignName.Name = "xrRSignName";
      this.xrRSignName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrRSignName.SizeF = new System.Drawing.SizeF(162.0448F, 23.00003F);
      this.xrRSignName.StylePriority.UseFont = false;
      this.xrRSignName.StylePriority.UseTextAlignment = false;
      this.xrRSignName.Text = "xrLabel2";
      this.xrRSignName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xrRSign_SubName
      // 
      this.xrRSign_SubName.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom));
      this.xrRSign_SubName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrRSign_SubName.LocationFloat = new DevExpress.Utils.PointFloat(489.0452F, 411.3383F);
      this.xrRSign_SubName.Name = "xrRSign_SubName";
      this.xrRSign_SubName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrRSign_SubName.SizeF = new System.Drawing.SizeF(131.8299F, 23.00002F);
      this.xrRSign_SubName.StylePriority.UseFont = false;
      this.xrRSign_SubName.StylePriority.UseTextAlignment = false;
      this.xrRSign_SubName.Text = "xrLabel2";
      this.xrRSign_SubName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xrCSignName
      // 
      this.xrCSignName.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom));
      this.xrCSignName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrCSignName.LocationFloat = new DevExpress.Utils.PointFloat(355.4333F, 411.3383F);
      this.xrCSignName.Name = "xrCSignName";
      this.xrCSignName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrCSignName.SizeF = new System.Drawing.SizeF(133.6115F, 23.00002F);
      this.xrCSignName.StylePriority.UseFont = false;
      this.xrCSignName.StylePriority.UseTextAlignment = false;
      this.xrCSignName.Text = "xrLabel2";
      this.xrCSignName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xrLSign_SubName
      // 
      this.xrLSign_SubName.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom));
      this.xrLSign_SubName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrLSign_SubName.LocationFloat = new DevExpress.Utils.PointFloat(218.8498F, 411.3383F);
      this.xrLSign_SubName.Name = "xrLSign_SubName";
      this.xrLSign_SubName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLSign_SubName.SizeF = new System.Drawing.SizeF(136.5834F, 23.00002F);
      this.xrLSign_SubName.StylePriority.UseFont = false;
      this.xrLSign_SubName.StylePriority.UseTextAlignment = false;
      this.xrLSign_SubName.Text = "xrLabel2";
      this.xrLSign_SubName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xrLSignName
      // 
      this.xrLSignName.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom));
      this.xrLSignName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrLSignName.LocationFloat = new DevExpress.Utils.PointFloat(64.26726F, 411.3383F);
      this.xrLSignName.Name = "xrLSignName";
      this.xrLSignName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLSignName.SizeF = new System.Drawing.SizeF(153.5831F, 23.00002F);
      this.xrLSignName.StylePriority.UseFont = false;
      this.xrLSignName.StylePriority.UseTextAlignment = false;
      this.xrLSignName.Text = "xrLSignName";
      this.xrLSignName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xrLabel14
      // 
      this.xrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.ENDLINE")});
      this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 10F);
      this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(62.18351F, 229.539F);
      this.xrLabel14.Name = "xrLabel14";
      this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel14.SizeF = new System.Drawing.SizeF(718.25F, 15.70839F);
      this.xrLabel14.StylePriority.UseFont = false;
      this.xrLabel14.StylePriority.UseTextAlignment = false;
      this.xrLabel14.Text = "xrLabel14";
      this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
      // 
      // xrLabel13
      // 
      this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.READMONEYNUMBER")});
      this.xrLabel13.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
      this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(205.3499F, 213.8307F);
      this.xrLabel13.Name = "xrLabel13";
      this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel13.SizeF = new System.Drawing.SizeF(575.0835F, 15.70833F);
      this.xrLabel13.StylePriority.UseFont = false;
      this.xrLabel13.StylePriority.UseTextAlignment = false;
      this.xrLabel13.Text = "xrLabel13";
      this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
      // 
      // xrLabel12
      // 
      this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.READMONEYTEXT")});
      this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 10F);
      this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(62.1834F, 213.8307F);
      this.xrLabel12.Name = "xrLabel12";
      this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel12.SizeF = new System.Drawing.SizeF(143.1665F, 15.70834F);
      this.xrLabel12.StylePriority.UseFont = false;
      this.xrLabel12.StylePriority.UseTextAlignment = false;
      this.xrLabel12.Text = "xrLabel12";
      this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
      // 
      // xrLabel6
      // 
      this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.MONEYNUMBER")});
      this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
      this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(163.1003F, 197.0807F);
      this.xrLabel6.Name = "xrLabel6";
      this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel6.SizeF = new System.Drawing.SizeF(139.26F, 16.75F);
      this.xrLabel6.StylePriority.UseFont = false;
      this.xrLabel6.StylePriority.UseTextAlignment = false;
      this.xrLabel6.Text = "xrLabel6";
      this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
      // 
      // xrLabel5
      // 
      this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.MONEYTEXT")});
      this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 10F);
      this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(62.1834F, 197.0807F);
      this.xrLabel5.Name = "xrLabel5";
      this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel5.SizeF = new System.Drawing.SizeF(99.91685F, 16.75F);
      this.xrLabel5.StylePriority.UseFont = false;
      this.xrLabel5.StylePriority.UseTextAlignment = false;
      this.xrLabel5.Text = "xrLabel5";
      this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
      // 
      // xrLabel4
      // 
      this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.NO")});
      this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 11F);
      this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(132.5816F, 114.3883F);
      this.xrLabel4.Name = "xrLabel4";
      this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel4.SizeF = new System.Drawing.SizeF(401.352F, 23.00002F);
      this.xrLabel4.StylePriority.UseFont = false;
      this.xrLabel4.StylePriority.UseTextAlignment = false;
      this.xrLabel4.Text = "xrLabel4";
      this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xrRHeader
      // 
      this.xrRHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.HEADER")});
      this.xrRHeader.Font = new System.Drawing.Font("Times New Roman", 9F);
      this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(422.1834F, 1F);
      this.xrRHeader.Multiline = true;
      this.xrRHeader.Name = "xrRHeader";
      this.xrRHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrRHeader.SizeF = new System.Drawing.SizeF(360.7366F, 52F);
      this.xrRHeader.StylePriority.UseFont = false;
      this.xrRHeader.StylePriority.UseTextAlignment = false;
      this.xrRHeader.Text = "xrRHeader";
      this.xrRHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xrLHeader
      // 
      this.xrLHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
      this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(63.18347F, 0F);
      this.xrLHeader.Multiline = true;
      this.xrLHeader.Name = "xrLHeader";
      this.xrLHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLHeader.SizeF = new System.Drawing.SizeF(359F, 15.54F);
      this.xrLHeader.StylePriority.UseFont = false;
      this.xrLHeader.Text = "xrLHeader";
      // 
      // PageHeader
      // 
      this.PageHeader.HeightF = 0F;
      this.PageHeader.Name = "PageHeader";
      // 
      // GroupFooter1
      // 
      this.GroupFooter1.HeightF = 0F;
      this.GroupFooter1.Name = "GroupFooter1";
      // 
      // PageFooter
      // 
      this.PageFooter.HeightF = 0F;
      this.PageFooter.Name = "PageFooter";
      // 
      // ReportFooter
      // 
      this.ReportFooter.HeightF = 0F;
      this.ReportFooter.Name = "ReportFooter";
      // 
      // ReportHeader
      // 
      this.ReportHeader.HeightF = 0F;
      this.ReportHeader.Name = "ReportHeader";
      // 
      // ChitReport_A5_Twice
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.ReportHeader,
            this.PageHeader,
            this.GroupFooter1,
            this.PageFooter,
            this.ReportFooter});
      this.DataMember = "VoucherInfo";
      this.DataSource = this.AM_ChitReport;
      this.DataSourceSchema = resources.GetString("$this.DataSourceSchema");
      this.Landscape = true;
      this.Margins = new System.Drawing.Printing.Margins(20, 20, 24, 10);
      this.PageHeight = 583;
      this.PageWidth = 827;
      this.PaperKind = System.Drawing.Printing.PaperKind.A5;
      this.Version = "12.1";
      ((System.ComponentModel.ISupportInitialize)(this.AM_ChitReport)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }        

    #endregion
  }
}
