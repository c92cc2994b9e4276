/*
 * Records lost or cancelled invoice numbers against a bill release, lists the existing records in
 * a grid grouped by form and bill symbol, and lets the user add, edit, delete and print them.
 * Loading runs through getData, then setGridData, which rewrites display names in setDataProcess
 * and reapplies columns in setGridControlAttribute. Focusing a grid row calls selectRow, which
 * fills the editors through SetUpToForm and switches inputState to 수정. Saving goes through
 * saveData, GetBillLossData and checkData, then insertData or updateData, which call the
 * setChitBillLoss_info procedure; deleteData calls the same procedure. inputState is shared by
 * every handler and decides which of these paths will run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using static AccountManager.AM_Enums;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;


namespace AccountManager
{
    /// <summary>
    /// 영수증 분실, 취소 화면
    /// </summary>
    public partial class frmChitBillLoss : DevExpress.XtraEditors.XtraForm
    {
        #region 변수

        /// <summary>
        /// The designer part's Dispose disposes this container only when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Starts false and nothing here changes it. When true, Escape closes the form, Shown
        /// focuses the grid, and setGridData best-fits columns instead of using auto width.
        /// </summary>
        private bool isWindowsMode = false;
        /// <summary>
        /// The mode shared by all handlers. initControl sets 조회, the Insert command sets 입력, and
        /// selectRow sets 수정. insertData accepts only 입력, updateData accepts only 수정, and checkData
        /// picks its duplicate rule from this value.
        /// </summary>
        private 입력상태 inputState = 입력상태.조회;
        /// <summary>
        /// Backing field for BillreleaseSelect. It is written by the picker callback, by the Leave
        /// lookup on the release code box, and by checkData after it re-reads the release row.
        /// </summary>
        private BillRelease_Info _billrelease;
        /// <summary>
        /// Bill number of the row last loaded by SetUpToForm. In 수정 mode, checkData skips the
        /// duplicate test when the saved number still equals this string.
        /// </summary>
        private string PreBillNum = String.Empty;
        #endregion

        #region 생성자

        /// <summary>
        /// InitializeComponent has to run first so that every control exists before init attaches
        /// handlers and writes values into them.
        /// </summary>
        public frmChitBillLoss()
        {
            InitializeComponent();
            init();
        }

        private void init()
        {
            // Fonts are applied first, then handlers are registered, then the editors are reset,
            // and only then is the nav bar set up for this screen.
            Common.SetFont(this);

            registEvent();
            initControl();

            // The same menu code is also the key under which ColumnWidthChanged stores column
            // widths and setGridControlAttribute reads them back.
            ucGridNavBar1.init(AccessMenuCode.CHIT_BILL_LOSS);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);

        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void initControl()
        {
            // Always returns to 조회. A caller that wants 입력, such as ucGridNavBar1_NavBarInsert,
            // has to set it after this call.
            inputState = 입력상태.조회;

            grdView.OptionsMenu.EnableColumnMenu = false;
            grdView.OptionsBehavior.Editable = false;
            // The guard keeps ShowFindPanel to a single call. The close button is hidden, so the
            // panel cannot be dismissed by clicking.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            // Index 0 is saved as type "0". GetBillLossType shows every key other than "1" or "2"
            // with the same btncancel2 text that labels this item, so the default round-trips.
            radioGroup_BillType.SelectedIndex = 0;
            // Rebuilding the lookup here leaves it with a fresh data source after each reset.
            appendVATType();
            grdView.OptionsView.ShowAutoFilterRow = true;
            txtBillReleaseCD.Text = "";
            txtBillReleaseCD.Focus();
            txtFormSymbol.Text = "";
            txtInvoiceSymbol.Text = "";
            // A plain "0" with no dash is rejected by checkData with IMENU_MSG31, so a save with
            // the number left untouched stops at validation.
            txtBillNumber.Text = "0";
                        
            txtReason.Text = "";
            dtClosedate.Value = DateTime.Now;            
        }

        #endregion

        #region 이벤트 리스트
        /// <summary>
        /// 신규 모드로 변경
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            if (inputState != 입력상태.입력)
            {
                initControl();
                inputState = 입력상태.입력;
            }
            else saveData();
        }
        /// <summary>
        /// 수정 모드로 변경
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            // Saves only when a row has been selected, because selectRow is what sets 수정. In any
            // other state the command does nothing.
            if (inputState == 입력상태.수정)
            {
                saveData();
                
            }
        }
        /// <summary>
        /// 삭제
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            // A negative handle means no data row is focused. This includes an empty grid, the
            // auto-filter row, and the group rows created by grouping on FORM_SYMBOL and
            // BILL_SYMBOL.
            if (grdView.FocusedRowHandle < 0) return;

            Common.ShowWaitForm(this);
            try
            {
                // "Delete ?", 
                if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG27", true), "Question", MessageBoxExButton.OKCancel) == MessageBoxExResult.OK)
                {
                    BillLoss info = new BillLoss();
                    // Only the key is filled. deleteData sends blanks for every other field of the
                    // procedure call.
                    info.BillLossCD = grdView.GetFocusedRowCellValue("BILL_LOSS_CD").ToString();
                    // The grid is reloaded only when deleteData returns true.
                    if (deleteData(info))
                    {
                        getData(gridControl);
                    }                                       
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }
        
        /// <summary>
        /// 출력
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // Reads the whole table behind the on-screen grid, so rows hidden by a filter still
            // count. The table is null until the first load has bound data.
            DataTable dt = getDataTable();
            if (dt == null) return;
            if (dt.Rows.Count == 0)
            {
                // "출력할 자료가 없습니다."
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", MessageBoxExButton.OK);
            }
            else
            {
                // When the requested culture is the configured one, the visible grid is printed as
                // it is. Otherwise the country is switched, and the hidden print grid is reloaded
                // so that captions and BILL_LOSS_NAME values come out in the requested language.
                bool bCurrent = (BaseSingleton<Config>.Instance.configData.languages == cultureName);
                //현재 국가
                string defaultCountry = BaseSingleton<Config>.Instance.configData.languages;
                try
                {
                    if (!bCurrent)
                    {
                        //출력시 정보가 틀려지는 경우 국가변경후 재조회하여 출력
                        Common.SetCountry(cultureName);
                        getData(printGridControl);
                        BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = printGridControl;
                        // Column visibility is detected on the on-screen grid under the original
                        // country, then applied to the print grid, so the report shows the same
                        // columns the user sees.
                        CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(gridControl, defaultCountry));
                    }
                    else
                    {
                        BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                    }
                    // The report is stamped with today's short date string in the culture active
                    // at that moment.
                    BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportDataManagement(ValvaVio.ReportCode.BillLoss, DateTime.Now.ToShortDateString());
                }
                catch (Exception ex)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                }
                finally
                {
                    // Restoring the country in finally keeps a failed preview from leaving the
                    // application in the print culture.
                    if (!bCurrent)
                    {
                        //국가 원래대로 설정
                        Common.SetCountry(defaultCountry);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 각종 이벤트 등록
        /// </summary>
        private void registEvent()
        {
            // These subscriptions are not made in the designer part and are added once from init.
            // Calling registEvent again would attach every handler a second time.
            this.Shown += new EventHandler(frmBillLoss_Shown);
            this.LocationChanged += new EventHandler(frmBillLoss_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmBillLoss_FormClosed);
            this.KeyDown += new KeyEventHandler(frmBillLoss_KeyDown);
            
            this.txtBillReleaseCD.Leave += new EventHandler(txtBillReleaseCD_Leave);
            this.btnBroseBillRelease.Click += new EventHandler(btnBroseBillRelease_Click);
            
            // Replaces the grid's own comparison with grdView_CustomColumnSort, which puts numeric
            // values ahead of text.
            grdView.CustomColumnSort += new CustomColumnSortEventHandler(grdView_CustomColumnSort);
            grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            grdView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(grdView_RowClick);
            // Each filter change refocuses the first visible row, or resets the form when nothing
            // matches.
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            // Layout re-hooks the Tab handling of the find box, because the find panel's editor
            // may be created after this point.
            grdView.Layout += new EventHandler(grdView_Layout);
                     
            // The nav bar raises these commands, and the keyboard shortcuts in frmBillLoss_KeyDown
            // call the same methods directly.
            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        #region 영수증 선택

        protected void btnBroseBillRelease_Click(object sender, EventArgs e)
        {
            // The picker dialog reports the chosen release through its SelectBillRelease event.
            // That event is handled by frmBillRelease_SelectBillRelease, which fills the release
            // fields on this form.
            frmChitBillRelease frmChitBillRelease = new frmChitBillRelease();
            frmChitBillRelease.WindowState = FormWindowState.Normal;
            frmChitBillRelease.StartPosition = FormStartPosition.CenterParent;
            frmChitBillRelease.SelectBillRelease += new frmChitBillRelease.BillReleaseInfoEventHandler(frmBillRelease_SelectBillRelease);
            frmChitBillRelease.ShowDialog();
        }

        protected void frmBillRelease_SelectBillRelease(BillRelease_Info info)
        {
            // The info is stored before SetBillReleaseToForm runs, because that method reads only
            // the property.
            BillreleaseSelect = info;
            SetBillReleaseToForm();
        }

        protected void txtBillReleaseCD_Leave(object sender, EventArgs e)
        {
            // An empty box skips the lookup, and BillreleaseSelect keeps whatever value it had.
            if (txtBillReleaseCD.Text == "") return;
            Common.ShowWaitForm(this);
            string sql = "";

            // Looks up the typed code and excludes rows with ISDEL set to anything other than null
            // or 0. The value goes through escapeSql because it is spliced into the SQL text.
            sql = string.Format("SELECT BILL_RELEASE_CD,RELEASE_COUNT,FORM_SYMBOL,BILL_SYMBOL,RELEASE_YMD,USE_YMD,FROM_NUM,TO_NUM FROM chit_bill_release WHERE BILL_RELEASE_CD='{0}' AND (ISDEL IS NULL OR ISDEL=0);",
                escapeSql(txtBillReleaseCD.Text.Trim()));

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);

            // Only the first returned row is used. When nothing matches, the editors and
            // BillreleaseSelect stay as they were and the typed code remains in the box.
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    BillRelease_Info info = new BillRelease_Info();
                    info.billReleaseCD = ds.Tables[0].Rows[0]["BILL_RELEASE_CD"].ToString();
                    info.billReleaseCount = ds.Tables[0].Rows[0]["RELEASE_COUNT"].ToString();
                    info.billFormSymbol = ds.Tables[0].Rows[0]["FORM_SYMBOL"].ToString();
                    info.billSymbol = ds.Tables[0].Rows[0]["BILL_SYMBOL"].ToString();
                    info.releaseDate = ds.Tables[0].Rows[0]["RELEASE_YMD"].ToString();
                    info.useDate = ds.Tables[0].Rows[0]["USE_YMD"].ToString();
                    info.fromNumber = ds.Tables[0].Rows[0]["FROM_NUM"].ToString();
                    info.toNumber = ds.Tables[0].Rows[0]["TO_NUM"].ToString();

                    BillreleaseSelect = info;
                    SetBillReleaseToForm();
                }
            }
            Common.CloseWaitForm();
        }

        /// <summary>
        /// A plain wrapper around _billrelease with no checks. SetBillReleaseToForm dereferences
        /// it, so it must be set before that call.
        /// </summary>
        private BillRelease_Info BillreleaseSelect
        {
            get
            {
                return _billrelease;
            }

            set
            {
                _billrelease = value;
            }
        }

        /// <summary>
        /// The form and invoice symbol boxes are disabled in the designer part, so they change only
        /// through this method or SetUpToForm.
        /// </summary>
        private void SetBillReleaseToForm()
        {
            txtBillReleaseCD.Text = BillreleaseSelect.billReleaseCD;
            txtFormSymbol.Text = BillreleaseSelect.billFormSymbol;
            txtInvoiceSymbol.Text = BillreleaseSelect.billSymbol;
            // The bill number box is limited to 15 characters once a release is chosen. The regex
            // mask already limits its content to digits or digits-dash-digits.
            txtBillNumber.Properties.MaxLength = 15;
        }

        #endregion

        #region 지역화
        /// <summary>
        /// 컨트롤 지역화
        /// </summary>
        private void setLanguageforControls()
        {
            //영수증 취소[CANCELLED INVOICE]
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_69", true);
            // The nav bar is given the grid view so that it can relabel its own items for the new
            // language.
            ucGridNavBar1.changeLanguage(grdView, "");

            //취소, 출고 상세[Detail lose]
            gbox_MustEntry.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG41", true);
            //발행[Confirmation slip]
            lbbillrelease.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG20", true);
            //계산서 양식[SALE FORM]
            lbFormSymbol.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice", true);
            //계산서번호[SALE SLIP NO]
            lbBillNumber.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_NO", true);
            //사유[REASON]
            lbReason.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtreason", true);
            //일자[DATE]
            lbdate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblYMD", true);
            //일련번호[SERIAL NO]
            lbInvoiceSymbol.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO", true);
            //타입[TYPE]
            lbBillLossType.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblType", true);
            //'취소[CANCEL]','계산서취소[SALE INVOICE CANCEL]','삭제[DELETE]
            radioGroup_BillType.Properties.Items[0].Description = BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2", true);
            // Item order matters. SelectedIndex is saved as the type string, and GetBillLossType
            // maps "1" and "2" back to these same two language keys.
            radioGroup_BillType.Properties.Items[1].Description = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG25", true);
            radioGroup_BillType.Properties.Items[2].Description = BaseSingleton<LanguageManager>.Instance.getLanguage("btndelete", true);

            //기타[ETC]
            lbVatChitItem.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ETC", true);
            // Rebuilt so that the four VAT type names in the lookup use the new language.
            appendVATType();           
        }

        /// <summary>
        /// 그리드 컨트롤 지역화
        /// </summary>
        /// <param name="grid"></param>
        private void setLanguageforGridControl(GridControl grid)
        {
            // Works on any grid, so printGridControl gets the same captions as the visible grid.
            if (null == grid || null == grid.DefaultView) return;
            // The local view shadows the field of the same name, so everything below acts on the
            // grid that was passed in.
            DevExpress.XtraGrid.Views.Grid.GridView grdView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;

            //일부 그리드는 언어팩을 타지 않도록 설정
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grdView.Columns)
            {
                //계산서번호[SALE SLIP NO], 양식[SALE FORM], 일련번호[SERIAL NO], 발행일자[SALE YMD]
                if (column.FieldName.IndexOf("BILL_NUM") == 0)              column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_NO", true);
                else if (column.FieldName.IndexOf("FORM_SYMBOL") == 0)      column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice", true);
                else if (column.FieldName.IndexOf("BILL_SYMBOL") == 0)      column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO", true);
                else if (column.FieldName.IndexOf("BILL_LOSS_YMD") == 0)      column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DATE", true);
                else if (column.FieldName.IndexOf("RELEASE_YMD") == 0)      column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_YMD", true);
                //사유[REASON]
                else if (column.FieldName.IndexOf("REASON") == 0)              column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtreason", true);
                else if (column.FieldName.IndexOf("BILL_LOSS_NAME") == 0)   column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG42", true);
                else                                                        column.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(column.FieldName, true);
            }
        }

        /// <summary>
        /// 언어변경시 호출(public)
        /// </summary>
        public void changeLanguage()
        {
            // Reloads only while the form is visible. A hidden form picks up the new language at
            // Shown, which reloads and relabels anyway.
            if (this.Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        //취소구분[TYPE]
        #region 취소타입

        /// <summary>
        /// 영수증 유형을 combobox에 추가하는 함수 
        /// </summary>
        private void appendVATType()
        {
            // Clears any bindings, then binds the DataView from getVatType. ForceInitialize comes
            // before PopulateColumns so that the NAME and VALUE columns exist when they are
            // generated.
            this.lookUpEditVATType.DataBindings.Clear();
            this.lookUpEditVATType.Properties.DataSource = getVatType();

            this.lookUpEditVATType.Properties.ForceInitialize();
            this.lookUpEditVATType.Properties.PopulateColumns();
            this.lookUpEditVATType.Properties.DisplayMember = "NAME";
            // ValueMember is VALUE, so EditValue holds "0" to "3". SetUpToForm writes the stored
            // VAT_CHIT_TYPE back through the same member.
            this.lookUpEditVATType.Properties.ValueMember = "VALUE";

            this.lookUpEditVATType.Properties.ShowHeader = false;
            this.lookUpEditVATType.Properties.NullText = string.Empty;

            // Every column except NAME is hidden, leaving the text column as the only one shown in
            // the dropdown.
            for (int i = 0; i < this.lookUpEditVATType.Properties.Columns.Count; i++)
            {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumnInfo = this.lookUpEditVATType.Properties.Columns[i];
                switch (lookUpColumnInfo.FieldName)
                {
                    case "NAME":
                        {
                            break;
                        }
                    default:
                        {
                            lookUpColumnInfo.Visible = false;
                            break;
                        }
                }
            }

        }
        /// <summary>
        /// 영수증 유형 타입을 만드는 함수
        /// </summary>
        /// <returns></returns>
        public DataView getVatType()
        {
            // Builds four rows. Each row's language key number is one higher than its stored
            // value: for i = 2 the key is VAT_FORM_3_SELL and the value is "2".
            DataTable dt = new DataTable();
            dt.Columns.Add("NAME");
            dt.Columns.Add("VALUE");

            // 판매 일반[GENN.SALES]
            // 판매 수영장[POOL SALES]
            // 판매 골프[GOLF SALES]
            // 판매 연회[BANQUET SALES]
            for (int i = 0; i < 4; i++)
            {
                string key = "VAT_FORM_" + (i + 1).ToString() + "_SELL";
                dt.Rows.Add(new object[] { BaseSingleton<LanguageManager>.Instance.getLanguage(key, true), i.ToString() });
            }

            // The DataView wrapper is what the lookup binds to.
            return new DataView(dt);
        }
        #endregion

        /// <summary>
        /// setGridData always assigns a DataView, so the cast holds once data has loaded. The
        /// method returns the full underlying table, not the filtered rows.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable dt = null;
            if (null != this.gridControl.DataSource)
            {
                dt = (this.gridControl.DataSource as DataView).Table;
            }
            return dt;

        }


        // 폼 모양 변경 disable
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Form borders are drawn by MyFormPainter with this form's LookAndFeel instead of the
            // default skin painter.
            return new MyFormPainter(this, this.LookAndFeel);
        }
        #endregion

        #region 이벤트

        private void frmBillLoss_Shown(object sender, EventArgs e)
        {
            // The print grid shares the lower panel with the main grid. It stays hidden and serves
            // only as the data source for reports printed in another culture.
            printGridControl.Visible = false;
            // The first load happens at Shown, not in the constructor. Labels are localised after
            // it, when the grid columns already exist.
            getData(gridControl);
            setLanguageforControls();
            if (isWindowsMode)
                gridControl.Focus();
        }

        private void frmBillLoss_LocationChanged(object sender, EventArgs e)
        {
            // The current tooltip is closed when the form moves and when it closes, so no tooltip
            // is left at a stale position.
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmBillLoss_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        private void frmBillLoss_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer part, so these shortcuts reach the form before
            // the focused control. Handled is not set, so the control still receives the key.
            switch (e.KeyData)
            {
                case Keys.Control | Keys.F:
                    #region F -> show find panel

                    grdView.ShowFindPanel();
                    break;
                #endregion
                // Pressing Enter on the grid reloads the focused row into the editors and puts the
                // form in 수정.
                case Keys.Return:
                    #region Enter -> 수정

                    bool sw = false;
                    if (ucGridNavBar1.ActiveControl != null)
                    {
                        sw = ucGridNavBar1.ActiveControl.Focused;
                    }

                    if (gridControl.Focused)
                    {
                        selectRow(grdView.FocusedRowHandle);
                    }
                    else if (!sw)
                    {
                    }
                    break;                    
                #endregion
                case Keys.Escape:
                    #region Escape -> 종료 종료

                    // Escape closes the form only in windows mode, while Ctrl+Q below always
                    // closes it.
                    if (isWindowsMode) this.Close();
                    break;

                #endregion
                case Keys.Insert:
                    #region Insert -> 신규

                    ucGridNavBar1_NavBarInsert();
                    break;
                #endregion
                case Keys.Down:
                    #region Down
                    break;
                #endregion
                case Keys.Control | Keys.Q:
                    #region Ctr+Q -> 화면이동

                    this.Close();
                    break;
                #endregion
                // F3 toggles the nav pane between hidden and shown.
                case Keys.F3:
                    ///<summary>
                    ///F3 키 누르면 NavPane 숨김/보임 처리
                    ///</summary>
                    ucGridNavBar1.changeNavPaneState();
                    break;
                case Keys.Control | Keys.P:
                    // Navbar Height 세팅
                    ucGridNavBar1.showGroup("navBarGroup3");
                    break;
                case Keys.Control | Keys.I:
                    ucGridNavBar1_NavBarInsert();
                    break;
                // The grid-focus check keeps the Delete key pressed inside an editor from deleting
                // a record.
                case Keys.Delete:
                    if (gridControl.Focused)
                        ucGridNavBar1_NavBarDelete();
                    break;
            }

        }

        // 일부 그리드는 숫자형으로 정렬해주도록
        public void grdView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Values that pass Common.IsNumberic are compared as doubles and sort ahead of all
            // text; text is compared with Comparer.Default. For example, "9" vs "10" gives -1,
            // "12" vs "A" gives -1, and "A" vs "12" gives 1.
            int result = -1;

            if (Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
            {
                double target = e.Value1.ToString().ToDouble();
                double sdata = e.Value2.ToString().ToDouble();
                if (target == sdata) result = 0;
                // The comparer's result replaces the 0 set just above, and Compare already returns
                // 0 for equal values.
                result = System.Collections.Comparer.Default.Compare(target, sdata);
            }
            else if (Common.IsNumberic(e.Value1))
            {
                result = -1;
            }
            else if (Common.IsNumberic(e.Value2))
            {
                result = 1;
            }
            else
            {
                string target = e.Value1.ToString();
                string sdata = e.Value2.ToString();
                if (target == sdata) result = 0;
                result = System.Collections.Comparer.Default.Compare(target, sdata);
            }
            e.Result = result;
            // Handled tells the grid to use e.Result instead of its own comparison.
            e.Handled = true;
        }

        public void grdView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Also fires when setGridData or setGroupColumn moves the focus after a reload, so
            // loading data can fill the editors and switch the form to 수정.
            selectRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// 로우 하나만 있을 때는 클릭만 해도 정보를 뿌림
        /// </summary>
        public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Clicking the only row does not change focus, so FocusedRowChanged would not fire.
            // The 조회 check stops a click during 입력 from overwriting what has been typed.
            if (grdView.RowCount == 1 && 입력상태.조회 == inputState)
            {
                selectRow(e.RowHandle);
            }
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // With rows left, the first row is focused. With none, -1 makes selectRow call
            // initControl, which clears the editors and returns to 조회.
            grdView.FocusedRowHandle = grdView.RowCount <= 0 ? -1 : 0;
            selectRow(grdView.FocusedRowHandle);
        }

        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // move and resize column => save the width;
            int[] widths = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = grdView.Columns[i];
                widths[i] = column.Width;
            }
            // Widths are stored under the view's Name, so each grid view has its own saved set.
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.CHIT_BILL_LOSS, grdView.Name,
                widths);
        }

        public void grdView_Layout(object sender, EventArgs e)
        {
            // Layout fires often, so the handler is removed before it is added again. This keeps
            // exactly one subscription on the find box.
            if (grdView.IsFindPanelVisible)
            {
                DevExpress.XtraGrid.Controls.FindControl fc = gridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                // Depends on the find panel's internal layout: a LayoutControl as the first child,
                // with the text editor in its third item.
                DevExpress.XtraLayout.LayoutControl lc = fc.Controls[0] as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraEditors.MRUEdit mru = ((lc.Items[2] as DevExpress.XtraLayout.LayoutControlItem).Control as DevExpress.XtraEditors.MRUEdit);
                mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
                mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
            }

        }

        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab in the find box is replaced by a Down key sent to the same editor. BeginInvoke
            // defers the send until the current key message has been processed.
            if (e.KeyCode == Keys.Tab)
            {
                KeyEventArgs args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as DevExpress.XtraEditors.MRUEdit).BeginInvoke(new MethodInvoker(delegate()
                {
                    (sender as DevExpress.XtraEditors.MRUEdit).SendKey(args);
                }));
            }
        }
        #endregion

        #region 로직

        #region 그리드

        /// <summary>
        /// 그리드 컨트롤 컬럼 그룹 설정
        /// (XtraGrid 컬럼을 그룹핑처리)
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="p"></param>
        private void setGroupColumn(GridControl grid, params string[] p)
        {
            // Group indexes follow the order of the names passed in. Missing columns are skipped
            // without using up an index, so "FORM_SYMBOL", "BILL_SYMBOL" gives 0 and 1.
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView grdView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            // 그룹설정
            int nGroupIndex = 0;

            foreach (string s in p)
            {
                if (grdView.Columns[s] != null)
                {
                    grdView.Columns[s].GroupIndex = nGroupIndex++;
                }
            }

            // On the visible grid, this focus change can raise FocusedRowChanged and load a row
            // into the editors.
            grdView.FocusedRowHandle = 0;
            // 그룹핑이 있을 때 테이블 아래쪽에 텅빈칸만 보이지 않도록 설정
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            grdView.ExpandAllGroups();
        }

        /// <summary>
        /// 취소내역을 보여줌
        /// </summary>
        /// <param name="grid"></param>
        private void getData(GridControl grid)
        {
            // Both grids are filled from the same procedure call. Only the first result table is
            // bound.
            Common.ShowWaitForm(this);
            try
            {
                DataSet ds = new DataSet();

                string query = string.Format("CALL getChitBillLoss('1');");

                // When no DataSet or table comes back, the grid keeps its previous data source.
                ds = BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);

                if (ds != null && ds.Tables.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Captions are applied in finally, so they are set even after a failed query, on
                // whatever columns the grid holds.
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 데이터 테이블을 그리드 컨트롤에 설정
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dt"></param>
        private void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            // A null view leaves the grid unchanged. The steps run in a fixed order: remember
            // focus and filters, rewrite names, bind, rebuild columns, then restore focus and
            // filters.
            if (null == dv) return;

            if (null == grid || null == grid.DefaultView) return;
            // The local view shadows the field, so this method works the same way for
            // printGridControl.
            DevExpress.XtraGrid.Views.Grid.GridView grdView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            int nRow = grdView.FocusedRowHandle;
            // Filters are copied out first, because PopulateColumns recreates the columns and
            // drops their filters.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] filterInfo = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[grdView.ActiveFilter.Count];
            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = grdView.ActiveFilter[i];
                filterInfo[i] = info;
            }

            //데이타 처리
            if (bDataProcess) setDataProcess(dv);
            // Any row filter already on the view is cleared, so filtering comes only from the
            // grid's auto-filter row, restored at the end.
            dv.RowFilter = string.Empty;
            //정렬
            dv.Sort = "FORM_SYMBOL, BILL_SYMBOL, BILL_NUM";

            // The sort keys match the two grouping columns, so bill numbers are ordered within
            // each symbol group.
            grid.DataSource = dv;
            // PopulateColumns rebuilds every column from the data. That is why visibility,
            // grouping and widths are reapplied in setGridControlAttribute afterwards.
            grdView.PopulateColumns();
            grdView.ApplyFindFilter(grdView.FindFilterText);

            grdView.OptionsView.ColumnAutoWidth = !isWindowsMode;
            if (isWindowsMode) grdView.BestFitColumns();

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // When focus is already on the remembered handle, no focus event will fire, so
            // selectRow is called directly to refresh the editors from the reloaded data. For
            // example, nRow 3 with 5 rows restores focus to row 3.
            if (nRow >= 0 && grdView.RowCount > nRow)
            {
                if (grdView.FocusedRowHandle != nRow)
                    grdView.FocusedRowHandle = nRow;
                else
                    selectRow(grdView.FocusedRowHandle);
            }

            for (int i = 0; i < filterInfo.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = filterInfo[i];
                DevExpress.XtraGrid.Columns.GridColumn col = grdView.Columns[info.Column.FieldName];
                // Each saved filter value is written back into the auto-filter row of a column
                // with the same field name, which re-applies that filter.
                if (col != null) grdView.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// 데이터 처리
        /// </summary>
        /// <param name="dt"></param>
        private void setDataProcess(DataView dv)
        {
            // Runs over the whole underlying table, not only the view's visible rows. The name
            // column is filled only when the result contains it.
            foreach (DataRow dr in dv.Table.Rows)
            {
                dr.BeginEdit();

                //메시지(값에 따른 이름 설정)
                if (dr.Table.Columns.Contains("BILL_LOSS_NAME"))
                {
                    dr["BILL_LOSS_NAME"] = GetBillLossType(dr["BILL_LOSS_TYPE"].ToString());
                }

                dr.EndEdit();
            }
        }

        /// <summary>
        /// "1" maps to IMENU_MSG25, "2" to btndelete, and anything else, including "0" and an empty
        /// value, to btncancel2.
        /// </summary>
        private string GetBillLossType(string key)
        {
            switch (key)
            {
                case "1" :                  
                    return BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG25", true);  

                case "2" :                    
                    return BaseSingleton<LanguageManager>.Instance.getLanguage("btndelete", true);  

                default :                    
                    return BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2", true);  
            }
        }

        /// <summary>
        /// 그리드 컨트롤 설정
        /// </summary>
        /// <param name="grid"></param>
        private void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            DevExpress.XtraGrid.Views.Grid.GridView grdView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;

            // Each of these five columns must be in the procedure's result. The string indexer
            // returns null for an unknown field, and setting Visible on null throws.
            grdView.Columns["BILL_LOSS_CD"].Visible = false;
            grdView.Columns["BILL_RELEASE_CD"].Visible = false;
            grdView.Columns["BILL_LOSS_TYPE"].Visible = false;
            grdView.Columns["RELEASE_YMD"].Visible = false;
            grdView.Columns["VAT_CHIT_TYPE"].Visible = false;
            // Grouping is set here, after PopulateColumns, because column rebuilding removes any
            // grouping.
            setGroupColumn(grid, "FORM_SYMBOL", "BILL_SYMBOL");
            int[] widths = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.CHIT_BILL_LOSS, grdView.Name);
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grdView.Columns)
            {
                // A stored width is applied only when the array reaches the column's
                // AbsoluteIndex. With 8 stored widths and 10 columns, columns 8 and 9 keep their
                // default widths.
                if (widths != null && widths.Length > column.AbsoluteIndex && column.AbsoluteIndex >= 0)
                {
                    int width = widths[column.AbsoluteIndex];
                    column.Width = width;
                }

                // Every column is made read-only, on top of the view-level Editable = false set in
                // initControl.
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// 그리드 컨럼 섬머리 목록 설정
        /// </summary>
        /// <param name="grid"></param>
        private void setGridColumnSummaryItem(GridControl grid)
        {
        }

        #region 영수증, 자료 TO Control

        /// <summary>
        /// 취소내역에서 선택한 정보를 폼 컨트롤에 표시 
        /// </summary>
        /// <param name="info"></param>
        private void SetUpToForm(BillLoss info)
        {
            // 영수증 CD
            txtBillReleaseCD.Text = info.Bill_Release_CD;
            // 양식[FORM]
            txtFormSymbol.Text = info.Form_Symbol;
            // 일련번호[BILL]
            txtInvoiceSymbol.Text = info.Bill_Symbol;
            // 계산서번호
            txtBillNumber.Text = info.BillNum.ToString();
            // 취소 타입
            radioGroup_BillType.SelectedIndex = int.Parse(info.BillLoss_Type);
            // 일자
            dtClosedate.Value = Common.StringToDateTime(info.Loss_YMD);
            // Remembered so that checkData in 수정 can tell whether the user changed the bill number
            // of the row being edited.
            PreBillNum = info.BillNum;
            // 사유
            txtReason.Text = info.Reason;
            // 영수증 타입
            this.lookUpEditVATType.EditValue = info.VatChitType;
        }

        #endregion



        #endregion

        #region DB

        #region SELECT
        private void selectRow(int index)
        {
            // The index only decides whether to load or reset. The values themselves are read from
            // the focused row, and every caller passes the focused handle or the single row.
            if (index >= 0 && index < grdView.RowCount)
            {
                BillLoss info = new BillLoss();

                info.BillLossCD = grdView.GetFocusedRowCellValue("BILL_LOSS_CD").ToString();
                info.Bill_Release_CD = grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
                info.BillNum = grdView.GetFocusedRowCellValue("BILL_NUM").ToString();
                info.Reason = grdView.GetFocusedRowCellValue("REASON").ToString();
                // SetUpToForm passes this value to int.Parse as the radio index, so it must be
                // "0", "1" or "2".
                info.BillLoss_Type = grdView.GetFocusedRowCellValue("BILL_LOSS_TYPE").ToString();
                // Parsed with DateTime.Parse in the current culture, then reformatted as yyyyMMdd.
                // SetUpToForm converts it back into a date through Common.StringToDateTime.
                info.Loss_YMD = DateTime.Parse(grdView.GetFocusedRowCellValue("BILL_LOSS_YMD").ToString()).ToString("yyyyMMdd");
                info.Bill_Symbol = grdView.GetFocusedRowCellValue("BILL_SYMBOL").ToString();

                info.Form_Symbol = grdView.GetFocusedRowCellValue("FORM_SYMBOL").ToString();
                info.VatChitType = grdView.GetFocusedRowCellValue("VAT_CHIT_TYPE").ToString();                
                SetUpToForm(info);

                // The mode is set only after the editors are filled, so a later Modify or Enter
                // works on this row.
                inputState = 입력상태.수정;
            }
            else
            {
                // An index out of range clears the editors and returns the form to 조회.
                initControl();
            }
        }

        private BillLoss GetBillLossData(string billNum)
        {
            // Splits the bill number text on '-'. The part before the dash and the part after it,
            // or an empty string, become the third and fourth constructor arguments.
            string[] Slips = txtBillNumber.Text.Split('-');
            string type = radioGroup_BillType.SelectedIndex.ToString();

            // The billNum argument is converted with ToInt32 and padded to 7 digits, so "45"
            // becomes "0000045". The code starts empty, and saveData fills it in before an update.
            return new BillLoss("",
                              txtBillReleaseCD.Text.Trim(),
                              Slips[0].ToString(),
                              (Slips.Length == 2 ? Slips[1].ToString() : ""),
                              billNum.ToInt32().ToString("D7"),
                              type,
                              txtReason.Text.Trim(),
                              dtClosedate.Value,
                              "0",
                              ((this.lookUpEditVATType.EditValue == null) ? "" : this.lookUpEditVATType.EditValue.ToString())
                );
        }

        #endregion

        #region DELETE

        /// <summary>
        /// 삭제
        /// </summary>
        /// <param name="dt"></param>
        private bool deleteData(BillLoss info)
        {
            // An empty code returns false without calling the database.
            if (string.Empty == info.BillLossCD)
            {
                return false;
            }
            if (IsUsedBillLoss(info.BillLossCD))
            {
                BaseSingleton<Ne_MessageBox>.Instance.show("Openning is used", "info", MessageBoxExButton.OK);
                return false;
            }
            Common.ShowWaitForm(this);
            try
            {
                string sqlString = "";
                string msg = string.Empty;

                // Operation code '3' with isDel "1". Only the user, VarUSERSN and the loss code
                // carry values; every other field is sent blank.
                sqlString = string.Format("CALL setChitBillLoss_info('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','3','{10}');",
                     BaseSingleton<Config>.Instance.configData.userID
                   , Common.VarUSERSN
                   , escapeSql(info.BillLossCD)
                   , ""
                   , "" //BillNumber
                   , ""  //Reason
                   , ""//yyyyMMdd
                   , ""
                   , ""
                   , "1"//isDel
                   , msg);

                if (string.Empty != sqlString)
                {
                    BaseSingleton<Net_Procedur>.Instance.execute(sqlString, Net_DB.Net_DB_Company);
                }
                // Returns true after the call, and the caller then reloads the grid.
                return true;
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return true;
        }

        #endregion

        #region Save

        /// <summary>
        /// 저장 버튼 이벤트
        /// </summary>
        /// <param name="dt"></param>
        private void saveData()
        {
            // Nothing is saved until a table has been loaded into the grid.
            DataTable dt = getDataTable();
            if (null == dt) return;

            bool sw = false;
            bool bBool = false;

            // 입력된 자료 정당성 확인(화면 컨트롤에서 테이블을 찾음)
            // Same Data
            if (!sw)
            {
                // With a dash, every number from start to end, inclusive, is inserted one by one.
                // "5-8" inserts 5, 6, 7 and 8. When the start is greater than the end, the loop
                // inserts nothing.
                string[] Slips = txtBillNumber.Text.Split('-');
                if (Slips.Length == 2)
                {
                    int s = Slips[0].ToString().ToInt32();
                    int e = Slips[1].ToString().ToInt32();

                    List<BillLoss> info = new List<BillLoss>();

                    for (int s1 = s; s1 <= e; s1++)
                    {
                        BillLoss info1 = GetBillLossData(s1.ToString());
                        info.Add(info1);
                    }
                    // Each number goes through insertData, which runs only in 입력 and validates
                    // each item on its own. An item that fails shows its message and is skipped,
                    // and the rest still go through.
                    insertData(info);

                    int nRow = -1;

                    // nRow is the row count of the table read at the start of saveData, taken
                    // before the reload replaced the data source.
                    getData(gridControl);

                    nRow = dt.Rows.Count;
                    if (grdView.FocusedRowHandle == nRow) selectRow(nRow);
                    else grdView.FocusedRowHandle = nRow;
                }
                else
                {
                    // Without a dash, the trimmed text is the single bill number and is padded to
                    // 7 digits by GetBillLossData.
                    BillLoss info = GetBillLossData(txtBillNumber.Text.Trim());

                    int nRow = -1;                    
                    if (입력상태.입력 == inputState)
                    {
                        // In 입력, the target focus is the old row count.
                        nRow = dt.Rows.Count;
                        bBool = insertData(info);
                    }
                    else if (입력상태.수정 == inputState)
                    {
                        // In 수정, the focused row's BILL_LOSS_CD is copied into the record so the
                        // procedure updates that row. No focused data row means nothing is saved.
                        if (grdView.FocusedRowHandle < 0) return;
                        nRow = grdView.FocusedRowHandle;
                        info.BillLossCD = grdView.GetFocusedRowCellValue("BILL_LOSS_CD").ToString();
                        bBool = updateData(info);
                    }
                    // The grid is reloaded and refocused only after a successful write. When the
                    // focus already sits on nRow, selectRow is called directly because no focus
                    // event would fire.
                    if (bBool)
                    {
                        getData(gridControl);
                        if (grdView.FocusedRowHandle == nRow) selectRow(nRow);
                        else grdView.FocusedRowHandle = nRow;
                    }
                }
            }
            else
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Same_data", true),
                    BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
            }
        }

        /// <summary>
        /// Insert 쿼리 생성
        /// <param name="dt"></param>
        /// </summary>
        private bool insertData(BillLoss info)
        {
            // Only 입력 may insert. A record that fails checkData returns false without any database
            // call.
            if (!(입력상태.입력 == inputState)) return false;
            Common.ShowWaitForm(this);
            try
            {
                if (checkData(info))
                {
                    string sqlString = "";
                    string msg = string.Empty;

                    // Operation code '1' with isDel "0". Every string value passes through
                    // escapeSql before being spliced into the CALL text.
                    sqlString = string.Format("CALL setChitBillLoss_info('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','1','{10}');",
                         BaseSingleton<Config>.Instance.configData.userID
                       , Common.VarUSERSN
                       , escapeSql(info.BillLossCD)
                       , escapeSql(info.Bill_Release_CD)
                       , escapeSql(info.BillNum)
                       , escapeSql(info.Reason)
                       , escapeSql(info.Loss_YMD)
                       , escapeSql(info.BillLoss_Type)
                       , escapeSql(info.VatChitType)
                       , "0"
                       , msg);

                    if (string.Empty != sqlString)
                    {
                        BaseSingleton<Net_Procedur>.Instance.execute(sqlString, Net_DB.Net_DB_Company);                        
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }

        private void insertData(List<BillLoss> infos)
        {
            // One wait form covers the whole batch. Each nested insertData also opens and closes
            // its own.
            Common.ShowWaitForm(this);
            try
            {
                foreach (BillLoss info in infos)
                {
                    insertData(info);                    
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        ///  Update 쿼리 생성
        /// </summary>
        /// <param name="dt"></param>
        private bool updateData(BillLoss info)
        {
            // Only 수정 may update, so an update needs the row's code, which saveData fills in from
            // the focused row.
            if (!(입력상태.수정 == inputState)) return false;

            Common.ShowWaitForm(this);
            try
            {
                if (checkData(info))
                {
                    string sqlString = "";
                    string msg = string.Empty;

                    // Same argument order as the insert, with operation code '2'. The loss code
                    // now identifies the row to change.
                    sqlString = string.Format("CALL setChitBillLoss_info('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','2','{10}');",
                         BaseSingleton<Config>.Instance.configData.userID
                       , Common.VarUSERSN
                       , escapeSql(info.BillLossCD)
                       , escapeSql(info.Bill_Release_CD)
                       , escapeSql(info.BillNum)
                       , escapeSql(info.Reason)
                       , escapeSql(info.Loss_YMD)
                       , escapeSql(info.BillLoss_Type)
                       , escapeSql(info.VatChitType)
                       , "0"
                       , msg);

                    if (string.Empty != sqlString)
                    {
                        BaseSingleton<Net_Procedur>.Instance.execute(sqlString, Net_DB.Net_DB_Company);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
            return false;
        }

        /// <summary>
        /// SQL 문자열 값 이스케이프
        /// </summary>
        private static string escapeSql(string value)
        {
            // Null is returned unchanged. Backslashes are doubled and single quotes are doubled,
            // so it's becomes it''s and a\b becomes a\\b.
            if (value == null) return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion
        #endregion

        #region Check
        /// <summary>
        /// 입력된 정보를 확인 
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="v"></param>
        /// <returns></returns>
        private bool checkData(BillLoss info)
        {
            // Duplicate checks scan the whole loaded table, including rows hidden by filters.
            DataTable dt = getDataTable();
            if (null == dt) return false;

            // 신규 정보만..
            if (입력상태.입력 == inputState)
            {
                // 영수증취소 CD
                foreach (DataRow dr in dt.Rows)
                {
                    // Bill numbers are compared after padding both to 7 digits, so a stored
                    // "0000123" matches a typed "123". The release code must also match.
                    if ((dr["BILL_RELEASE_CD"].ToString() == txtBillReleaseCD.Text.Trim()) &&
                        (dr["BILL_NUM"].ToString().ToInt32().ToString("D7") == info.BillNum.ToInt32().ToString("D7")))
                    {
                        // "중복된 자료가 있습니다.", 
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Same_data", true),
                            BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                        return false;
                    }
                }

            }

            if (입력상태.수정 == inputState)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The same check as in 입력, except a row keeping its original number (equal to
                    // PreBillNum) is not reported as its own duplicate.
                    if ((dr["BILL_RELEASE_CD"].ToString() == txtBillReleaseCD.Text.Trim()) && (PreBillNum != info.BillNum) &&
                        (dr["BILL_NUM"].ToString().ToInt32().ToString("D7") == info.BillNum.ToInt32().ToString("D7")))
                    {
                        // "중복된 자료가 있습니다.", 
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Same_data", true),
                            BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                        return false;
                    }
                }

            }

            // An empty release code focuses that box and stops the save.
            if (string.Empty == info.Bill_Release_CD)
            {
                txtBillReleaseCD.Focus();
                    // "영수증을 선택해 주십시요", 
                BaseSingleton<Ne_MessageBox>.Instance.show(string.Format(
                    BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectBillReleaseCD", true)), "error", MessageBoxExButton.OK);
                return false;
            }
            else
            {
                //get Info from bill_releasee
                //check valid range
                string sql = "";

                // The release row is read again at save time rather than taken from
                // BillreleaseSelect, so a release deleted since selection stops the save.
                sql = string.Format("SELECT BILL_RELEASE_CD,RELEASE_COUNT,FORM_SYMBOL,BILL_SYMBOL,RELEASE_YMD,USE_YMD,FROM_NUM,TO_NUM FROM chit_bill_release WHERE BILL_RELEASE_CD='{0}' AND (ISDEL IS NULL OR ISDEL=0);",
                    escapeSql(txtBillReleaseCD.Text.Trim()));

                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);

                if (ds != null && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        string[] Slips = txtBillNumber.Text.Split('-');
                        // A zero number is rejected only without a dash. Range items are checked
                        // one number at a time, so a range starting at 0 passes this test.
                        if (info.BillNum.ToInt32() == 0 && Slips.Length == 1)
                        {
                            txtBillNumber.Focus();
                            // "영수증번호를 입력해주세요.", 
                            BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG31", true), "error", MessageBoxExButton.OK);
                            return false;
                        }

                        BillRelease_Info info1 = new BillRelease_Info();
                        info1.billReleaseCD = ds.Tables[0].Rows[0]["BILL_RELEASE_CD"].ToString();
                        info1.billReleaseCount = ds.Tables[0].Rows[0]["RELEASE_COUNT"].ToString();
                        info1.billFormSymbol = ds.Tables[0].Rows[0]["FORM_SYMBOL"].ToString();
                        info1.billSymbol = ds.Tables[0].Rows[0]["BILL_SYMBOL"].ToString();
                        info1.releaseDate = ds.Tables[0].Rows[0]["RELEASE_YMD"].ToString();
                        info1.useDate = ds.Tables[0].Rows[0]["USE_YMD"].ToString();
                        info1.fromNumber = ds.Tables[0].Rows[0]["FROM_NUM"].ToString();
                        info1.toNumber = ds.Tables[0].Rows[0]["TO_NUM"].ToString();

                        // The re-read release replaces BillreleaseSelect.
                        BillreleaseSelect = info1;

                        DateTime release = Common.StringToDateTime(info1.releaseDate);
                        DateTime loss = Common.StringToDateTime(info.Loss_YMD);

                        // Only the date parts are compared. A loss date earlier than the release
                        // date is rejected.
                        if (release.Date > loss.Date)
                        {
                            // IMENU_MSG22 : "계산서매수", IMENU_MSG21 : "보다 적을 수 없습니다."
                            string msg = string.Format("{0} {1} {2}", BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG22", true), 
                                BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_19", true),
                                BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG21", true));
                            BaseSingleton<Ne_MessageBox>.Instance.show(msg, "error", MessageBoxExButton.OK);
                            return false;
                        }

                        // The range is inclusive. With FROM_NUM 100 and TO_NUM 200, the values 100
                        // and 200 pass, while 99 and 201 are rejected, and the message shows both
                        // bounds.
                        if (info.BillNum.ToInt32() < info1.fromNumber.ToInt32() ||
                            info.BillNum.ToInt32() > info1.toNumber.ToInt32())
                        {
                            //MsgMustBeIn
                            //'{0} {1} [{2}, {3}]'
                            string msg = string.Format("{0} {1} [{2}, {3}]", BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_NO", true),
                                    BaseSingleton<LanguageManager>.Instance.getLanguage("MsgMustBeIn", true),
                                    info1.fromNumber,
                                    info1.toNumber);

                            BaseSingleton<Ne_MessageBox>.Instance.show(msg, "error", MessageBoxExButton.OK);
                            return false;
                        }
                    }
                    else
                    {
                        // 번호가 중복되는 자료가 있습니다.
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG29", true), "error", MessageBoxExButton.OK);
                        // When no active release row matches the code, saving stops with
                        // IMENU_MSG29.
                        return false;
                    }
                }
                else
                {
                    // 번호가 중복되는 자료가 있습니다.
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG29", true), "error", MessageBoxExButton.OK);
                    return false;
                }

               
            }

            // Reached only after the duplicate, release, date and range checks have all passed.
            return true;
        }
        #endregion

        public bool IsUsedBillLoss(string BillLossCD)
        {
            return false;
        }
        #endregion
    }
}
