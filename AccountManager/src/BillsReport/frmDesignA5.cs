/*
 * Lets the user lay out the printed fields of a bill on screen and keep that layout. At
 * construction, LoadControls reads the saved layout rows for Bill_type into listcontrol, places
 * every FieldControl and the detail grid, and fills them from the first row of TableMain. bindGrid
 * then binds TableDetail and sizes the grid columns from the same rows. The user drags fields or
 * nudges them with the arrow keys while sizeEditControl shows the current control. Preview and
 * Save both turn each field, the grid's header and detail bands and each grid column into layout
 * entries, built the same way. Preview raises PressPrintA5Preview with them; Save runs them as one
 * SQL batch and raises PressSaveA5.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;
using AccountManager.Forms.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using HideableGroupRowFooters;

namespace AccountManager.BillsReport
{
    public partial class frmDesignA5 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Bill line items bound to the grid. bindGrid and setNoColumnForGrid need the columns it
        /// names, including STT, which is overwritten with row numbers.
        /// </summary>
        private DataTable TableDetail;
        /// <summary>
        /// Bill header data. Only Rows[0] is read, so the table needs at least one row before init
        /// runs.
        /// </summary>
        private DataTable TableMain;
        /// <summary>
        /// Layout table from the last preview; null until Preview has been pressed once.
        /// </summary>
        public DataSet FieldsPrintReview { get { return _FieldsPrintReview; } }
        /// <summary>
        /// Reused across previews: its table list is cleared and refilled each time, so it holds
        /// only the newest layout table.
        /// </summary>
        private DataSet _FieldsPrintReview = null;

        /// <summary>
        /// Receives the layout dataset built from the screen plus the form's own main and detail
        /// tables, so a handler can render the bill with the unsaved layout.
        /// </summary>
        public delegate void PressPrintA5PreviewHandler(DataSet ds, DataTable tbmain, DataTable detail);

        /// <summary>
        /// Raised at the end of btnPrintReview_Click, directly and without a null check.
        /// </summary>
        public event PressPrintA5PreviewHandler PressPrintA5Preview;

        /// <summary>
        /// Raised after the layout SQL has run, just before the form closes.
        /// </summary>
        public delegate void PressSaveA5Handler(DataTable tbmain, DataTable detail);

        public event PressSaveA5Handler PressSaveA5;
        /// <summary>
        /// Set by bindGrid from ISEXPORT_INVOICE. GetWidthDetail and GetCellLocationDetailGrid read
        /// it to choose between the foreign-currency (_FC) and the local columns, so bindGrid must
        /// set it before either one runs.
        /// </summary>
        private bool isExport = false;
        /// <summary>
        /// Saved layout rows (NAME_CD, X, Y, WIDTH, HEIGHT, ISBOLD, ISITALIC) loaded by
        /// LoadControls. Column widths and the xrSignal height adjustment read them later.
        /// </summary>
        private DataSet listcontrol = null;
        /// <summary>
        /// Chooses which saved layout BillHelper loads and is passed to every FieldLabel and update
        /// query. Defaults to "5" when the caller gives none.
        /// </summary>
        private string Bill_type = "5";
        public frmDesignA5()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// The tables are stored before InitializeComponent and init, because init fills the
        /// controls from them right away.
        /// </summary>
        public frmDesignA5(DataTable main, DataTable detail, string billtype = "5")
        {
            TableMain = main;
            TableDetail = detail;
            Bill_type = billtype;
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Layout and data are loaded before any handler is attached, so moving controls during
        /// loading raises no ChangeLocation updates.
        /// </summary>
        private void init()
        {
            LoadReference();
            RegistEvents();
        }

        /// <summary>
        /// The order matters: LoadControls fills listcontrol and places the grid, bindGrid then
        /// reads listcontrol for the column widths, and captions can only be set once bindGrid has
        /// created the columns.
        /// </summary>
        private void LoadReference()
        {
            LoadControls();
            bindGrid();
            setLanguageforGridControl();
        }

        /// <summary>
        /// Only direct FieldControl children of scHeader get the select and move handlers. The grid
        /// is not a FieldControl, so it uses a Click handler instead.
        /// </summary>
        private void RegistEvents()
        {
            this.Load += frmDesignA5_Load;
            btnSave.Click += btnSave_Click;
            btnPrintReview.Click += btnPrintReview_Click;
            for (int i = 0; i < scHeader.Controls.Count; i++)
            {
                // Selecting a field and moving it both end in sizeEditControl.Update, so the
                // editor panel follows whichever field the user touched last.
                if ((scHeader.Controls[i] as FieldControl) != null)
                {
                    (scHeader.Controls[i] as FieldControl).SelectField += f_SelectField;
                    (scHeader.Controls[i] as FieldControl).ChangeLocation += f_ChangeLocation;
                }
            }
            // Arrow-key nudging is handled at form level and acts on BillHelper.CurrentControl,
            // not on focus.
            this.KeyDown += frmDesignA4_KeyDown;

            gridControlSub.Click += gridControlSub_Click;
        }

        /// <summary>
        /// Texts are translated on Load, after construction, so the translated captions replace the
        /// designer defaults.
        /// </summary>
        private void frmDesignA5_Load(object sender, EventArgs e)
        {
            setLanguageforControls();
        }

        /// <summary>
        /// Builds a layout table from what is on screen now, without saving it, and hands it to the
        /// preview subscriber.
        /// </summary>
        private void btnPrintReview_Click(object sender, EventArgs e)
        {
            DataTable tab = new DataTable();
            // Loads the layout again only to get an empty copy of its schema; the rows of tab come
            // only from the controls below.
            DataSet ds = BillHelper.LoadControls(Bill_type);
            tab = ds.Tables[0].Clone();
            foreach (var control in scHeader.Controls)
            {
                if (control as FieldControl != null)
                {
                    FieldLabel fl = new FieldLabel(control as FieldControl, Bill_type);
                    FieldControl f = control as FieldControl;
                    // The five totals fields sit below the grid. Their layout Y is stored relative
                    // to the grid bottom (see LoadControls), which is why this overload also gets
                    // the grid.
                    if (f.Name == "xrTEXT_MONEY" || f.Name == "xrAMOUNT" || f.Name == "xrVAT" || f.Name == "xrTOTAL" || f.Name == "xrVAT_TAX")
                    {
                        fl.ToDataRow(tab, gridControlSub);
                        if (fl.Name == "xrTEXT_MONEY")
                        {
                            // The distance between the saved Y of the amount-in-words field and
                            // its current Y is added to the saved xrSignal height. For example, a
                            // saved HEIGHT of 100 and a difference of 12 give a signal entry 112
                            // high.
                            DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='{0}'", "xrTEXT_MONEY"));
                            int bot = StringEx.ToInt32(r[0]["Y"].ToString()) - int.Parse(fl.Y.ToString());
                            DataRow[] c = listcontrol.Tables[0].Select(string.Format("NAME_CD='{0}'", "xrSignal"));
                            // The xrSignal entry is only produced when the saved layout already
                            // has a row for it.
                            if (c.Length > 0)
                            {
                                int height = StringEx.ToInt32(c[0]["HEIGHT"].ToString());
                                // A FieldControl that is never shown, used only to carry the
                                // xrSignal name and size into a layout row. It is always tagged
                                // with type "5", whatever Bill_type is.
                                FieldControl g = new FieldControl();
                                g.Name = "xrSignal";
                                g.Location = new Point(0, 0);
                                g.Height = height + bot;
                                g.Width = 0;
                                g.Type = "5";
                                FieldLabel flg = new FieldLabel(g, "5");
                                flg.ToDataRow(tab);
                            }
                        }
                    }
                    else fl.ToDataRow(tab);
                }
            }
            // The detail band takes the grid's current bounds, and the header band takes the
            // grid's Top as its height, matching how LoadControls reads them back.
            var detail = new Detail("Detail", gridControlSub.Width, gridControlSub.Height, gridControlSub.Location.X, gridControlSub.Location.Y);
            var fldetail = new FieldLabel(detail, Bill_type);
            fldetail.ToDataRow(tab);
            var header = new Header("Header", gridControlSub.Top);
            var flheader = new FieldLabel(header, Bill_type);
            flheader.ToDataRow(tab);

            // One entry per matched grid column, carrying its current width, so column resizing
            // also reaches the preview.
            var cells = GetCellLocationDetailGrid();
            foreach (var cell in cells)
            {
                var c = new FieldLabel(cell, Bill_type);
                c.ToDataRow(tab);
            }
            if (_FieldsPrintReview == null)
                _FieldsPrintReview = new DataSet("FieldName");
            // The old table is removed first, so Tables[0] of the dataset is always the table
            // built on this click.
            _FieldsPrintReview.Tables.Clear();
            _FieldsPrintReview.AcceptChanges();
            _FieldsPrintReview.Tables.Add(tab);
            _FieldsPrintReview.AcceptChanges();
            PressPrintA5Preview(_FieldsPrintReview, TableMain, TableDetail);
        }

        /// <summary>
        /// Makes the grid the selected control so that sizeEditControl can show its bounds.
        /// </summary>
        private void gridControlSub_Click(object sender, EventArgs e)
        {
            BillHelper.SelectedControl = (Control)sender;
            sizeEditControl.LoadInfoOfControl(BillHelper.SelectedControl);
        }
        /// <summary>
        /// Caption keys are looked up through LanguageManager. The size editor updates its own
        /// labels last.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSDesignInvoiceForm", true);
            gcInvoice.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblinvoice", true);
            btnSave.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_SAVE", true);
            btnPrintReview.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG7", true);

            sizeEditControl.changeLanguage();
        }

        /// <summary>
        /// The order of the tests decides the caption. VAT_AMOUNT is tested before the broader
        /// "VAT", so VAT_AMOUNT_FC gets the VAT_AMOUNT caption, and only a name like VAT reaches
        /// the "(%)" caption. StartsWith lets the _FC columns share the local captions. Any other
        /// column uses its own field name as the language key, for example PRODUCT_NM.
        /// </summary>
        private void setLanguageforGridControl()
        {
            foreach (GridColumn col in grdViewSub.Columns)
            {
                if (col.FieldName.IndexOf("UNIT_NM") > -1)
                {
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("UnitNM", true);
                }
                else
                    if (col.FieldName.StartsWith("BILL_AMOUNT"))
                    {
                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("AMOUNT", true);
                    }
                    else
                        if (col.FieldName.IndexOf("VAT_AMOUNT") > -1)
                        {
                            col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_AMOUNT", true);
                        }
                        else
                            if (col.FieldName.IndexOf("VAT") > -1)
                            {
                                col.Caption = string.Format("{0}(%)", BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT", true));
                            }
                            else
                                if (col.FieldName.StartsWith("UNIT_PRICE"))
                                {
                                    col.Caption = string.Format("{0}", BaseSingleton<LanguageManager>.Instance.getLanguage("lblunitprice", true));
                                }
                                else
                                    if (col.FieldName.IndexOf("PAYMENT_AMOUNT") > -1)
                                    {
                                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("PAYMENT_AMOUNT", true);
                                    }
                                    else
                                        col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);
            }
        }
        /// <summary>
        /// Without a detail table the grid stays unbound and has no columns.
        /// </summary>
        private void bindGrid()
        {
            if (TableDetail == null) return;
            DataTable tab = TableDetail;
            if (null == tab) return;

            // PopulateColumns builds one column per table column. Every name used below must exist
            // in TableDetail, or the indexer returns no column.
            gridControlSub.DataSource = tab.DefaultView;
            grdViewSub.PopulateColumns();
            // Key and date columns are never shown. The VAT and payment columns start hidden and
            // are shown again only in the company-specific branch below.
            grdViewSub.Columns["BILLDETAIL_CD"].Visible = false;
            grdViewSub.Columns["BILL_CD"].Visible = false;
            grdViewSub.Columns["BILL_YMD"].Visible = false;
            grdViewSub.Columns["VAT"].Visible = false;
            grdViewSub.Columns["VAT_AMOUNT"].Visible = false;
            grdViewSub.Columns["PAYMENT_AMOUNT"].Visible = false;
            grdViewSub.Columns["VAT_AMOUNT_FC"].Visible = false;
            grdViewSub.Columns["PAYMENT_AMOUNT_FC"].Visible = false;

            // A bill counts as an export invoice only when the value is exactly "1". The result is
            // kept in isExport, which GetWidthDetail, called just below, depends on.
            bool isex = TableMain.Rows[0]["ISEXPORT_INVOICE"] != null && TableMain.Rows[0]["ISEXPORT_INVOICE"].ToString() == "1";
            isExport = isex;
            // Exactly one of the two price/amount pairs is visible: the _FC pair for export bills,
            // the local pair otherwise.
            if (isex)
            {
                grdViewSub.Columns["UNIT_PRICE_FC"].Visible = true;
                grdViewSub.Columns["BILL_AMOUNT_FC"].Visible = true;
                grdViewSub.Columns["UNIT_PRICE"].Visible = false;
                grdViewSub.Columns["BILL_AMOUNT"].Visible = false;
            }
            else
            {
                grdViewSub.Columns["UNIT_PRICE_FC"].Visible = false;
                grdViewSub.Columns["BILL_AMOUNT_FC"].Visible = false;
                grdViewSub.Columns["UNIT_PRICE"].Visible = true;
                grdViewSub.Columns["BILL_AMOUNT"].Visible = true;
            }

            // Widths come from the saved cell layout. Slot order: 0 STT, 1 product, 2 unit, 3
            // quantity, 4 unit price, 5 amount, 6 VAT, 7 VAT amount, 8 payment amount.
            var w = GetWidthDetail();
            grdViewSub.Columns["STT"].Width = w[0];
            grdViewSub.Columns["PRODUCT_NM"].Width = w[1];
            grdViewSub.Columns["UNIT_NM"].Width = w[2];
            grdViewSub.Columns["QUANTITY"].Width = w[3];
            grdViewSub.Columns[isex ? "UNIT_PRICE_FC" : "UNIT_PRICE"].Width = w[4];
            grdViewSub.Columns[isex ? "BILL_AMOUNT_FC" : "BILL_AMOUNT"].Width = w[5];

            // Only when the configured company code equals this value: the separate xrVAT field is
            // hidden, and the VAT rate, VAT amount and payment amount columns are shown in the
            // grid in the matching currency. Slots 6 to 8 are used only here.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1652")
            {
                xrVAT.Visible = false;
                grdViewSub.Columns["VAT"].Visible = true;
                if (isex)
                {
                    grdViewSub.Columns["VAT_AMOUNT"].Visible = false;
                    grdViewSub.Columns["PAYMENT_AMOUNT"].Visible = false;
                    grdViewSub.Columns["VAT_AMOUNT_FC"].Visible = true;
                    grdViewSub.Columns["PAYMENT_AMOUNT_FC"].Visible = true;
                }
                else
                {
                    grdViewSub.Columns["VAT_AMOUNT"].Visible = true;
                    grdViewSub.Columns["PAYMENT_AMOUNT"].Visible = true;
                    grdViewSub.Columns["VAT_AMOUNT_FC"].Visible = false;
                    grdViewSub.Columns["PAYMENT_AMOUNT_FC"].Visible = false;
                }

                grdViewSub.Columns["VAT"].Width = w[6];
                grdViewSub.Columns[isex ? "VAT_AMOUNT_FC" : "VAT_AMOUNT"].Width = w[7];
                grdViewSub.Columns[isex ? "PAYMENT_AMOUNT_FC" : "PAYMENT_AMOUNT"].Width = w[8];
            }

            // Every column is read-only, unsortable and may merge, with a centred header. The
            // format blocks below are separate ifs, so a later match overrides an earlier one. For
            // example, UNIT_PRICE gets N2 from the first block, then N0 from the third, and ends
            // as N0. UNIT_PRICE_FC passes through three blocks and ends with N plus NUMBER_DIGIT.
            foreach (GridColumn col in grdViewSub.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // In practice this N2 survives only for QUANTITY, since every price column matches
                // a later block.
                if (col.FieldName.IndexOf("QUANTITY") > -1 || col.FieldName.IndexOf("UNIT_PRICE") > -1)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N2";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }
                if (col.FieldName.IndexOf("VAT") > -1)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N0";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }
                if (col.FieldName.IndexOf("UNIT_PRICE") > -1 || col.FieldName.IndexOf("AMOUNT") > -1 || col.FieldName.IndexOf("PAYMENT_AMOUNT") > -1 || col.FieldName.IndexOf("VAT_AMOUNT") > -1)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N0";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }
                // Foreign-currency columns end up with the configured number of decimals. For
                // example, with NUMBER_DIGIT 2 the format is "N2".
                if (col.FieldName.IndexOf("UNIT_PRICE_FC") > -1 || col.FieldName.IndexOf("AMOUNT_FC") > -1 || col.FieldName.IndexOf("PAYMENT_AMOUNT_FC") > -1 || col.FieldName.IndexOf("VAT_AMOUNT_FC") > -1)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N" + Common.NUMBER_DIGIT;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }
            }
            // Numbering is written after the column formats, and STT is formatted again
            // afterwards, so its format is not decided by the loop above.
            setNoColumnForGrid(gridControlSub);
            grdViewSub.Columns["STT"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            grdViewSub.Columns["STT"].DisplayFormat.FormatString = "N0";
            grdViewSub.Columns["STT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            grdViewSub.Columns["STT"].AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }

        /// <summary>
        /// Writes 1, 2, 3 … into the STT cell of every row in display order, through
        /// SetRowCellValue, which edits the bound data. On an empty grid nothing is written.
        /// </summary>
        private void setNoColumnForGrid(GridControl grid)
        {
            GridView view = (GridView)grid.DefaultView;
            var j = 0;
            for (var i = 0; i < view.RowCount; ++i)
            {
                j++;
                view.SetRowCellValue(i, "STT", j);
            }
        }

        /// <summary>
        /// Each arrow key moves the current control by one pixel. Other keys change nothing, but
        /// the editor panel is still refreshed. With no current control the key is ignored.
        /// </summary>
        private void frmDesignA4_KeyDown(object sender, KeyEventArgs e)
        {
            if (BillHelper.CurrentControl == null) return;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    BillHelper.CurrentControl.Top -= 1;
                    break;
                case Keys.Down:
                    BillHelper.CurrentControl.Top += 1;
                    break;
                case Keys.Left:
                    BillHelper.CurrentControl.Left -= 1;
                    break;
                case Keys.Right:
                    BillHelper.CurrentControl.Left += 1;
                    break;
            }
            sizeEditControl.Update(BillHelper.CurrentControl);
        }
        /// <summary>
        /// Applies the saved layout and the bill's data to the controls. Grid placement must come
        /// before the field loop, because the totals fields are positioned from the grid's bottom
        /// edge.
        /// </summary>
        private void LoadControls()
        {
            // These two fields are shown only when the configured company code equals this value,
            // but their text is always filled below, so TableMain needs those columns either way.
            xrNUM_ORDER.Visible = xrDELIVERY_NOTES.Visible = BaseSingleton<Config>.Instance.configData.companyCD == "2026";
            grdViewSub.OptionsView.ShowIndicator = false;
            var ds = BillHelper.LoadControls(Bill_type);
            listcontrol = ds;

            // The grid's left, width and height come from the Detail row, and its top from the
            // Header row's HEIGHT. Nothing is moved when there is no Header row.
            DataRow[] rows = ds.Tables[0].Select(string.Format("NAME_CD='{0}'", "Detail"));
            DataRow[] headers = ds.Tables[0].Select(string.Format("NAME_CD='{0}'", "Header"));
            if (headers.Length > 0)
            {
                int h = StringEx.ToInt32(headers[0]["HEIGHT"].ToString());
                gridControlSub.Left = StringEx.ToInt32(rows[0]["X"].ToString());
                gridControlSub.Top = h;
                gridControlSub.Width = StringEx.ToInt32(rows[0]["WIDTH"].ToString());
                gridControlSub.Height = StringEx.ToInt32(rows[0]["HEIGHT"].ToString());
            }

            foreach (var control in scHeader.Controls)
            {
                FieldControl fc = control as FieldControl;
                if (fc == null) continue;
                // A field with no saved row keeps its designer position, size and font.
                DataRow[] r = ds.Tables[0].Select(string.Format("NAME_CD='{0}'", fc.Name));
                if (r.Length > 0)
                {
                    fc.Left = StringEx.ToInt32(r[0]["X"].ToString());
                    // Totals fields store Y below the grid. For example, with the grid at top 234
                    // and height 124, a saved Y of 57 gives Top = 57 + 234 + 124 = 415.
                    if (fc.Name == "xrTEXT_MONEY" || fc.Name == "xrAMOUNT" || fc.Name == "xrVAT" || fc.Name == "xrTOTAL" || fc.Name == "xrVAT_TAX")
                    {
                        fc.Top = StringEx.ToInt32(r[0]["Y"].ToString()) + gridControlSub.Top + gridControlSub.Height;
                    }
                    else
                        fc.Top = StringEx.ToInt32(r[0]["Y"].ToString());
                    fc.Width = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                    fc.Height = StringEx.ToInt32(r[0]["HEIGHT"].ToString());
                    // A flag is set only by the exact string "1". Italic is ORed onto the current
                    // style, so a field that is both bold and italic keeps both.
                    var bold = r[0]["ISBOLD"].ToString().Equals("1");
                    var italic = r[0]["ISITALIC"].ToString().Equals("1");
                    if (bold)
                    {
                        (control as FieldControl).Font = new Font((control as FieldControl).Font, FontStyle.Bold);
                    }
                    if (italic)
                    {
                        (control as FieldControl).Font = new Font((control as FieldControl).Font, (control as FieldControl).Font.Style | FontStyle.Italic);
                    }
                }
            }
            var row = TableMain.Rows[0];
            bool isex = row["ISEXPORT_INVOICE"] != null && row["ISEXPORT_INVOICE"].ToString() == "1";
            xrADDRESS.Text = row["ADDRESS"].ToString();
            xrCUSTOMER_NM.Text = row["CUSTOMER_NM"].ToString();
            // Day and month are padded to two digits. For example, day 5 shows as "05".
            xrDAY.Text = DateTime.Parse(row["BILL_YMD"].ToString()).Day.ToString("D2");
            xrMONTH.Text = DateTime.Parse(row["BILL_YMD"].ToString()).Month.ToString("D2");
            xrYEAR.Text = DateTime.Parse(row["BILL_YMD"].ToString()).Year.ToString();
            xrPAYMENT_FORM.Text = row["PAYMENT_NM"].ToString();
            xrTAX.Text = row["TAX_CD"].ToString();
            
            xrNUM_ORDER.Text = row["NUM_ORDER"].ToString();
            xrDELIVERY_NOTES.Text = row["DELIVERY_NOTES"].ToString();
            // When merging is on, day and month are hidden and the year field shows the whole date
            // as day-month-year, for example "05-03-" followed by the year. string.Concat turns a
            // DBNull into an empty string, which counts as "not 1".
            if (string.Concat(row["IS_MERGE_YMD"]) == "1")
            {
                xrMONTH.Visible = xrDAY.Visible = false;
                xrYEAR.Text = xrDAY.Text + "-" + xrMONTH.Text + "-" + xrYEAR.Text;
            }
            // A string of NUMBER_DIGIT zeros used as the decimal part of the export formats. For
            // example, with NUMBER_DIGIT 2 the pattern becomes "0,0.00", and 1234.5 shows as
            // "1,234.50".
            string digit = 0.ToString("D" + Common.NUMBER_DIGIT);
            // Export bills use the _FC amounts with decimals. Local bills use the "0,0" pattern
            // without decimals, so 1234.4 shows as "1,234".
            xrAMOUNT.Text = isex
                ? String.Format("{0:0,0." + digit + "}", StringEx.ToDouble(row["AMOUNT_FC"].ToString()))
                : String.Format("{0:0,0}", StringEx.ToDouble(row["AMOUNT"].ToString()));
            // The amount in words comes from the payment total: PAYMENT_AMOUNT_FC through
            // ConvertToCurrencyRate for export bills, PAYMENT_AMOUNT through ConvertToCurrency
            // otherwise, both given the configured language.
            xrTEXT_MONEY.Text = isex ? Common.ConvertToCurrencyRate(StringEx.ToDouble(row["PAYMENT_AMOUNT_FC"].ToString()), BaseSingleton<Config>.Instance.configData.languages) : Common.ConvertToCurrency(StringEx.ToDouble(row["PAYMENT_AMOUNT"].ToString()), BaseSingleton<Config>.Instance.configData.languages);
            xrTOTAL.Text = isex ? String.Format("{0:0,0." + digit + "}", StringEx.ToDouble(row["PAYMENT_AMOUNT_FC"].ToString()))
                : String.Format("{0:0,0}", StringEx.ToDouble(row["PAYMENT_AMOUNT"].ToString()));
            xrVAT.Text = row["VAT"].ToString();
            xrVAT_TAX.Text = isex ? String.Format("{0:0,0." + digit + "}", StringEx.ToDouble(row["VAT_AMOUNT_FC"].ToString()))
                : String.Format("{0:0,0}", StringEx.ToDouble(row["VAT_AMOUNT"].ToString()));
            // The "0,0" pattern has two digit placeholders, so a zero VAT amount formats as "00".
            // This line turns that case back into "0".
            if (xrVAT_TAX.Text == "00") xrVAT_TAX.Text = "0";
        }
        /// <summary>
        /// Builds one SQL batch from the same entries Preview builds, runs it, notifies the
        /// subscriber and closes the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Common.ShowWaitForm(this);
            string strsql = "";
            foreach (var control in scHeader.Controls)
            {
                if (control as FieldControl != null)
                {
                    FieldControl f = control as FieldControl;
                    // Totals fields get the overload that also takes the grid, mirroring Preview,
                    // so their Y can be stored relative to the grid as LoadControls expects.
                    if (f.Name == "xrTEXT_MONEY" || f.Name == "xrAMOUNT" || f.Name == "xrVAT" || f.Name == "xrTOTAL" || f.Name == "xrVAT_TAX")
                    {
                        strsql += BillHelper.CreateUpdateQuery((FieldControl)control, gridControlSub, Bill_type);
                        if (f.Name == "xrTEXT_MONEY")
                        {
                            DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='{0}'", "xrTEXT_MONEY"));
                            // The same height adjustment as in Preview, but taken from the
                            // control's Location.Y. The signal entry is again tagged with type
                            // "5", whatever Bill_type is.
                            int bot = StringEx.ToInt32(r[0]["Y"].ToString()) - (control as FieldControl).Location.Y;
                            DataRow[] c = listcontrol.Tables[0].Select(string.Format("NAME_CD='{0}'", "xrSignal"));
                            if (c.Length > 0)
                            {
                                int height = StringEx.ToInt32(c[0]["HEIGHT"].ToString());
                                FieldControl g = new FieldControl();
                                g.Name = "xrSignal";
                                g.Location = new Point(0, 0);
                                g.Height =  height+bot;
                                g.Width = 0;
                                g.Type = "5";
                                string strsql5 = BillHelper.CreateUpdateQuery(g, "5");
                                strsql += strsql5;
                            }
                        }
                    }
                    else
                        strsql += BillHelper.CreateUpdateQuery((FieldControl)control, Bill_type);
                }
            }
            // The detail band is saved with Y 0. The grid's vertical position is kept through the
            // Header entry instead, whose height is the grid's Top, and LoadControls reads that
            // height back as the grid's Top.
            var detail = new Detail("Detail", gridControlSub.Width, gridControlSub.Height, gridControlSub.Location.X, 0);
            strsql += BillHelper.CreateUpdateQuery(detail, Bill_type);
            var header = new Header("Header", gridControlSub.Top);
            strsql += BillHelper.CreateUpdateQuery(header, Bill_type);
            // The cell widths are saved under the same xr names that GetWidthDetail reads, so
            // column widths persist between sessions.
            var cells = GetCellLocationDetailGrid();
            foreach (var cell in cells)
            {
                strsql += BillHelper.CreateUpdateQuery(cell, Bill_type);
            }
            // All updates go to the database in a single execute call, built as one concatenated
            // string.
            BaseSingleton<Net_Procedur>.Instance.execute(strsql);
            PressSaveA5(TableMain, TableDetail);
            Common.CloseWaitForm();
            this.Close();
        }

        /// <summary>
        /// Both field events simply refresh the size editor with the field that raised them.
        /// </summary>
        private void f_ChangeLocation(FieldControl control)
        {
            sizeEditControl.Update(control);
        }

        private void f_SelectField(FieldControl control)
        {
            sizeEditControl.Update(control);
        }
        /// <summary>
        /// Maps grid columns to named layout cells, each with its current width as Weight. The
        /// first group matches a column whatever its visibility. The price, amount, VAT amount and
        /// payment amount cells take only the visible column of the currency chosen by isExport.
        /// The list follows the order of grdViewSub.Columns.
        /// </summary>
        private List<DetailCell> GetCellLocationDetailGrid()
        {
            var cs = new List<DetailCell>();
            foreach (GridColumn col in grdViewSub.Columns)
            {
                var cell = new DetailCell();
                // This test is separate from the chain below, so an STT column is matched here and
                // then checked by the rest as well.
                if (col.FieldName.IndexOf("STT") > -1)
                {
                    cell.xrName = "xrNO";
                    cell.Weight = col.Width;
                    cs.Add(cell);
                }
                // The product, unit and quantity tests use a contains match, but VAT needs an
                // exact match, so VAT_AMOUNT does not become xrColVAT.
                if (col.FieldName.IndexOf("PRODUCT_NM") > -1)
                {
                    cell.xrName = "xrPRODUCT_NM";
                    cell.Weight = col.Width;
                    cs.Add(cell);
                }
                else
                    if (col.FieldName.IndexOf("UNIT_NM") > -1)
                    {
                        cell.xrName = "xrPRODUCT_UNIT";
                        cell.Weight = col.Width;
                        cs.Add(cell);
                    }
                    else
                        if (col.FieldName.IndexOf("QUANTITY") > -1)
                        {
                            cell.xrName = "xrQUANTITY";
                            cell.Weight = col.Width;
                            cs.Add(cell);
                        }
                        else
                            if (col.FieldName.Equals("VAT"))
                            {
                                cell.xrName = "xrColVAT";
                                cell.Weight = col.Width;
                                cs.Add(cell);
                            }
                // Both branches produce the same cell names, so a saved layout holds one width per
                // cell whichever currency was shown.
                if (isExport)
                {
                    if (col.FieldName.Equals("UNIT_PRICE_FC") && col.Visible)
                    {
                        cell.xrName = "xrUNIT_PRICE";
                        cell.Weight = col.Width;
                        cs.Add(cell);
                    }
                    else
                        if (col.FieldName.Equals("BILL_AMOUNT_FC") && col.Visible)
                        {
                            cell.xrName = "xrAMOUNT_DT";
                            cell.Weight = col.Width;
                            cs.Add(cell);
                        }
                        else
                            if (col.FieldName.Equals("VAT_AMOUNT_FC") && col.Visible)
                            {
                                cell.xrName = "xrVAT_AMOUNT";
                                cell.Weight = col.Width;
                                cs.Add(cell);
                            }
                            else
                                if (col.FieldName.Equals("PAYMENT_AMOUNT_FC") && col.Visible)
                                {
                                    cell.xrName = "xrPAYMENT_AMOUNT";
                                    cell.Weight = col.Width;
                                    cs.Add(cell);
                                }
                }
                else
                {
                    if (col.FieldName.Equals("UNIT_PRICE") && col.Visible)
                    {
                        cell.xrName = "xrUNIT_PRICE";
                        cell.Weight = col.Width;
                        cs.Add(cell);
                    }
                    else
                        if (col.FieldName.Equals("BILL_AMOUNT") && col.Visible)
                        {
                            cell.xrName = "xrAMOUNT_DT";
                            cell.Weight = col.Width;
                            cs.Add(cell);
                        }
                        else
                            if (col.FieldName.Equals("VAT_AMOUNT") && col.Visible)
                            {
                                cell.xrName = "xrVAT_AMOUNT";
                                cell.Weight = col.Width;
                                cs.Add(cell);
                            }
                            else
                                if (col.FieldName.Equals("PAYMENT_AMOUNT") && col.Visible)
                                {
                                    cell.xrName = "xrPAYMENT_AMOUNT";
                                    cell.Weight = col.Width;
                                    cs.Add(cell);
                                }
                }
            }
            return cs;
        }

        /// <summary>
        /// Returns the nine saved column widths in the slot order that bindGrid uses, looked up in
        /// listcontrol by cell name. Unlike the cell list, visibility is ignored here. A slot whose
        /// column is missing stays 0.
        /// </summary>
        private int[] GetWidthDetail()
        {
            int[] ws = new int[9];
            foreach (GridColumn col in grdViewSub.Columns)
            {
                int w;
                if (col.FieldName.IndexOf("UNIT_NM") > -1)
                {
                    DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrPRODUCT_UNIT'"));
                    w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                    ws[2] = w;
                }
                else
                    if (col.FieldName.IndexOf("PRODUCT_NM") > -1)
                    {
                        DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrPRODUCT_NM'"));
                        w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                        ws[1] = w;
                    }
                    else
                        if (col.FieldName.IndexOf("QUANTITY") > -1)
                        {
                            DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrQUANTITY'"));
                            w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                            ws[3] = w;
                        }
                        else
                            if (col.FieldName.IndexOf("STT") > -1)
                            {
                                DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrNO'"));
                                w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                                ws[0] = w;
                            }
                            else
                                if (col.FieldName.Equals("VAT"))
                                {
                                    DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrColVAT'"));
                                    w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                                    ws[6] = w;
                                }
                // Only the currency chosen by isExport fills slots 4, 5, 7 and 8, so bindGrid must
                // set isExport before calling this.
                if (isExport)
                {
                    if (col.FieldName.Equals("BILL_AMOUNT_FC"))
                    {
                        DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrAMOUNT_DT'"));
                        w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                        ws[5] = w;
                    }
                    else
                        if (col.FieldName.Equals("UNIT_PRICE_FC"))
                        {
                            DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrUNIT_PRICE'"));
                            w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                            ws[4] = w;
                        }
                        else
                            if (col.FieldName.Equals("VAT_AMOUNT_FC"))
                            {
                                DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrVAT_AMOUNT'"));
                                w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                                ws[7] = w;
                            }
                            else
                                if (col.FieldName.Equals("PAYMENT_AMOUNT_FC"))
                                {
                                    DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrPAYMENT_AMOUNT'"));
                                    w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                                    ws[8] = w;
                                }
                }
                else
                {
                    if (col.FieldName.Equals("BILL_AMOUNT"))
                    {
                        DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrAMOUNT_DT'"));
                        w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                        ws[5] = w;
                    }
                    else
                        if (col.FieldName.Equals("UNIT_PRICE"))
                        {
                            DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrUNIT_PRICE'"));
                            w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                            ws[4] = w;
                        }
                        else
                            if (col.FieldName.Equals("VAT_AMOUNT"))
                            {
                                DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrVAT_AMOUNT'"));
                                w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                                ws[7] = w;
                            }
                            else
                                if (col.FieldName.Equals("PAYMENT_AMOUNT"))
                                {
                                    DataRow[] r = listcontrol.Tables[0].Select(string.Format("NAME_CD='xrPAYMENT_AMOUNT'"));
                                    w = StringEx.ToInt32(r[0]["WIDTH"].ToString());
                                    ws[8] = w;
                                }
                }
            }
            return ws;
        }
    }
}
