/*
 * Prints transfer vouchers from the VoucherDetail table of the AM_Report dataset, with VoucherInfo
 * feeding the right header. InitializeComponent builds the bands, cell weights and data bindings.
 * Each constructor then wires HeaderVisibleFunc and SIGNVisibleFunc into public delegate fields,
 * which the caller invokes to fill the header blocks and signature labels. The DataTable
 * constructor can also append a foreign-currency column to all three table rows. HeaderVisibleFunc
 * reads shared ReportManager and Config settings and may hide the right-sub signature pair, while
 * SIGNVisibleFunc may show it again, so the order of the two calls decides the result. SetGrid
 * only replaces the column captions.
 */
namespace ValvaVio.ChitReport
{
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;

    /// <summary>
    /// Voucher report grouped by GROUPCHITNO. The group footer sets PageBreak.AfterBand, so each
    /// voucher number ends its own page with its header, ledger rows, total and signatures.
    /// </summary>
    public class Transferslip_Twice : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Typed dataset used as the report's DataSource. Every binding path below starts with one
        /// of its tables, VoucherDetail or VoucherInfo.
        /// </summary>
        private AM_Report AM_ChitReport;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrDescriptionRow;
        /// <summary>
        /// xrCreditRow is bound to VoucherDetail.Debit and sits under the "Debit" header cell, and
        /// xrDebitRow is bound to Credit under "Credit". The column order follows the header texts,
        /// not the field names.
        /// </summary>
        private XRTableCell xrCreditRow;
        private XRTableCell xrDebitRow;
        private XRTableCell xrAmoutRow;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrColDe;
        private XRTableCell xrColCre;
        private XRTableCell xrColDebit;
        private XRTableCell xrColAmount;
        private XRLabel xrAddress;
        private XRLabel xrLTax;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel2;
        private XRLabel xrLCustomInfo;
        private XRLabel xrNO;
        private XRLabel xrTITLE;
        private XRLabel xrDATE;
        private XRLabel xrLabel1;
        private XRLabel xrLHeader;
        private XRLabel xrRHeader;
        private XRLabel xrChitInfo;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTotal;
        private XRTableCell xrTableCell14;
        private XRLabel xrLSIGN_SUB;
        private XRLabel xrRSIGN_SUB;
        private XRLabel xrLSIGNNAMESUB;
        private XRLabel xrLSIGN;
        private XRLabel xrRSIGN;
        private XRLabel xrLSIGNNAME;
        private XRLabel xrCSIGN;
        private XRLabel xrAmountInfo;
        private XRLabel xrRSIGNNAME;
        private XRLabel xrCSIGNNAME;
        private XRLabel lblMonthTitle;
        private XRLabel xrRSIGNNAMESUB;
        private XRLabel xrCHIT_NO;
        private XRLabel xrEInvoice_Unit;
        private XRLabel xrLabel6;
        /// <summary>
        /// A public multicast field, so a caller can add to it or replace it with "=". Replacing it
        /// drops HeaderVisibleFunc and leaves the header layout as designed.
        /// </summary>
        public Transferslip_Twice.HeaderVisible HeaderVisibleEventFunc;
        public Transferslip_Twice.SIGNVisible SIGNVisibleEventFunc;
        /// <summary>
        /// Set only by the DataTable constructor. The parameterless constructor leaves it null.
        /// </summary>
        private DataTable dtDetail;

        /// <summary>
        /// Disposes the designer container when there is one, then defers to XtraReport's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every band and control between BeginInit and EndInit so the layout is applied
        /// once. Cell widths are relative weights inside a fixed table width. The detail weights
        /// sum to about 7.141, so Description gets 3.634/7.141 of 715.08, about 364 units. The
        /// footer's caption weight, 5.755, equals the first three column weights together, which
        /// keeps the summed cell under Amount. A page of 827 by 1169 with margins 20, 20, 49, 20
        /// leaves 787 units of width, and the tables end near 757.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary summary = new XRSummary();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Transferslip_Twice));
            this.Detail = new DetailBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrDescriptionRow = new XRTableCell();
            this.xrCreditRow = new XRTableCell();
            this.xrDebitRow = new XRTableCell();
            this.xrAmoutRow = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.AM_ChitReport = new AM_Report();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrLabel6 = new XRLabel();
            this.xrEInvoice_Unit = new XRLabel();
            this.xrCHIT_NO = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrColDe = new XRTableCell();
            this.xrColCre = new XRTableCell();
            this.xrColDebit = new XRTableCell();
            this.xrColAmount = new XRTableCell();
            this.xrAddress = new XRLabel();
            this.xrLTax = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLCustomInfo = new XRLabel();
            this.xrNO = new XRLabel();
            this.xrTITLE = new XRLabel();
            this.xrDATE = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLHeader = new XRLabel();
            this.xrRHeader = new XRLabel();
            this.xrChitInfo = new XRLabel();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTotal = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrLSIGN_SUB = new XRLabel();
            this.xrRSIGN_SUB = new XRLabel();
            this.xrLSIGNNAMESUB = new XRLabel();
            this.xrLSIGN = new XRLabel();
            this.xrRSIGN = new XRLabel();
            this.xrLSIGNNAME = new XRLabel();
            this.xrCSIGN = new XRLabel();
            this.xrAmountInfo = new XRLabel();
            this.xrRSIGNNAME = new XRLabel();
            this.xrCSIGNNAME = new XRLabel();
            this.lblMonthTitle = new XRLabel();
            this.xrRSIGNNAMESUB = new XRLabel();
            this.xrTable2.BeginInit();
            this.AM_ChitReport.BeginInit();
            this.xrTable1.BeginInit();
            this.xrTable3.BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable2 });
            this.Detail.HeightF = 22f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.xrTable2.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTable2.LocationFloat = new PointFloat(42.11979f, 0f);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
            this.xrTable2.SizeF = new SizeF(715.0835f, 22f);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrDescriptionRow, this.xrCreditRow, this.xrDebitRow, this.xrAmoutRow });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1.0;

            this.xrDescriptionRow.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.Description")
            });
            this.xrDescriptionRow.Name = "xrDescriptionRow";
            this.xrDescriptionRow.Text = "xrDescriptionRow";
            this.xrDescriptionRow.Weight = 3.6344125305016393;
            this.xrCreditRow.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.Debit")
            });
            this.xrCreditRow.Name = "xrCreditRow";
            this.xrCreditRow.StylePriority.UseTextAlignment = false;
            this.xrCreditRow.Text = "xrCreditRow";
            this.xrCreditRow.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCreditRow.Weight = 1.0671979206954636;
            this.xrDebitRow.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.Credit")
            });
            this.xrDebitRow.Name = "xrDebitRow";
            this.xrDebitRow.StylePriority.UseTextAlignment = false;
            this.xrDebitRow.Text = "xrDebitRow";
            this.xrDebitRow.TextAlignment = TextAlignment.MiddleCenter;
            this.xrDebitRow.Weight = 1.0537090464648398;
            this.xrAmoutRow.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.Amount", "{0:#,#}")
            });
            this.xrAmoutRow.Name = "xrAmoutRow";
            this.xrAmoutRow.StylePriority.UseTextAlignment = false;
            this.xrAmoutRow.Text = "xrAmoutRow";
            this.xrAmoutRow.TextAlignment = TextAlignment.MiddleRight;
            this.xrAmoutRow.Weight = 1.3857361181222296;
            this.TopMargin.HeightF = 49f;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            this.BottomMargin.HeightF = 20f;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            this.AM_ChitReport.DataSetName = "AM_Report";
            this.AM_ChitReport.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrLabel6, this.xrEInvoice_Unit, this.xrCHIT_NO, this.xrTable1, this.xrAddress, this.xrLTax, this.xrLabel3, this.xrLabel4, this.xrLabel5, this.xrLabel2, this.xrLCustomInfo, this.xrNO, this.xrTITLE, this.xrDATE, this.xrLabel1, this.xrLHeader, this.xrRHeader, this.xrChitInfo });
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("GROUPCHITNO", XRColumnSortOrder.Ascending) });
            this.GroupHeader1.HeightF = 378.2293f;
            this.GroupHeader1.Name = "GroupHeader1";
            this.xrLabel6.AutoWidth = true;
            this.xrLabel6.CanShrink = true;
            this.xrLabel6.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.xrLabel6.LocationFloat = new PointFloat(296.3617f, 236.6459f);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel6.SizeF = new SizeF(61.45834f, 22.35416f);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "VND";
            this.xrLabel6.TextAlignment = TextAlignment.TopLeft;
            this.xrLabel6.WordWrap = false;
            this.xrEInvoice_Unit.Font = new Font("Times New Roman", 12f);
            this.xrEInvoice_Unit.LocationFloat = new PointFloat(618.4351f, 315.646f);
            this.xrEInvoice_Unit.Multiline = true;
            this.xrEInvoice_Unit.Name = "xrEInvoice_Unit";
            this.xrEInvoice_Unit.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrEInvoice_Unit.SizeF = new SizeF(155.563f, 22.35416f);
            this.xrEInvoice_Unit.StylePriority.UseFont = false;
            this.xrEInvoice_Unit.StylePriority.UseTextAlignment = false;
            this.xrEInvoice_Unit.Text = "단위명/ĐVT: VND";
            this.xrEInvoice_Unit.TextAlignment = TextAlignment.TopRight;
            this.xrCHIT_NO.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.CHIT_NO")
            });
            this.xrCHIT_NO.Font = new Font("Times New Roman", 11f, FontStyle.Bold);
            this.xrCHIT_NO.LocationFloat = new PointFloat(596.7916f, 144.8592f);
            this.xrCHIT_NO.Multiline = true;
            this.xrCHIT_NO.Name = "xrCHIT_NO";
            this.xrCHIT_NO.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrCHIT_NO.SizeF = new SizeF(189.6948f, 24.37f);
            this.xrCHIT_NO.StylePriority.UseFont = false;
            this.xrCHIT_NO.StylePriority.UseTextAlignment = false;
            this.xrCHIT_NO.Text = "xrCHIT_NO";
            this.xrCHIT_NO.TextAlignment = TextAlignment.TopLeft;
            this.xrTable1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTable1.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold);
            this.xrTable1.LocationFloat = new PointFloat(42.11979f, 353.2293f);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.SizeF = new SizeF(715.0786f, 25f);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrColDe, this.xrColCre, this.xrColDebit, this.xrColAmount });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1.0;
            this.xrColDe.Name = "xrColDe";
            this.xrColDe.Text = "Description";
            this.xrColDe.Weight = 3.634363159636192;
            this.xrColCre.Name = "xrColCre";
            this.xrColCre.Text = "Debit";
            this.xrColCre.Weight = 1.067198530212321;
            this.xrColDebit.Name = "xrColDebit";
            this.xrColDebit.Text = "Credit";
            this.xrColDebit.Weight = 1.0537090464648398;
            this.xrColAmount.Name = "xrColAmount";
            this.xrColAmount.Text = "Amount";
            this.xrColAmount.Weight = 1.3857361181222296;
            this.xrAddress.Font = new Font("Times New Roman", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrAddress.LocationFloat = new PointFloat(42.12472f, 19.58f);
            this.xrAddress.Multiline = true;
            this.xrAddress.Name = "xrAddress";
            this.xrAddress.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrAddress.SizeF = new SizeF(348.87f, 19.58f);
            this.xrAddress.StylePriority.UseFont = false;
            this.xrAddress.Text = "xrLHeader";
            this.xrLTax.Font = new Font("Times New Roman", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrLTax.LocationFloat = new PointFloat(42.12004f, 39.15999f);
            this.xrLTax.Multiline = true;
            this.xrLTax.Name = "xrLTax";
            this.xrLTax.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLTax.SizeF = new SizeF(348.87f, 19.58f);
            this.xrLTax.StylePriority.UseFont = false;
            this.xrLTax.Text = "xrLHeader";
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.READMONEYTEXT")
            });
            this.xrLabel3.Font = new Font("Times New Roman", 12f);
            this.xrLabel3.LocationFloat = new PointFloat(43.12499f, 256.8126f);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel3.SizeF = new SizeF(238.0831f, 18.83334f);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.ENDLINE")
            });
            this.xrLabel4.Font = new Font("Times New Roman", 12f);
            this.xrLabel4.LocationFloat = new PointFloat(42.12481f, 315.646f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel4.SizeF = new SizeF(587.7686f, 37.58331f);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.READMONEYNUMBER")
            });
            this.xrLabel5.Font = new Font("Times New Roman", 12f, FontStyle.Bold | FontStyle.Italic);
            this.xrLabel5.LocationFloat = new PointFloat(68.06997f, 275.6459f);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel5.SizeF = new SizeF(705.9282f, 40.00003f);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "xrLabel5";
            this.xrLabel2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.MONEYNUMBER")
            });
            this.xrLabel2.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.xrLabel2.LocationFloat = new PointFloat(166.208f, 236.6459f);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel2.SizeF = new SizeF(130.1537f, 19.79158f);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = TextAlignment.TopRight;
            this.xrLCustomInfo.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.CUSTOMERHEADER")
            });
            this.xrLCustomInfo.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrLCustomInfo.LocationFloat = new PointFloat(42.12472f, 169.2292f);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLCustomInfo.SizeF = new SizeF(744.3618f, 67.41672f);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            this.xrNO.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.NO")
            });
            this.xrNO.Font = new Font("Times New Roman", 12f);
            this.xrNO.LocationFloat = new PointFloat(246.3617f, 121.1666f);
            this.xrNO.Multiline = true;
            this.xrNO.Name = "xrNO";
            this.xrNO.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrNO.SizeF = new SizeF(300f, 22.35416f);
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = TextAlignment.TopCenter;
            this.xrTITLE.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.TITLE")
            });
            this.xrTITLE.Font = new Font("Times New Roman", 17f, FontStyle.Bold);
            this.xrTITLE.LocationFloat = new PointFloat(147.4034f, 66.58334f);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrTITLE.SizeF = new SizeF(502.4999f, 35.00002f);
            this.xrTITLE.StylePriority.UseFont = false;
            this.xrTITLE.StylePriority.UseTextAlignment = false;
            this.xrTITLE.Text = "xrTITLE";
            this.xrTITLE.TextAlignment = TextAlignment.MiddleCenter;
            this.xrDATE.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.DATETOP")
            });
            this.xrDATE.Font = new Font("Times New Roman", 12f, FontStyle.Bold | FontStyle.Italic);
            this.xrDATE.LocationFloat = new PointFloat(147.4034f, 101.5833f);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrDATE.SizeF = new SizeF(502.4999f, 19.58333f);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = TextAlignment.TopCenter;
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.MONEYTEXT")
            });
            this.xrLabel1.Font = new Font("Times New Roman", 12f);
            this.xrLabel1.LocationFloat = new PointFloat(42.12481f, 236.6459f);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel1.SizeF = new SizeF(151.5832f, 20.16664f);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLHeader.Font = new Font("Times New Roman", 11.25f, FontStyle.Bold);
            this.xrLHeader.LocationFloat = new PointFloat(42.11979f, 0f);
            this.xrLHeader.Multiline = true;
            this.xrLHeader.Name = "xrLHeader";
            this.xrLHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLHeader.SizeF = new SizeF(348.8749f, 19.58f);
            this.xrLHeader.StylePriority.UseFont = false;
            this.xrLHeader.Text = "xrLHeader";
            this.xrRHeader.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherInfo.HEADER")
            });
            this.xrRHeader.Font = new Font("Times New Roman", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrRHeader.LocationFloat = new PointFloat(392f, 0f);
            this.xrRHeader.Multiline = true;
            this.xrRHeader.Name = "xrRHeader";
            this.xrRHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrRHeader.SizeF = new SizeF(395f, 66.58335f);
            this.xrRHeader.StylePriority.UseFont = false;
            this.xrRHeader.StylePriority.UseTextAlignment = false;
            this.xrRHeader.Text = "xrRHeader";
            this.xrRHeader.TextAlignment = TextAlignment.TopCenter;
            this.xrChitInfo.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.CHITINFO")
            });
            this.xrChitInfo.Font = new Font("Times New Roman", 11f);
            this.xrChitInfo.LocationFloat = new PointFloat(498.6615f, 144.8592f);
            this.xrChitInfo.Multiline = true;
            this.xrChitInfo.Name = "xrChitInfo";
            this.xrChitInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrChitInfo.SizeF = new SizeF(98.13013f, 24.37f);
            this.xrChitInfo.StylePriority.UseFont = false;
            this.xrChitInfo.StylePriority.UseTextAlignment = false;
            this.xrChitInfo.Text = "xrChitInfo";
            this.xrChitInfo.TextAlignment = TextAlignment.TopLeft;
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.xrTable3, this.xrLSIGN_SUB, this.xrRSIGN_SUB, this.xrLSIGNNAMESUB, this.xrLSIGN, this.xrRSIGN, this.xrLSIGNNAME, this.xrCSIGN, this.xrAmountInfo, this.xrRSIGNNAME, this.xrCSIGNNAME, this.lblMonthTitle, this.xrRSIGNNAMESUB });
            this.GroupFooter1.HeightF = 282.2917f;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = PageBreak.AfterBand;
            this.xrTable3.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTable3.LocationFloat = new PointFloat(42.11979f, 0f);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new PaddingInfo(0, 2, 0, 0, 100f);
            this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow3 });
            this.xrTable3.SizeF = new SizeF(715.0836f, 25f);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTotal, this.xrTableCell14 });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1.0;
            this.xrTotal.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTotal.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold);
            this.xrTotal.Name = "xrTotal";
            this.xrTotal.StylePriority.UseBorders = false;
            this.xrTotal.StylePriority.UseFont = false;
            this.xrTotal.StylePriority.UseTextAlignment = false;
            this.xrTotal.Text = "Total";
            this.xrTotal.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTotal.Weight = 5.755319539435659;
            this.xrTableCell14.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "VoucherDetail.TOTAL")
            });
            this.xrTableCell14.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            summary.FormatString = "{0:#,#}";
            this.xrTableCell14.Summary = summary;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell14.Weight = 1.3857366858653704;
            this.xrLSIGN_SUB.Font = new Font("Times New Roman", 12.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrLSIGN_SUB.LocationFloat = new PointFloat(166.208F, 51.68196F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new PaddingInfo(2, 2, 0, 0, 100.0F);
            this.xrLSIGN_SUB.SizeF = new SizeF(146.25F, 52.16665F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = TextAlignment.TopCenter;
            this.xrRSIGN_SUB.Font = new Font("Times New Roman", 12.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrRSIGN_SUB.LocationFloat = new PointFloat(406.0587F, 51.68196F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new PaddingInfo(2, 2, 0, 0, 100.0F);
            this.xrRSIGN_SUB.SizeF = new SizeF(159.4829F, 52.16665F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = TextAlignment.TopCenter;
            this.xrLSIGNNAMESUB.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrLSIGNNAMESUB.Font = new Font("Times New Roman", 10.0F, FontStyle.Bold);
            this.xrLSIGNNAMESUB.LocationFloat = new PointFloat(166.208F, 151.1665F);
            this.xrLSIGNNAMESUB.Name = "xrLSIGNNAMESUB";
            this.xrLSIGNNAMESUB.Padding = new PaddingInfo(2, 2, 0, 0, 100.0F);
            this.xrLSIGNNAMESUB.SizeF = new SizeF(146.25F, 22.99997F);
            this.xrLSIGNNAMESUB.StylePriority.UseFont = false;
            this.xrLSIGNNAMESUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAMESUB.Text = "xrLSIGNNAMESUB";
            this.xrLSIGNNAMESUB.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLSIGN.Font = new Font("Times New Roman", 12.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrLSIGN.LocationFloat = new PointFloat(14.92971F, 51.68196F);
            this.xrLSIGN.Multiline = true;
            this.xrLSIGN.Name = "xrLSIGN";
            this.xrLSIGN.Padding = new PaddingInfo(2, 2, 0, 0, 100.0F);
            this.xrLSIGN.SizeF = new SizeF(133.7083F, 52.16665F);
            this.xrLSIGN.StylePriority.UseFont = false;
            this.xrLSIGN.StylePriority.UseTextAlignment = false;
            this.xrLSIGN.Text = "xrLSIGN";
            this.xrLSIGN.TextAlignment = TextAlignment.TopCenter;
            this.xrRSIGN.Font = new Font("Times New Roman", 12.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrRSIGN.LocationFloat = new PointFloat(570.6514F, 51.68196F);
            this.xrRSIGN.Multiline = true;
            this.xrRSIGN.Name = "xrRSIGN";
            this.xrRSIGN.Padding = new PaddingInfo(2, 2, 0, 0, 100.0F);
            this.xrRSIGN.SizeF = new SizeF(205.3486F, 52.16666F);
            this.xrRSIGN.StylePriority.UseFont = false;
            this.xrRSIGN.StylePriority.UseTextAlignment = false;
            this.xrRSIGN.Text = "xrRSIGN";
            this.xrRSIGN.TextAlignment = TextAlignment.TopCenter;
            this.xrLSIGNNAME.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrLSIGNNAME.Font = new Font("Times New Roman", 10.0F, FontStyle.Bold);
            this.xrLSIGNNAME.LocationFloat = new PointFloat(14.92971F, 151.1668F);
            this.xrLSIGNNAME.Name = "xrLSIGNNAME";
            this.xrLSIGNNAME.Padding = new PaddingInfo(2, 2, 0, 0, 100.0F);
            this.xrLSIGNNAME.SizeF = new SizeF(145F, 23.00006F);
            this.xrLSIGNNAME.StylePriority.UseFont = false;
            this.xrLSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAME.Text = "xrLabel6";
            this.xrLSIGNNAME.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCSIGN.Font = new Font("Times New Roman", 12.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrCSIGN.LocationFloat = new PointFloat(281.208F, 51.68196F);
            this.xrCSIGN.Multiline = true;
            this.xrCSIGN.Name = "xrCSIGN";
            this.xrCSIGN.Padding = new PaddingInfo(2, 2, 0, 0, 100.0F);
            this.xrCSIGN.SizeF = new SizeF(148.0836F, 52.16666F);
            this.xrCSIGN.StylePriority.UseFont = false;
            this.xrCSIGN.StylePriority.UseTextAlignment = false;
            this.xrCSIGN.Text = "xrCSIGN";
            this.xrCSIGN.TextAlignment = TextAlignment.TopCenter;
            this.xrAmountInfo.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrAmountInfo.DataBindings.AddRange(new XRBinding[] {
                    new XRBinding("Text", null, "VoucherDetail.ETC")});
            this.xrAmountInfo.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrAmountInfo.LocationFloat = new PointFloat(32.63791F, 184.5833F);
            this.xrAmountInfo.Multiline = true;
            this.xrAmountInfo.Name = "xrAmountInfo";
            this.xrAmountInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100.0F);
            this.xrAmountInfo.SizeF = new SizeF(741.3602F, 45.625F);
            this.xrAmountInfo.StylePriority.UseFont = false;
            this.xrAmountInfo.Text = "xrAmountInfo";
            this.xrRSIGNNAME.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrRSIGNNAME.Font = new Font("Times New Roman", 10.0F, FontStyle.Bold);
            this.xrRSIGNNAME.LocationFloat = new PointFloat(570.6514F, 151.1664F);
            this.xrRSIGNNAME.Name = "xrRSIGNNAME";
            this.xrRSIGNNAME.Padding = new PaddingInfo(2, 2, 0, 0, 100.0F);
            this.xrRSIGNNAME.SizeF = new SizeF(206.3486F, 23.00009F);
            this.xrRSIGNNAME.StylePriority.UseFont = false;
            this.xrRSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAME.Text = "xrLabel6";
            this.xrRSIGNNAME.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCSIGNNAME.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrCSIGNNAME.Font = new Font("Times New Roman", 10.0F, FontStyle.Bold);
            this.xrCSIGNNAME.LocationFloat = new PointFloat(281.208F, 151.1668F);
            this.xrCSIGNNAME.Name = "xrCSIGNNAME";
            this.xrCSIGNNAME.Padding = new PaddingInfo(2, 2, 0, 0, 100.0F);
            this.xrCSIGNNAME.SizeF = new SizeF(148.0836F, 23.00006F);
            this.xrCSIGNNAME.StylePriority.UseFont = false;
            this.xrCSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrCSIGNNAME.Text = "xrLabel6";
            this.xrCSIGNNAME.TextAlignment = TextAlignment.MiddleCenter;
            this.lblMonthTitle.DataBindings.AddRange(new XRBinding[] {
                    new XRBinding("Text", null, "VoucherDetail.SIGNDATE")});
            this.lblMonthTitle.Font = new Font("Times New Roman", 9.75F, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.lblMonthTitle.LocationFloat = new PointFloat(392F, 28.68201F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new PaddingInfo(2, 20, 0, 0, 100.0F);
            this.lblMonthTitle.SizeF = new SizeF(384.9996F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UsePadding = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "lblMonthTitle";
            this.lblMonthTitle.TextAlignment = TextAlignment.TopRight;
            this.xrRSIGNNAMESUB.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrRSIGNNAMESUB.Font = new Font("Times New Roman", 10.0F, FontStyle.Bold);
            this.xrRSIGNNAMESUB.LocationFloat = new PointFloat(406.0587F, 151.1668F);
            this.xrRSIGNNAMESUB.Name = "xrRSIGNNAMESUB";
            this.xrRSIGNNAMESUB.Padding = new PaddingInfo(2, 2, 0, 0, 100.0F);
            this.xrRSIGNNAMESUB.SizeF = new SizeF(159.4829F, 23.00003F);
            this.xrRSIGNNAMESUB.StylePriority.UseFont = false;
            this.xrRSIGNNAMESUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAMESUB.Text = "xrLabel6";
            this.xrRSIGNNAMESUB.TextAlignment = TextAlignment.MiddleCenter;

            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeader1, this.GroupFooter1 });
            this.DataMember = "VoucherDetail";
            this.DataSource = this.AM_ChitReport;
            this.DataSourceSchema = resources.GetString("$this.DataSourceSchema");
            this.Margins = new Margins(20, 20, 49, 20);
            base.PageHeight = 1169;
            base.PageWidth = 827;
            base.PaperKind = PaperKind.Custom;
            base.Version = "12.1";
            this.xrTable2.EndInit();
            this.AM_ChitReport.EndInit();
            this.xrTable1.EndInit();
            this.xrTable3.EndInit();
            ((ISupportInitialize)this).EndInit();
        }

        /// <summary>
        /// Left null here, which Dispose checks before disposing it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// This constructor never adds the foreign-currency column, whatever New_Transferslip_Form
        /// holds.
        /// </summary>
        public Transferslip_Twice()
        {
            // Must run first, because the handler wiring and the visibility line below touch
            // controls that it creates.
            InitializeComponent();

            // Callers drive the header and signature layout through these delegate fields. Adding
            // more handlers runs them after these ones.
            HeaderVisibleEventFunc += new Transferslip_Twice.HeaderVisible(HeaderVisibleFunc);
            SIGNVisibleEventFunc += new Transferslip_Twice.SIGNVisible(SIGNVisibleFunc);

            // The "xrTITLE" placeholder is assigned inside InitializeComponent before this hook
            // exists, so it never passes through the handler.
            xrTITLE.TextChanged += new System.EventHandler(xrTITLE_TextChanged);
            // Visibility is read once from the shared report settings when the report is
            // constructed. Later changes to the setting do not affect this instance.
            this.xrCHIT_NO.Visible =Utils.BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber;
        }
        /// <summary>
        /// The foreign-currency column is added only here, after InitializeComponent has
        /// created the rows it extends.
        /// </summary>
        public Transferslip_Twice(DataTable _dtDetail)
        {
            // Stored for the life of the report. Assigning it before InitializeComponent has no
            // effect on the layout.
            dtDetail = _dtDetail;
            InitializeComponent();

            HeaderVisibleEventFunc += new Transferslip_Twice.HeaderVisible(HeaderVisibleFunc);
            SIGNVisibleEventFunc += new Transferslip_Twice.SIGNVisible(SIGNVisibleFunc);

            xrTITLE.TextChanged += new System.EventHandler(xrTITLE_TextChanged);
            this.xrCHIT_NO.Visible =Utils.BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber;
            // The flag is read once, here. Changing it later does not add or remove the column on
            // this instance.
            if (AccountManager.Common.New_Transferslip_Form )
            {
                addCol_NewForm();
            }
        }
        /// <summary>
        /// Appends a foreign-currency column as a fifth cell to the header, detail and total rows.
        /// All three rows must get a cell, or the columns stop lining up. Each new cell copies the
        /// Amount weight, so the fixed table width is shared out again and the existing columns
        /// narrow.
        /// </summary>
        private void addCol_NewForm()
        {
            // With a fifth cell the detail weights sum to about 8.527, so Amount shrinks from
            // about 139 to about 116 of the 715.08 units. The total row reaches the same 8.527,
            // because 5.755 plus two weights of 1.386 equals it.
            XRTableCell xrColFC = new XRTableCell();
            xrColFC.Name = "xrFC_xrColAmount";
            // The header text joins the national and English AMOUNT captions with "/ FC " between
            // them.
            xrColFC.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("AMOUNT", (int)LanguageType.NATIONAL) + "/ FC " + Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("AMOUNT", (int)LanguageType.ENGLISH);
            xrColFC.TextAlignment = TextAlignment.MiddleRight;
            xrColFC.Weight = 1.3857361181222296;
            // Added last, so it becomes the rightmost header cell, after Amount.
            xrTableRow1.Cells.Add(xrColFC);


            // NUMBER_DIGIT must not be negative, because the string constructor throws on a
            // negative count. For example, 2 gives "{0:#,##0.##}", which prints 1234.5 as
            // "1,234.5" and 1234 as "1,234".
            string amountDigitLenString = new string('#', AccountManager.Common.NUMBER_DIGIT);
            XRTableCell xrFC_AmoutRow = new XRTableCell();
            xrFC_AmoutRow.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherDetail.FC_amount", "{0:#,##0."+amountDigitLenString+"}")});
            xrFC_AmoutRow.Name = "xrFC_AmoutRow";
            xrFC_AmoutRow.StylePriority.UseTextAlignment = false;
            xrFC_AmoutRow.Text = "xrFC_AmoutRow";
            xrFC_AmoutRow.TextAlignment = TextAlignment.MiddleRight;
            xrFC_AmoutRow.Weight = 1.3857361181222296;
            xrTableRow2.Cells.Add(xrFC_AmoutRow);

            // This local hides the xrTotal field. The "Total" caption cell, which SetGrid writes,
            // stays as it is, and this cell becomes the fifth one in the total row.
            XRTableCell xrTotal = new XRTableCell();
            xrTotal.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherDetail.TOTAL_FC", "{0:#,##0."+amountDigitLenString+"}")});
            xrTotal.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrTotal.Name = "xrTableCell14";
            xrTotal.StylePriority.UseFont = false;
            xrTotal.StylePriority.UseTextAlignment = false;
            xrTotal.Text = "xrTableCell14";
            xrTotal.TextAlignment = TextAlignment.MiddleRight;
            xrTotal.Weight = 1.3857366858653704;

            xrTableRow3.Cells.Add(xrTotal);


        }

        /// <summary>
        /// Keeps the bound title in upper case whatever the data holds.
        /// </summary>
        private void xrTITLE_TextChanged(object sender, EventArgs e)
        {
            // The upper-cased value is written back through the same Text property that raised the
            // event.
            xrTITLE.Text = xrTITLE.Text.ToUpper();
        }

        /// <summary>
        /// Sets the header blocks and the unit caption. The caption is cleared first, so it stays
        /// empty unless every check below passes.
        /// </summary>
        public void HeaderVisibleFunc(Transferslip_Twice.HeaderFooterType eType, string sLHeader, string sRHeader)
        {
            this.xrEInvoice_Unit.Text = "";
            // With the designer data source, AM_ChitReport, this test passes. Any other kind of
            // source leaves the caption empty.
            if (this.DataSource is System.Data.DataSet)
            {
                System.Data.DataSet dt = (this.DataSource as System.Data.DataSet);
                // The unit caption is filled only for voucher types "1", "2" or "3", only when a
                // second table exists and has rows, and only when no row there has a nonzero
                // FC_AMOUNT.
                if ((Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "1" || Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "2" || Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "3"))
                {
                    // The table is chosen by position, so the check applies to whichever table is
                    // second in the dataset.
                    if (dt.Tables.Count > 1)
                    {
                        if (dt.Tables[1].Rows.Count > 0)
                        {

                            // FC_AMOUNT is compared as text against both the comma and the dot
                            // form of zero. A zero written any other way counts as a foreign
                            // amount and suppresses the caption.
                            if (dt.Tables[1].Select("FC_AMOUNT <> '0,00' AND FC_AMOUNT <> '0.00' ").Length == 0)
                            {
                                // For "KOR" the second half of the caption is looked up with index
                                // 0 instead of the ENGLISH value. Both branches end in ": VND".
                                if (AccountManager.Common.TwiceLanguage == "KOR")
                                    this.xrEInvoice_Unit.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("xrEInvoice_Unit", (int)LanguageType.NATIONAL) + "/" + Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("xrEInvoice_Unit", 0) + ": VND";
                                else
                                    this.xrEInvoice_Unit.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("xrEInvoice_Unit", (int)LanguageType.NATIONAL) + "/" + Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("xrEInvoice_Unit", (int)LanguageType.ENGLISH) + ": VND";
                            }
                        }
                    }
                }
            }

            // sLHeader must not be null. LEFTONLY and ALL read three lines from it, so fewer than
            // three newline-separated parts throws IndexOutOfRangeException.
            string[] sHead = sLHeader.Split('\n');

            // There is no default branch, so any other eType value leaves the header labels and
            // their visibility unchanged.
            switch (eType)
            {
                case Transferslip_Twice.HeaderFooterType.None:
                    this.xrLHeader.Visible = false;
                    this.xrLTax.Visible = false;
                    this.xrAddress.Visible = false;
                    this.xrRHeader.Visible = false;
                    break;
                // LEFTONLY also makes the right header visible but leaves its text untouched, so
                // it shows the bound VoucherInfo.HEADER value.
                case Transferslip_Twice.HeaderFooterType.LEFTONLY:
                    this.xrLHeader.Visible = true;
                    this.xrLTax.Visible = true;
                    this.xrAddress.Visible = true;
                    this.xrRHeader.Visible = true;
                    this.xrLHeader.Text = sHead[0].Trim();
                    this.xrAddress.Text = sHead[1].Trim();
                    this.xrLTax.Text = sHead[2].Trim();
                    break;
                // RIGHTONLY never reads sHead, so a single-line sLHeader works here, but it must
                // still not be null for the Split above.
                case Transferslip_Twice.HeaderFooterType.RIGHTONLY:
                    this.xrLHeader.Visible = false;
                    this.xrLTax.Visible = false;
                    this.xrAddress.Visible = false;
                    this.xrRHeader.Visible = true;
                    this.xrRHeader.Text = sRHeader;
                    break;
                case Transferslip_Twice.HeaderFooterType.ALL:
                    this.xrLHeader.Visible = true;
                    this.xrLTax.Visible = true;
                    this.xrAddress.Visible = true;
                    this.xrRHeader.Visible = true;
                    this.xrLHeader.Text = sHead[0].Trim();
                    this.xrAddress.Text = sHead[1].Trim();
                    this.xrLTax.Text = sHead[2].Trim();
                    this.xrRHeader.Text = sRHeader;


                    break;
            }

            // For this company code the left-sub and centre signatures shift right and the
            // right-sub pair is hidden. SIGNVisibleFunc can show the right-sub label again when it
            // gets non-empty text. Call it before this method if the hiding must hold.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1666")
            {
                // The new X values are absolute report units and the Y values are kept. Nothing
                // restores the designer positions on a later call.
                this.xrLSIGN_SUB.LocationF = new PointF(200f, this.xrLSIGN_SUB.LocationF.Y);
                this.xrLSIGNNAMESUB.LocationF = new PointF(200f, this.xrLSIGNNAMESUB.LocationF.Y);

                this.xrCSIGN.LocationF = new PointF(400f, this.xrCSIGN.LocationF.Y);
                this.xrCSIGNNAME.LocationF = new PointF(400f, this.xrCSIGNNAME.LocationF.Y);

                this.xrRSIGN_SUB.Visible = false;
                this.xrRSIGNNAMESUB.Visible = false;
                this.xrRSIGN_SUB.Text = "";
                this.xrRSIGNNAMESUB.Text = "";
            }
        }

        /// <summary>
        /// Every signature label is hidden first, so a later call fully replaces an earlier layout.
        /// Only a non-empty argument shows its label. Apart from sRSIGN_SUB, the checks compare
        /// with "" only, so a null counts as present and shows a blank label.
        /// </summary>
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn)
        {
            this.xrLSIGN.Visible = false;
            this.xrCSIGN.Visible = false;
            this.xrRSIGN.Visible = false;
            this.xrLSIGN_SUB.Visible = false;
            this.xrRSIGN_SUB.Visible = false;
            this.xrLSIGNNAME.Visible = false;
            this.xrCSIGNNAME.Visible = false;
            this.xrRSIGNNAME.Visible = false;
            this.xrLSIGNNAMESUB.Visible = false;
            this.xrRSIGNNAMESUB.Visible = false;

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

            // With neither a left-sub nor a centre title, the right-sub label takes the centre
            // position and the width of the right label. This fills the gap instead of leaving it
            // empty.
            if (sLSIGN_SUB == "" && sCSIGN == "")
            {
                // Copies the centre label's current position, so after the company-code shift in
                // HeaderVisibleFunc the right-sub label lands at X 400. The move stays for later
                // calls, even when the titles are present then.
                this.xrRSIGN_SUB.LocationF = this.xrCSIGN.LocationF;
                this.xrRSIGN_SUB.SizeF = this.xrRSIGN.SizeF;
            }

            if (sRSIGN != "")
            {
                this.xrRSIGN.Visible = true;
                this.xrRSIGN.Text = sRSIGN;
            }

            // This is the only title checked after trimming, so whitespace alone counts as empty
            // here. When the main right title is empty, the sub text moves into the main right
            // slot and the sub label is hidden.
            if ((sRSIGN_SUB ?? "").Trim() != "")
            {
                this.xrRSIGN_SUB.Visible = true;
                this.xrRSIGN_SUB.Text = sRSIGN_SUB;
                // A null sRSIGN does not equal "", so in that case the sub text stays in its own
                // label.
                if (sRSIGN == "")
                {
                    this.xrRSIGN_SUB.Visible = false;
                    this.xrRSIGN_SUB.Text = "";
                    this.xrRSIGN.Visible = true;
                    this.xrRSIGN.Text = sRSIGN_SUB;
                }
            }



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

            if (sCSIGNn != "")
            {
                this.xrCSIGNNAME.Visible = true;
                this.xrCSIGNNAME.Text = sCSIGNn;
            }

            // The name row follows the same centring rule as the title row above, and it is
            // checked against the name arguments on their own.
            if (sLSIGN_SUBn == "" && sCSIGNn == "")
            {
                // Like the title move, this position and size change is not undone by later calls.
                this.xrRSIGNNAMESUB.LocationF = this.xrCSIGNNAME.LocationF;
                this.xrRSIGNNAMESUB.SizeF = this.xrRSIGNNAME.SizeF;
            }

            if (sRSIGNn != "")
            {
                this.xrRSIGNNAME.Visible = true;
                this.xrRSIGNNAME.Text = sRSIGNn;
            }

            // The right-sub name shows only when its title also has text. This matches the case
            // above, where a title without a main right title has already been moved into the main
            // slot.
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
        }

        /// <summary>
        /// ColumnName needs at least five entries. Indexes 0 to 3 are the column headers, and index
        /// 4 replaces the "Total" caption in the footer.
        /// </summary>
        public void SetGrid(List<string> ColumnName)
        {
            // Only captions change. Cell weights, bindings and the foreign-currency header added
            // by addCol_NewForm are left as they are. A list with fewer than five entries throws
            // ArgumentOutOfRangeException.
            this.xrColDe.Text = ColumnName[0];
            this.xrColCre.Text = ColumnName[1];
            this.xrColDebit.Text = ColumnName[2];
            this.xrColAmount.Text = ColumnName[3];
            // Writes the footer caption cell held by the field, which sits to the left of the
            // summed Amount total.
            this.xrTotal.Text = ColumnName[4];
        }

        public enum ETCType
        {
            None,
            ALL
        }

        /// <summary>
        /// Each value selects one case in HeaderVisibleFunc, which decides which of the left labels
        /// and the right header block are shown.
        /// </summary>
        public enum HeaderFooterType
        {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }

        /// <summary>
        /// The signature matches HeaderVisibleFunc, which both constructors add to the
        /// HeaderVisibleEventFunc field.
        /// </summary>
        public delegate void HeaderVisible(Transferslip_Twice.HeaderFooterType eType, string sLHeader, string sRHeader);

        /// <summary>
        /// The five titles come first, then the five names in the same order. In both groups the
        /// right-sub argument comes before the main right one, unlike the left-to-right positions
        /// on the page.
        /// </summary>
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);

        public enum TITLEType
        {
            TITLEONLY,
            ALL
        }

        public enum TOPINFOType
        {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }
    }
}
