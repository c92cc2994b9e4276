/*
 * Records lost or cancelled e-invoice numbers against an invoice release and lists the existing
 * records in a grid loaded by a stored procedure. The form moves between 입력상태.조회, 입력 and 수정. The
 * insert command first clears the fields into 입력 and saves on the next press, while loading a grid
 * row through selectRow puts the form in 수정 so the modify command can save it. saveData splits the
 * bill number text, builds records with GetBillLossData and passes them to insertData or
 * updateData. Those two run only in their matching state and only after checkData accepts the
 * record. Every write is a CALL to setBillLoss_info_EInvoice with a mode of 1, 2 or 3, after which
 * getData reloads the grid and setGridData restores the focus and the column filters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using HideableGroupRowFooters;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using static AccountManager.AM_Enums;
using ValvaVio;
using Utils;

namespace AccountManager
{
    public partial class frmBillLoss_EInvoice : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Gates the writes: insertData acts only in 입력, updateData only in 수정, and checkData picks
        /// its duplicate rule from it. initControl resets it to 조회, selectRow sets 수정, and the
        /// insert command sets 입력.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.조회;

        /// <summary>
        /// When true, Escape closes the form, the grid takes the focus on Shown, and setGridData
        /// best-fits columns instead of auto-sizing them to the grid width.
        /// </summary>
        private bool isWindowsMode = false;

        #region Property

        /// <summary>
        /// Bill number of the row last loaded by SetUpToForm. In 수정 state, checkData skips its
        /// duplicate scan when the number being saved still equals this one, so an edit that keeps
        /// its own number is not reported as a clash with itself.
        /// </summary>
        string PreBillNum = string.Empty;

        BillRelease_EInvoice _billrelease;
        /// <summary>
        /// Holds the invoice release last chosen in the browse dialog, found by code when leaving
        /// txtBillReleaseCD, or read by checkData. SetBillReleaseToForm reads it, so it must be set
        /// before that call.
        /// </summary>
        BillRelease_EInvoice BillreleaseSelect
        {
            set
            {
                _billrelease = value;
            }
            get
            {
                return _billrelease;
            }
        }
     
        #endregion Property
        #region Constructor
        public frmBillLoss_EInvoice()
        {
            InitializeComponent();
            // Runs after InitializeComponent because every step in init works on the
            // designer-created controls.
            init();
        }
        #endregion Constructor

        #region Method
        /// <summary>
        /// Order matters here: handlers are attached before initControl moves the focus and fills
        /// the fields, and the nav bar is initialised with this screen's menu code before its
        /// groups are hidden or shown.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            registEvent();

            initControl();
            
            ucGridNavBar1.init(AccessMenuCode.BILL_LOSS_EINVOICE);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
        }

        /// <summary>
        /// Returns the form to a blank 조회 state. It is used at start-up, when the insert command
        /// begins a new record, and by selectRow when the requested row is out of range, so any of
        /// these discards unsaved field contents.
        /// </summary>
        private void initControl()
        {
            this.inputState = 입력상태.조회;
            
            this.grdView.OptionsMenu.EnableColumnMenu = false;
            this.grdView.OptionsBehavior.Editable = false;

            // The find panel is shown only once, with no close button; grdView_Layout later hooks
            // its search box.
            if (!this.grdView.IsFindPanelVisible)
            {
                this.grdView.ShowFindPanel();
                this.grdView.OptionsFind.ShowCloseButton = false;
            }
            
            this.grdView.OptionsView.ShowAutoFilterRow = true;

            //BillLoss
            this.txtBillReleaseCD.Text = "";
            this.txtBillReleaseCD.Focus();
            this.txtFormSymbol.Text = "";
            this.txtInvoiceSymbol.Text = "";
            // The bill number starts at "0", which checkData rejects with IMENU_MSG31 while the
            // text holds a single number, so a number must be typed before saving.
            this.txtBillNumber.Text = "0";
            this.txtReason.Text = "";
            this.dtClosedate.Value = System.DateTime.Now;
            
        }

        /// <summary>
        /// Two-step insert. The first call clears the fields and switches to 입력. A second call
        /// while still in 입력 saves. Pressing Insert while a row is loaded therefore never
        /// overwrites that row.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            if (inputState != 입력상태.입력)
            {
                this.initControl();
                this.inputState = 입력상태.입력;
            }
            else
                this.saveData();
        }

        /// <summary>
        /// Saves only when a row has been loaded into the fields, which selectRow marks by setting
        /// 수정; in any other state the command does nothing.
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            if (inputState != 입력상태.수정)
                return;
            
            this.saveData();
        }

        /// <summary>
        /// Deletes the focused grid row after a Yes/No confirmation and reloads the grid only when
        /// deleteData reports success. A negative handle (group row or no row) returns at once.
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            if (grdView.FocusedRowHandle < 0) return;

            Common.ShowWaitForm(this);
            try
            {
                if (Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG27"), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    BillLoss_EInvoice info = new BillLoss_EInvoice();
                    // The record key comes from the hidden BILL_LOSS_CD column of the focused row;
                    // the other fields are left empty because deleteData sends only this code.
                    info.BillLossCD = grdView.GetFocusedRowCellValue("BILL_LOSS_CD").ToString();
                    
                    if (deleteData(info))
                        getData(this.gridControl);
                        
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
  
        }

        /// <summary>
        /// Prints the grid in the language named by cultureName. Nothing is printed when the grid
        /// has no data source, and a message is shown when it has no rows.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = this.getDataTable();
            if (dt == null)
                return;

            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), "info");
                return;
            }
            else
            {
                // A change is needed only when the requested culture differs from the configured
                // one; the original is kept so finally can switch back.
                bool doChange = Config.Instance.configData.languages != cultureName;
                string oCultureName = Config.Instance.configData.languages;
                try
                {
                    if (doChange)
                    {
                        Common.SetCountry(cultureName);

                        // For another language the rows are reloaded into the hidden
                        // printGridControl, which getData captions in the language just set, so
                        // the on-screen grid keeps its own captions.
                        this.getData(printGridControl);
                        ReportManager.Instance.Preview.gridControl = printGridControl;

                        // The print grid shows the same columns that are visible on screen;
                        // visibility is worked out against the main grid under the original
                        // culture, since its captions are still in that language.
                        CommonFunc.SetVisibleColumnsForReport(ReportManager.Instance.Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(this.gridControl, oCultureName));                        
                    }
                    else
                    {
                        ReportManager.Instance.Preview.gridControl = gridControl;
                    }
                    
                    ReportManager.Instance.SetReportDataManagement(ReportCode.BillLoss_EInvoice_NEW, DateTime.Now.ToShortDateString());                    
                    
                }
                catch (Exception ex)
                {
                    Ne_MessageBox.Instance.show(ex.Message, "error");
                }
                finally
                {
                    // Restores the application language even when building the report throws, so
                    // the rest of the application is not left in the print language.
                    if (doChange) Common.SetCountry(oCultureName);
                }
                
            }
        }

              
        /// <summary>
        /// Wires every handler in one place; it is called once from init, and calling it again
        /// would attach each handler a second time.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new System.EventHandler(this.frmBillLoss_Shown);
            this.LocationChanged += new System.EventHandler(this.frmBillLoss_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(this.frmBillLoss_FormClosed);
            this.KeyDown += new KeyEventHandler(this.frmBillLoss_KeyDown);
            this.txtBillReleaseCD.Leave += new EventHandler(this.txtBillReleaseCD_Leave);
            this.btnBroseBillRelease.Click += new EventHandler(this.btnBroseBillRelease_Click);

            this.grdView.CustomColumnSort += new CustomColumnSortEventHandler(this.grdView_CustomColumnSort);
            this.grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.grdView_FocusedRowChanged);
            this.grdView.RowClick += new RowClickEventHandler(this.grdView_RowClick);
            this.grdView.ColumnFilterChanged += new EventHandler(this.grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(this.grdView_ColumnWidthChanged);
            this.grdView.Layout += new EventHandler(this.grdView_Layout);
            
            this.ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(this.ucGridNavBar1_NavBarInsert);
            this.ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(this.ucGridNavBar1_NavBarModify);
            this.ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(this.ucGridNavBar1_NavBarDelete);
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);
        }

        #region Broser method
        
        /// <summary>
        /// Opens the release list as a modal child with the constructor flag set to true; a choice
        /// made there comes back through frmBillRelease_SelectBillRelease before ShowDialog
        /// returns.
        /// </summary>
        protected void btnBroseBillRelease_Click(object sender, EventArgs e)
        {
            AccountManager.frmBillRelease_EInvoice child = new frmBillRelease_EInvoice(true);
            child.WindowState = FormWindowState.Normal;
            child.StartPosition = FormStartPosition.CenterParent;
            // The child raises this event with the chosen release, which fills the release code
            // and the two symbol fields of this form.
            child.SelectBillRelease += new frmBillRelease_EInvoice.BillRelease_EInvoiceEventHandler(frmBillRelease_SelectBillRelease);
            child.ShowDialog();
        }

        protected void frmBillRelease_SelectBillRelease(BillRelease_EInvoice info)
        {
            BillreleaseSelect = info;
            this.SetBillReleaseToForm();
        }

        /// <summary>
        /// Looks up a typed release code when the field loses focus. An empty field is skipped.
        /// When no undeleted release matches, nothing changes, so the symbol fields keep whatever
        /// they showed before.
        /// </summary>
        protected void txtBillReleaseCD_Leave(object sender, EventArgs e)
        {
            if (txtBillReleaseCD.Text == "")
                return;

            Common.ShowWaitForm(this);

           
            // The code is trimmed and passed through EscapeSqlText before being placed inside
            // quotes; rows with ISDEL set to a value other than NULL or 0 are excluded.
            string strSql = string.Format("SELECT BILL_RELEASE_CD,RELEASE_COUNT,FORM_SYMBOL,BILL_SYMBOL,USE_YMD,FROM_NUM,TO_NUM FROM BILL_RELEASE_EINVOICE WHERE BILL_RELEASE_CD='{0}' AND (ISDEL IS NULL OR ISDEL=0);"
                                            , EscapeSqlText(txtBillReleaseCD.Text.Trim())
                                            );   

            DataSet ds = Net_Procedur.Instance.execute(strSql);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                BillRelease_EInvoice infos = new BillRelease_EInvoice();


                infos.billReleaseCD = ds.Tables[0].Rows[0]["BILL_RELEASE_CD"].ToString();
                infos.billReleaseCount = ds.Tables[0].Rows[0]["RELEASE_COUNT"].ToString();
                infos.billFormSymbol = ds.Tables[0].Rows[0]["FORM_SYMBOL"].ToString();
                infos.billSymbol = ds.Tables[0].Rows[0]["BILL_SYMBOL"].ToString();
                infos.useDate = ds.Tables[0].Rows[0]["USE_YMD"].ToString();
                infos.fromNumber = ds.Tables[0].Rows[0]["FROM_NUM"].ToString();
                infos.toNumber = ds.Tables[0].Rows[0]["TO_NUM"].ToString();
                BillreleaseSelect = infos;
                this.SetBillReleaseToForm();
            }

            Common.CloseWaitForm();
        }         

        /// <summary>
        /// Copies the code, form symbol and invoice symbol from BillreleaseSelect into the fields,
        /// which throws if no release has been selected yet; the bill number is limited to 15
        /// characters.
        /// </summary>
        private void SetBillReleaseToForm()
        {
            this.txtBillReleaseCD.Text = BillreleaseSelect.billReleaseCD;
            this.txtFormSymbol.Text = BillreleaseSelect.billFormSymbol;
            this.txtInvoiceSymbol.Text = BillreleaseSelect.billSymbol;
            txtBillNumber.Properties.MaxLength = 15;
        }

        #endregion Broser method
        
        /// <summary>
        /// Sets the window title and field labels from the language resources. Billers get the menu
        /// name with its bracketed prefix cut off. Others keep the current title up to one
        /// character past ']' and append the translated title from the form's Tag.
        /// </summary>
        private void setLanguageforControls()
        {
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
            {
                string s11 = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_121");
                int idx1 = s11.IndexOf(']');
                // Takes everything from two characters after ']'. For "[12] Lost bills", idx1 is 3
                // and the result starts at index 5, giving "Lost bills". With no ']', idx1 is -1
                // and only the first character is dropped.
                this.Text = s11.Substring(idx1 + 2, s11.Length - (idx1 + 2));
            }
            else
            {
                string title = LanguageManager.Instance.getLanguage(this.Tag + "");
                int index = this.Text.IndexOf(']');
                // The kept prefix includes ']' and the character after it. For "[12] Old" it keeps
                // "[12] " and appends the title. With no ']' it keeps only the first character.
                this.Text = this.Text.Substring(0, index + 2) + title;
                
            }

            this.ucGridNavBar1.changeLanguage(grdView);

            gbox_MustEntry.Text = LanguageManager.Instance.getLanguage("IMENU_MSG121_NonCert");
            lbbillrelease.Text = LanguageManager.Instance.getLanguage("IMENU_MSG20");
            lbFormSymbol.Text = LanguageManager.Instance.getLanguage("lbl_formofinvoice");
            lbBillNumber.Text = LanguageManager.Instance.getLanguage("lblVAT_NO");
            lbReason.Text = LanguageManager.Instance.getLanguage("rpt_txtreason");
            lbdate.Text = LanguageManager.Instance.getLanguage("lblYMD");
            lbInvoiceSymbol.Text = LanguageManager.Instance.getLanguage("SERIAL_NO");
        }

        /// <summary>
        /// Captions each column of the grid's default view. Six field-name prefixes map to fixed
        /// resource keys; every other column is captioned with its own field name used as the key.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in view.Columns)
            {
                // IndexOf(...) == 0 is a prefix test, so a field such as BILL_NUM_2 also gets the
                // VAT_NO caption; the tests run in order and the first match wins.
                if (gc.FieldName.IndexOf("BILL_NUM") == 0)
                {
                    gc.Caption = LanguageManager.Instance.getLanguage("VAT_NO");
                }
                else if (gc.FieldName.IndexOf("FORM_SYMBOL") == 0)
                {
                    gc.Caption = LanguageManager.Instance.getLanguage("lbl_formofinvoice");
                }
                else if (gc.FieldName.IndexOf("BILL_SYMBOL") == 0)
                {
                    gc.Caption = LanguageManager.Instance.getLanguage("SERIAL_NO");
                }
                else if (gc.FieldName.IndexOf("BILL_LOSS_YMD") == 0)
                {
                    gc.Caption = LanguageManager.Instance.getLanguage("DATE");
                }
                else if (gc.FieldName.IndexOf("REASON") == 0)
                {
                    gc.Caption = LanguageManager.Instance.getLanguage("rpt_txtreason");
                }
                else if (gc.FieldName.IndexOf("BILL_LOSS_NAME") == 0)
                {
                    gc.Caption = LanguageManager.Instance.getLanguage("IMENU_MSG42");
                }
                else
                {
                    gc.Caption = LanguageManager.Instance.getLanguage(gc.FieldName);
                }
            }
        }

        /// <summary>
        /// A hidden form is skipped. Otherwise the grid is reloaded so getData re-captions its
        /// columns, and then the title and labels are translated.
        /// </summary>
        public void changeLanguage()
        {
            if (!this.Visible)
                return;
            else
            {
                this.getData(this.gridControl);
                this.setLanguageforControls();
            }
        }
        #endregion

        #region Grid Menthod

        

        /// <summary>
        /// Returns the table behind the main grid's DataView, or null before the first load.
        /// saveData, checkData and printing all stop early on null.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (this.gridControl.DataSource != null)
                dt = ((DataView)this.gridControl.DataSource).Table;
            return dt;
        }

        #endregion

        #region  Event Handler

        /// <summary>
        /// Supplies the form's own border painter in place of the default one.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            
            return new MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// Data is first loaded once the form is shown. The print grid sits in the same panel as
        /// the main grid, so it is hidden here and filled only when printing.
        /// </summary>
        private void frmBillLoss_Shown(object sender, EventArgs e)
        {
            // Hidden because the designer places printGridControl on top of the main grid in the
            // same panel.
            printGridControl.Visible = false;
            this.getData(this.gridControl);
            this.setLanguageforControls();   
            if (isWindowsMode)
                this.gridControl.Focus();
          

        }

        private void frmBillLoss_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmBillLoss_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();    
        }
        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form before the focused
        /// control handles them. Insert, Ctrl+I, Ctrl+E, Delete and Ctrl+D run the same commands as
        /// the nav bar.
        /// </summary>
        private  void frmBillLoss_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Enter loads the focused grid row into the fields only when the grid itself has
                // the focus; it does nothing when the nav bar or any other control is focused.
                case Keys.Return:
                    {
                        bool isNavFocused = false;
                        if (this.ucGridNavBar1.ActiveControl != null)
                            isNavFocused = this.ucGridNavBar1.ActiveControl.Focused;

                        if (gridControl.Focused)
                        {
                            this.selectRow(this.grdView.FocusedRowHandle);
                            break;

                        }
                        else if (isNavFocused)
                        {

                        }
                        else
                            break;
                        break;
                    }
                // Escape closes the form only in windows mode; Ctrl+Q closes it in any mode.
                case Keys.Escape:
                {
                    if (this.isWindowsMode)
                        this.Close();
                    break;
                }
                case Keys.Q | Keys.Control:
                    {
                        this.Close();
                        break;
                    }
                case Keys.F | Keys.Control:
                    {
                        this.grdView.ShowFindPanel();
                        break;
                    }
                case Keys.P | Keys.Control:
                    {
                        this.ucGridNavBar1.showGroup("navBarGroup3");
                        break;
                    }
                case Keys.Insert:
                case Keys.I | Keys.Control:
                    {
                        this.ucGridNavBar1_NavBarInsert();
                        break;
                    }
                case Keys.E | Keys.Control:
                    {
                        this.ucGridNavBar1_NavBarModify();
                        break;
                    }
                case Keys.Delete:
                case Keys.D | Keys.Control:
                    {
                        this.ucGridNavBar1_NavBarDelete();
                        break;
                    }
                case Keys.F3:
                    {
                        this.ucGridNavBar1.changeNavPaneState();
                        break;
                    }
            }
        }

        /// <summary>
        /// Sorts numeric text by value and puts numbers before text. Both numeric: "10" against "9"
        /// compares 10.0 with 9.0 and gives 1. First text and second numeric gives 1. First numeric
        /// and second text keeps the initial -1. Two texts use the default string comparison.
        /// </summary>
        public void grdView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            int result = -1;
            if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                double d1 = StringEx.ToDouble(e.Value1.ToString());
                double d2 = StringEx.ToDouble(e.Value2.ToString());
                if (d1 == d2)
                    result = 0;
                result = Comparer.Default.Compare(d1, d2);
            }
            else if (!Common.IsNumberic(e.Value1))
            {
                if (Common.IsNumberic(e.Value2))
                {
                    result = 1;
                }
                else
                {
                    string s1 = e.Value1.ToString();
                    string s2 = e.Value2.ToString();
                    if (s1 == s2)
                        result = 0;
                    result = Comparer.Default.Compare(s1, s2);
                }
            }

            e.Result = result;
            e.Handled = true;
        }

        /// <summary>
        /// Every focus move loads the newly focused row into the fields and so switches the form to
        /// 수정.
        /// </summary>
        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.selectRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// With a single row, clicking it does not move the focus, so FocusedRowChanged does not
        /// fire; this loads that row, but only from 조회 state.
        /// </summary>
        public void grdView_RowClick(object sender, RowClickEventArgs e)
        {
            if (grdView.RowCount == 1 && 입력상태.조회 == this.inputState)
            {
                this.selectRow(e.RowHandle);
            }
        }

        /// <summary>
        /// After a filter changes, the focused row is loaded into the form, or the form is cleared
        /// when no rows remain. The auto-filter row, while it has the focus, holds no row to load.
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, System.EventArgs e)
        {
            if (this.grdView.FocusedRowHandle != GridControl.AutoFilterRowHandle) this.selectRow(0);
        }

        /// <summary>
        /// Saves the width of every column by position under this screen's menu code and the view
        /// name; setGridControlAttribute reads them back by AbsoluteIndex after each reload.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] gridColumnWidth = new int[this.grdView.Columns.Count];
            for (int i = 0; i < this.grdView.Columns.Count; i++)
            {
                GridColumn column = this.grdView.Columns[i];
                gridColumnWidth[i] = column.Width;
            }
            UserGridColumnWidthInfo.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_LOSS_EINVOICE, grdView.Name, gridColumnWidth);
        }

        /// <summary>
        /// The layout item at index 2 inside the find panel is taken to be the search box
        /// (MRUEdit). This runs only while the find panel is visible.
        /// </summary>
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (this.grdView.IsFindPanelVisible)
            {
                FindControl fc = this.gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                LayoutControl lc = fc.Controls[0] as LayoutControl;

                LayoutControlItem lci = lc.Items[2] as LayoutControlItem;
                MRUEdit mru = lci.Control as MRUEdit;
                // This runs on each layout pass, so the handler is detached before it is attached
                // again.
                mru.PreviewKeyDown -= mru_PreviewKeyDown;
                mru.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }

        /// <summary>
        /// Turns Tab in the search box into a Down key. BeginInvoke posts the send so it runs after
        /// the current key event has finished.
        /// </summary>
        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => (sender as MRUEdit).SendKey(args)));
            }
        }

        #endregion

        #region Business Logic Method

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal:
        /// O'Neil becomes O''Neil and a\b becomes a\\b. Null becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (value == null)
                return string.Empty;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Groups the view by the named columns in the order given, then focuses the first row and
        /// expands every group.
        /// </summary>
        private void setGroupColumn(DevExpress.XtraGrid.GridControl grid, params string[] p)
        {
            if (grid == null || grid.DefaultView == null)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            int index = 0;
            foreach (string columnName in p)
            {
                // A name with no matching column is skipped without using up a group index, so the
                // remaining columns still group from 0 upward.
                if(grdView.Columns[columnName] != null)
                    grdView.Columns[columnName].GroupIndex = index++;
            }
            grdView.FocusedRowHandle = 0;

            // This replaces the designer's VisibleAlways footers, so after any load group footers
            // show only for expanded groups.
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            grdView.ExpandAllGroups();
        }

        /// <summary>
        /// Loads every record through getBillLoss_EInvoice with argument '1' and binds the first
        /// result table's DefaultView to the given grid. Errors are shown in a message box rather
        /// than thrown, and the grid keeps its previous data.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {

                DataSet ds = new DataSet();

                string sql = string.Format("CALL getBillLoss_EInvoice('{0}');", "1");
                ds = Net_Procedur.Instance.execute(sql);
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    this.setGridData(grid, dv);
                }
             

            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions run in finally, so the columns are captioned even when the query fails.
                this.setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Rebinds the view while keeping the user's place. The focused handle and the active
        /// column filters are captured before the data source changes and are put back afterwards.
        /// A null view, or a grid with no default view, leaves the grid unchanged.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (dv == null)
                return;

            if (grid == null || grid.DefaultView == null)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            // The handle before rebinding; it is only reused when it still falls inside the new
            // row count.
            int index = grdView.FocusedRowHandle;


            // Filters are copied into an array because rebinding with PopulateColumns recreates
            // the columns and the active filter.
            ViewColumnFilterInfo[] filters = new ViewColumnFilterInfo[grdView.ActiveFilter.Count];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                ViewColumnFilterInfo filter = grdView.ActiveFilter[i];
                filters[i] = filter;
            }

            // Calls the data-processing hook on the view before it is bound, unless the caller
            // passes false.
            if (bDataProcess)
                this.setDataProcess(dv);
            
            // Any row filter on the view is cleared, and rows are ordered by form symbol, invoice
            // symbol and bill number before binding.
            dv.RowFilter = string.Empty;
            dv.Sort = "FORM_SYMBOL, BILL_SYMBOL, BILL_NUM";
            grid.DataSource = dv;
            // Columns are rebuilt from the new data, so hidden columns, grouping and widths are
            // all applied again below by setGridControlAttribute.
            grdView.PopulateColumns();

            // The find panel's current search text is applied again to the new rows.
            grdView.ApplyFindFilter(grdView.FindFilterText);
           
            grdView.OptionsView.ColumnAutoWidth = !isWindowsMode;
            if(isWindowsMode)
                grdView.BestFitColumns();
            this.setGridControlAttribute(grid);
            this.setGridColumnSummaryItem(grid);

            // If the handle is already focused, FocusedRowChanged will not fire, so the row is
            // loaded through selectRow directly; otherwise setting the handle raises that event,
            // which loads it.
            if (index >= 0 && grdView.RowCount > index)
            {
                if (grdView.FocusedRowHandle != index)
                    grdView.FocusedRowHandle = index;
                else
                    this.selectRow(grdView.FocusedRowHandle);
                    
            }

            // Each saved filter value is written into row handle -999997 for its column, putting
            // the filters back after the columns were rebuilt.
            for (int i = 0; i < filters.Length; i++)
            {
                var filter = filters[i];
                grdView.SetRowCellValue(-999997, filter.Column, filter.Filter.Value);
            }
        }

        private void setDataProcess(DataView dv)
        {
        }

        /// <summary>
        /// Maps the loss type "1" to the IMENU_MSG25 text and every other value, including null, to
        /// the btncancel2 text.
        /// </summary>
        private String GetBillLossType(String key)
        {
            if (key == "1")
            {
                return LanguageManager.Instance.getLanguage("IMENU_MSG25");
            }
            else
                return LanguageManager.Instance.getLanguage("btncancel2");
           
        }

        /// <summary>
        /// Hides the four key and type columns, groups by form symbol and then invoice symbol,
        /// applies the saved widths, and makes every column read-only. The four hidden columns must
        /// exist in the loaded data.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || grid.DefaultView == null)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView grdView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            grdView.Columns["BILL_LOSS_CD"].Visible = false;
            grdView.Columns["BILL_RELEASE_CD"].Visible = false;
            grdView.Columns["BILL_LOSS_TYPE"].Visible = false;
            grdView.Columns["BILL_LOSS_NAME"].Visible = false;
           
            
            this.setGroupColumn(grid, "FORM_SYMBOL", "BILL_SYMBOL");

            int[] gridColumnWidth = UserGridColumnWidthInfo.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_LOSS_EINVOICE, grdView.Name);

            foreach (GridColumn column in grdView.Columns)
            {
                // A saved width is used only when the array has an entry for that position;
                // columns beyond the stored array keep their default width.
                if (gridColumnWidth != null && gridColumnWidth.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    int width = gridColumnWidth[column.AbsoluteIndex];
                    column.Width = width;
                }
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;
            }
           
        }

        private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
        {
        }

        /// <summary>
        /// Fills the fields from a record and stores its bill number in PreBillNum for the
        /// duplicate test in checkData. Loss_YMD is expected in the yyyyMMdd form that selectRow
        /// produces.
        /// </summary>
        private void SetUpToForm(BillLoss_EInvoice info)
        {
            txtBillReleaseCD.Text = info.Bill_Release_CD;
            txtFormSymbol.Text = info.Form_Symbol;
            txtInvoiceSymbol.Text = info.Bill_Symbol;
            txtBillNumber.Text = info.BillNum.ToString();
            dtClosedate.Value = Common.StringToDateTime(info.Loss_YMD);
            PreBillNum = info.BillNum;

            txtReason.Text = info.Reason;

        }
        /// <summary>
        /// Values are read from the focused row; index only decides whether to load or, when it is
        /// out of range (for example -1, or 0 on an empty grid), to clear the form back to 조회
        /// through initControl.
        /// </summary>
        private void selectRow(int index)
        {
            if (index >= 0 && index < grdView.RowCount)
            {

                BillLoss_EInvoice info = new BillLoss_EInvoice();

                info.BillLossCD = grdView.GetFocusedRowCellValue("BILL_LOSS_CD").ToString();
                info.Bill_Release_CD = grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
                info.BillNum = grdView.GetFocusedRowCellValue("BILL_NUM").ToString();
                info.Reason = grdView.GetFocusedRowCellValue("REASON").ToString();
                info.BillLoss_Type = grdView.GetFocusedRowCellValue("BILL_LOSS_TYPE").ToString();
                // The date column is parsed with the current culture and rewritten as yyyyMMdd,
                // the form SetUpToForm converts back to a date.
                info.Loss_YMD = DateTime.Parse(grdView.GetFocusedRowCellValue("BILL_LOSS_YMD").ToString()).ToString("yyyyMMdd");

                info.Bill_Symbol = grdView.GetFocusedRowCellValue("BILL_SYMBOL").ToString();
                info.Form_Symbol = grdView.GetFocusedRowCellValue("FORM_SYMBOL").ToString();
                this.SetUpToForm(info);

                // Loading a row enables the modify command and makes a later save go to
                // updateData.
                this.inputState = AM_Enums.입력상태.수정;

            }
            else
                this.initControl();
        }

        /// <summary>
        /// Builds a record from the form fields with the given number padded to seven digits. The
        /// text is split again here: for "12-15" and billNum "13" it passes "12", "15" and
        /// "0000013". The second part is passed only when the first part has exactly two
        /// characters, so "5-8" passes "5" and "".
        /// </summary>
        private BillLoss_EInvoice GetBillLossData(string billNum)
        {
           
                string[] billNum_CD = this.txtBillNumber.Text.Split(new char[] { '-' });
                return new BillLoss_EInvoice("", this.txtBillReleaseCD.Text.Trim(),
                                                    billNum_CD[0].ToString(), (billNum_CD.Length > 1 && billNum_CD[0].Length == 2) ? billNum_CD[1].ToString() : "",StringEx.ToInt32(billNum).ToString("D7"), "0", this.txtReason.Text.Trim(), this.dtClosedate.Value, "0", "");
            
        }

        /// <summary>
        /// Returns false when the code is empty or IsUsedBillLoss reports it in use. Otherwise it
        /// calls the stored procedure with mode '3' and only the user, the user serial and the loss
        /// code filled in.
        /// </summary>
        private bool deleteData(BillLoss_EInvoice info)
        {
            if (string.Empty == info.BillLossCD) return false;
            if (IsUsedBillLoss(info.BillLossCD))
            {
                Ne_MessageBox.Instance.show("Openning is used", "info");
                return false;
            }

            Common.ShowWaitForm(this);
            try
            {
               
                string param = "";
                // Same argument order as the insert and update calls, with "1" in the ninth slot
                // where those send "0".
                string sqls = "CALL setBillLoss_info_EInvoice('" + Config.Instance.configData.userID + "','" + Common.VarUSERSN + "','" + EscapeSqlText(info.BillLossCD) + "','" + ""
                + "','" + "" + "','" + "" + "','" + "" + "','" + "" + "','" + "1" + "','3','" + param + "');";

                if (!string.Empty.Equals(sqls))
                    Net_Procedur.Instance.execute(sqls);
                

                return true;
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return true;
        }

        /// <summary>
        /// Saves the fields. Text with one hyphen, which the editor mask allows as two numbers
        /// joined by '-', adds one record per number in the range. Otherwise one record is inserted
        /// in 입력 state or updated in 수정 state.
        /// </summary>
        private void saveData()
        {
            DataTable dt = this.getDataTable();
            if (dt == null)
                return;

            bool sameData = false;

            bool isSucc = false;

            if (!sameData)
            {
                // "12-15" gives two parts and takes the range branch; "13" gives one part and
                // takes the single-record branch.
                String[] billNum_CD = this.txtBillNumber.Text.Split(new char[] {'-'});

                if (billNum_CD.Length == 2)
                {
                    Int32 fromNum = (StringEx.ToInt32(billNum_CD[0].ToString())); 
                    Int32 toNum = (StringEx.ToInt32(billNum_CD[1].ToString()));
                    List<BillLoss_EInvoice> Datas = new List<BillLoss_EInvoice>();

                    // For "12-15" this builds four records, 12 to 13 to 14 to 15. When the first
                    // number is larger than the second, the list is empty, nothing is inserted,
                    // and the grid is still reloaded.
                    for (int i = fromNum; i <= toNum; i++)
                    {
                        BillLoss_EInvoice info = GetBillLossData(i.ToString());
                        Datas.Add(info);

                    }

                    insertData(Datas);

                    int index = -1;
                    getData(this.gridControl);
                    // dt is the table read before the reload, so index is the old row count;
                    // focusing it moves to the row just past the old end.
                    index = dt.Rows.Count;
                    if (this.grdView.FocusedRowHandle == index)
                        this.selectRow(index);
                    else
                        this.grdView.FocusedRowHandle = index;
                }

                else
                {
                    BillLoss_EInvoice info = this.GetBillLossData(this.txtBillNumber.Text.Trim());

                    int index = -1;
                    // Any state other than 수정 goes to insertData, which itself refuses anything
                    // other than 입력, so a save from 조회 writes nothing.
                    if (AM_Enums.입력상태.수정 != this.inputState)
                    {
                        index = dt.Rows.Count;
                        isSucc = this.insertData(info);
                    }
                    else
                    {
                        // An update needs a focused data row, because the record key comes from
                        // its hidden BILL_LOSS_CD column.
                        if (grdView.FocusedRowHandle < 0)
                            return;
                        index = grdView.FocusedRowHandle;

                        info.BillLossCD = grdView.GetFocusedRowCellValue("BILL_LOSS_CD").ToString();
                        isSucc = updateData(info);
                    }


                    // The grid is reloaded and refocused only after a successful write; a failed
                    // check leaves the fields as typed so they can be corrected.
                    if (isSucc)
                    {
                        getData(this.gridControl);
                        if (this.grdView.FocusedRowHandle == index)
                            this.selectRow(index);
                        else
                            this.grdView.FocusedRowHandle = index;
                    }
                }
            }
            else
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_Same_data"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
            }
        }

        /// <summary>
        /// Inserts one record when the form is in 입력 and checkData accepts it, calling the stored
        /// procedure with mode '1'. It returns false for a wrong state, a rejected check, or an
        /// exception shown in a message box.
        /// </summary>
        private bool insertData(BillLoss_EInvoice info)
        {
            if (AM_Enums.입력상태.입력 != this.inputState)
                return false;
            Common.ShowWaitForm(this);
            try
            {
                if (checkData(info))
                {
                    string param = "";

                    // Each text value goes through EscapeSqlText because it is placed inside
                    // single quotes in the CALL text.
                    string sqls = "CALL setBillLoss_info_EInvoice('" + Config.Instance.configData.userID
                        + "','" + Common.VarUSERSN 
                        + "','" + EscapeSqlText(info.BillLossCD) 
                        + "','" + EscapeSqlText(info.Bill_Release_CD) 
                        + "','" + EscapeSqlText(info.BillNum) 
                        + "','" + EscapeSqlText(info.Reason)
                        + "','" + EscapeSqlText(info.BillLoss_Type) 
                        + "','" + EscapeSqlText(info.Loss_YMD)
                        + "','" + "0"
                        + "','1','" + param + "');";

                    if (!string.Empty.Equals(sqls))
                        Net_Procedur.Instance.execute(sqls);
                    
                    return true;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }

        /// <summary>
        /// Inserts each record of a range in turn. Every item runs its own checkData, so one
        /// duplicate or out-of-range number shows its message and is skipped while the others are
        /// still sent.
        /// </summary>
        private void insertData(List<BillLoss_EInvoice> infos)
        {
            Common.ShowWaitForm(this);
            try
            {
                foreach (BillLoss_EInvoice deductionInfo in infos)
                {
                    insertData(deductionInfo);
                }
             
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Updates one record when the form is in 수정 and checkData accepts it, calling the stored
        /// procedure with mode '2'. It returns false for a wrong state or a rejected check.
        /// </summary>
        private bool updateData(BillLoss_EInvoice info)
        {
            if (AM_Enums.입력상태.수정 != this.inputState)
                return false;
            
            Common.ShowWaitForm(this);
            try
            {
                if (checkData(info))
                {
                    string param = "";

                    string sqls = "CALL setBillLoss_info_EInvoice('" + Config.Instance.configData.userID 
                        + "','" + Common.VarUSERSN 
                        + "','" + EscapeSqlText(info.BillLossCD) 
                        + "','" + EscapeSqlText(info.Bill_Release_CD) 
                        + "','" + EscapeSqlText(info.BillNum) 
                        + "','" + EscapeSqlText(info.Reason)
                        + "','" + EscapeSqlText(info.BillLoss_Type) 
                        + "','" + EscapeSqlText(info.Loss_YMD) 
                        + "','" + "0"
                        + "','2','" + param + "');";

                    if (!string.Empty.Equals(sqls))
                        Net_Procedur.Instance.execute(sqls);

                    return true;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }

        /// <summary>
        /// 데이타 체크 문서번호 체크 
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool checkData(BillLoss_EInvoice info)
        {
            // The duplicate scan runs against the grid's loaded table, so it sees only rows
            // present at the last reload.
            DataTable dt = this.getDataTable();
            if (dt == null)
                return false;
            
            // Outside 수정, any loaded row with the same release code and the same number, compared
            // as seven-digit text, is a duplicate: 13 and "0000013" both give "0000013".
            if (this.inputState != 입력상태.수정)
            {
                foreach (DataRow dtRow in dt.Rows)
                {
                  
                    if (dtRow["BILL_RELEASE_CD"].ToString() == this.txtBillReleaseCD.Text.Trim())
                    {
                        Int32 enterBill = StringEx.ToInt32(dtRow["BILL_NUM"].ToString());
                        if (enterBill.ToString("D7") == StringEx.ToInt32(info.BillNum).ToString("D7"))
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_Same_data"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                            return false;
                        } 
                    }
                }
            }
            if (this.inputState == 입력상태.수정)
            {
                foreach (DataRow dtRow in dt.Rows)
                {

                    // In 수정 the scan runs only when the number differs from PreBillNum, so saving
                    // a record under its own number passes.
                    if (dtRow["BILL_RELEASE_CD"].ToString() == this.txtBillReleaseCD.Text.Trim() && this.PreBillNum != info.BillNum)
                    {
                        Int32 enterBill = StringEx.ToInt32(dtRow["BILL_NUM"].ToString());
                        if (enterBill.ToString("D7") == StringEx.ToInt32(info.BillNum).ToString("D7"))
                        {
                            Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_Same_data"), LanguageManager.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                            return false;
                        } 
                    }
                }
            }

            // The empty-release test comes after the duplicate scan, so with no release code the
            // scan matches only rows whose code is also empty.
            if (string.Empty == info.Bill_Release_CD)
            {
                this.txtBillReleaseCD.Focus();
                Ne_MessageBox.Instance.show(string.Format(LanguageManager.Instance.getLanguage("MsgSelectBillReleaseCD")), "error", MessageBoxExButton.OK);
                return false;
            }

            //발행번호 신고번호 검색
            string strSql = string.Format("SELECT BILL_RELEASE_CD,RELEASE_COUNT,FORM_SYMBOL,BILL_SYMBOL,USE_YMD,FROM_NUM,TO_NUM FROM BILL_RELEASE_EINVOICE WHERE BILL_RELEASE_CD='{0}' AND (ISDEL IS NULL OR ISDEL=0);"
                                            , EscapeSqlText(this.txtBillReleaseCD.Text.Trim())
                                            );
            // The release must still exist and not be marked deleted; when the query returns no
            // table or no row, the IMENU_MSG29 message is shown.
            DataSet ds = Net_Procedur.Instance.execute(strSql);
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string[] strBillNum = this.txtBillNumber.Text.Split(new char[] { '-' });

                    // Zero is refused only for single-number text; range items reach here with
                    // their own non-zero numbers.
                    if (StringEx.ToInt32(info.BillNum) == 0 && strBillNum.Length == 1)
                    {
                        this.txtBillNumber.Focus();
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG31"), "error", MessageBoxExButton.OK);
                        return false;
                    }
                    BillRelease_EInvoice infos = new BillRelease_EInvoice();


                    infos.billReleaseCD = ds.Tables[0].Rows[0]["BILL_RELEASE_CD"].ToString();
                    infos.billReleaseCount = ds.Tables[0].Rows[0]["RELEASE_COUNT"].ToString();
                    infos.billFormSymbol = ds.Tables[0].Rows[0]["FORM_SYMBOL"].ToString();
                    infos.billSymbol = ds.Tables[0].Rows[0]["BILL_SYMBOL"].ToString();
                    infos.useDate = ds.Tables[0].Rows[0]["USE_YMD"].ToString();
                    infos.fromNumber = ds.Tables[0].Rows[0]["FROM_NUM"].ToString();
                    infos.toNumber = ds.Tables[0].Rows[0]["TO_NUM"].ToString();
                    BillreleaseSelect = infos;

                    // The number must lie within the release's FROM_NUM..TO_NUM bounds, inclusive;
                    // with bounds 1 and 50, 0 and 51 are refused and 1 and 50 pass.
                    if (StringEx.ToInt32(info.BillNum) < StringEx.ToInt32(infos.fromNumber) || StringEx.ToInt32(info.BillNum) > StringEx.ToInt32(infos.toNumber))
                    {

                        string message = "{0} {1} [{2}, {3}]";
                         Ne_MessageBox.Instance.show(string.Format(message, LanguageManager.Instance.getLanguage("VAT_NO"), LanguageManager.Instance.getLanguage("MsgMustBeIn")
                                                                , infos.fromNumber, infos.toNumber)
                                                                , "error", MessageBoxExButton.OK);
                        return false;
                    }


                    // A number already used by a bill of this release with a non-empty
                    // CERTIFIED_ID that is not marked deleted is refused.
                    string sql1 = string.Format("SELECT BILL_CD FROM BILL_INFO_EINVOICE WHERE IFNULL(CERTIFIED_ID,'') != '' AND (ISDEL IS NULL OR ISDEL!='1') AND BILL_RELEASE_CD " +
                                                "='{0}' AND BILL_NO='{1}';"
                                                , EscapeSqlText(infos.billReleaseCD), EscapeSqlText(info.BillNum));

                    DataTable dt1 = Net_Procedur.Instance.execute(sql1).Tables[0];
                    if (dt1.Rows.Count > 0)
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG30"), "error", MessageBoxExButton.OK);
                        return false;
                    }
                }
                else
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG29"), "error", MessageBoxExButton.OK);
                    return false;
                }
            }
            else
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("IMENU_MSG29"), "error", MessageBoxExButton.OK);
                return false;
                
            }
           




            return true;
        }

        /// <summary>
        /// Returns false for any code; deleteData shows the "Openning is used" message and stops
        /// only when this returns true.
        /// </summary>
        public bool IsUsedBillLoss(string BillLossCD)
        {
            return false;
        }
        
      

        #endregion

       
        
       

      
    }
}
