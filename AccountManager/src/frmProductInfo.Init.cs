/*
 * Manages product records in a DevExpress grid form and each product's component list (product
 * formula) and unit conversions. Both constructors run the same setup: font, event wiring, control
 * reset and nav-bar setup. The overload that takes a product code also filters the grid and stores
 * a where clause, which lets the form act as a product picker that raises SelectProduct. Component
 * rows live in myGridControl2 and unit conversions in two tables returned by a converter dialog.
 * Rows removed from either list are kept in a delete table so that Save_Product_Formula and
 * Save_Product_Unit_Convert can build one SQL batch each of soft-deletes, updates and inserts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Utils;
using AccountManager.Forms.InformationManagement.ExcelExportManagement;

namespace AccountManager
{
    public partial class frmProductInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts false and is set to true only by the init overload that receives a product code.
        /// </summary>
        private bool isWindowsMode = false;
        private int iInputDataMax = 0;
        /// <summary>
        /// Edit mode of the form: initControl resets it to NONE and the insert handler moves it to
        /// 입력; the insert and modify handlers save only when it already holds 입력 or 수정.
        /// </summary>
        private AM_Enums.입력상태 inputState = AM_Enums.입력상태.NONE;
        #region constructor

        public frmProductInfo()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Used to open the form as a picker; btnPlus_Click calls it with an empty code and a
        /// division condition, then listens to SelectProduct.
        /// </summary>
        public frmProductInfo(string productCD, string _sWhere = "")
        {
            InitializeComponent();
            init(productCD, _sWhere);
        }

        #endregion

        #region initialize 내부 함수

        /// <summary>
        /// The order matters: events are wired before initControl, so the division lookup binding
        /// in initControl already runs with cbxDivision_EditValueChanged attached.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            ucGridNavBar1.init(AccessMenuCode.PRODUCT_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");
        }

        /// <summary>
        /// Repeats the default setup, then applies the find filter, sets isWindowsMode and stores
        /// the where text in sWhere.
        /// </summary>
        private void init(string productCD, string _sWhere = "")
        {
            Common.SetFont(this);
            registEvent();
            initControl();

            ucGridNavBar1.init(AccessMenuCode.PRODUCT_INFO);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.showGroup("navBarGroup2");

            // The product code is searched for in the grid's find panel, so the form opens showing
            // only the matching rows.
            grdView.ApplyFindFilter(productCD);

            isWindowsMode = true;

            // Only when no where text is given is the form shrunk to half the primary screen's
            // working area; for example, 1920×1040 gives 960×520.
            if (string.IsNullOrEmpty(_sWhere)) this.Size = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width / 2, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height / 2);
            sWhere = _sWhere;
        }

        /// <summary>
        /// Created on first use by btnMinus_Click as an empty clone of the formula table. It
        /// collects formula rows that came from the database and were removed, so
        /// Save_Product_Formula can mark them ISDEL.
        /// </summary>
        private DataTable tbProduct_Formula_Delete = null;
        /// <summary>
        /// Both unit-conversion tables stay null until the converter dialog reports back through
        /// frmUnitConvert_WorkFinished, and initControl clears them again; the save method skips a
        /// null table.
        /// </summary>
        private DataTable tbProductUnit_Convert = null; 
        private DataTable tbProductUnit_Convert_Delete = null;

        /// <summary>
        /// Empty unless the product-code constructor passed a non-empty _sWhere.
        /// </summary>
        private string sWhere = string.Empty;

        /// <summary>
        /// control 이니
        /// </summary>
        private void initControl()
        {
            // Any pending insert is abandoned whenever the controls are reset, including the reset
            // done at the start of an insert.
            inputState = AM_Enums.입력상태.NONE;
            grdView.OptionsMenu.EnableColumnMenu = false;

            // The find panel is shown only once, and without its close button, so the filter
            // applied by ApplyFindFilter cannot be hidden.
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }

            //자동 filter 행을 보여준다.
            grdView.OptionsView.ShowAutoFilterRow = true;

            // Joins the five Account_C200 account codes with commas into one string for
            // makeAccCDCondition; the second semicolon is an empty statement.
            string accCD = string.Format("{0},{1},{2},{3},{4}"
                                           , Account_C200._s152//원재료
                                           , Account_C200._s153//부재료
                                           , Account_C200._s154//상품
                                           , Account_C200._s155//제품
                                           , Account_C200._s156); ;

            // Limits the division lookup to those accounts and to rows flagged ISABLEINPUT = 1.
            string condition = Common.makeAccCDCondition("ACC_CD", accCD) + " AND ISABLEINPUT = 1 "; 
            
            LookUpEditBinding.BindingDivision(this.cbxDivision, false, condition);
            LookUpEditBinding.BindingDepartment(this.lueDepartment, false, "");
            // Selecting index 0 picks the first bound entry of each lookup. For the division
            // lookup, this also runs cbxDivision_EditValueChanged, which decides whether the
            // formula group box is visible.
            this.lueDepartment.ItemIndex = 0;
            this.cbxDivision.ItemIndex = 0;

            //textEdit
            txtProductKindCD.Text = string.Empty;
            txtProductKindNM.Text = string.Empty;
            txtPRODUCTCD.Text = string.Empty;
            txtPRODUCTNM.Text = string.Empty;
            txtPRODUCTNM_ENG.Text = string.Empty;
            txtUnitStockCD.Text = string.Empty;
            txtUnitStockNM.Text = string.Empty;
            txtStoreCD.Text = string.Empty;
            txtStoreNM.Text = string.Empty;
            txtStandardCD.Text = string.Empty;
            txtStandardNM.Text = string.Empty;
            txtFitnessStock.Text = string.Empty;
            txtExRate.Text = string.Empty;
            txtFCUnitPrice.Text = string.Empty;
            txtUnitPrice.Text = string.Empty;
            txtSummary.Text = string.Empty;
            rgUseNotUse.SelectedIndex = 0;
            // This is the same call productInfo_PlusProductFormula uses to get an empty component
            // table, so the formula grid is emptied together with the text boxes.
            getProduct_Formula("-1");
            // Clearing both tables means conversions from the previous product are not saved with
            // the next one.
            tbProductUnit_Convert = null;
            tbProductUnit_Convert_Delete = null;
            
        }
        #endregion

        #region utill Grid NavBar click event
        
        /// <summary>
        /// 추가
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // Acts as a toggle: the first press clears the inputs and enters 입력, and a second
            // press while still in 입력 saves.
            if (inputState != AM_Enums.입력상태.입력)
            {
                initControl();
                inputState = AM_Enums.입력상태.입력;
                // Evaluates to false here, making the product code editable for a new record.
                txtPRODUCTCD.Properties.ReadOnly = !(inputState == AM_Enums.입력상태.입력);

            }
            else
            {
                saveData();
            }
        }

        /// <summary>
        /// 수정
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            // Only saves; nothing shown here moves the form into 수정, so pressing modify in any
            // other state does nothing.
            if (inputState == AM_Enums.입력상태.수정)
            {
                saveData();
            }
        }

        /// <summary>
        /// 삭제
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (grdView.FocusedRowHandle < 0) return;

            // The wait form opens before the confirmation box and is closed in finally on every
            // path, including a "No" answer or an exception.
            Common.ShowWaitForm(this);

            try
            {
                if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgAllDeleteProductList"), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    Product_Info _Info = new Product_Info();
                    // Only the focused row's PRODUCT_CD is copied into the Product_Info passed to
                    // deleteData.
                    _Info.ProductCD = grdView.GetFocusedRowCellValue("PRODUCT_CD").ToString();
                    
                    if (deleteData(_Info))
                    {
                        // The grid is reloaded only when deleteData reports success.
                        getData(this.gridControl);
                    }
                }
            }
            catch (Exception error)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(error.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 인쇄
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            // A null table ends printing silently, while an empty one shows the no-data message.
            DataTable tableDataSource = getDataTable();

            if (tableDataSource == null) return;
            if (tableDataSource.Rows.Count == 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }


            string defaultCulture = BaseSingleton<Config>.Instance.configData.languages;


            // Compares the requested print culture with the configured language; this decides
            // which grid feeds the preview and whether the culture must be restored.
            bool isDefaultCulture = (BaseSingleton<Config>.Instance.configData.languages == cultureName);
            try
            {

                if (isDefaultCulture == false)
                {
                    //출력 언어로 설정을 바꾸고 grid를 다시 조회한다.
                    Common.SetCountry(cultureName); 
                    // The data is requeried into the separate printGridControl, so the on-screen
                    // grid keeps its contents in the configured language.
                    getData(printGridControl);
                    BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = printGridControl;

                }
                else
                    BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;

                // The report is set up with the report code and the current date in short-date
                // form, taken after any culture switch.
                BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportDataManagement(ValvaVio.ReportCode.ProductRegistrationExcel_frmProductRegistrationExcel, DateTime.Now.ToShortDateString());
            }
            catch (Exception error)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(error.Message, "error", MessageBoxExButton.OK);

            }
            finally
            {
                // Restores the configured language only if it was changed, including when the
                // report setup throws.
                if (isDefaultCulture == false)
                {
                    Common.SetCountry(defaultCulture);
                }

            }

        }

        #endregion

        #region 이벤트 등록

        /// <summary>
        /// Called once per form from init; calling it again would attach every handler a second
        /// time, so each click would run twice.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(frmProductInfo_Shown);
            this.Activated += new EventHandler(frmProductInfo_Activated);
            this.Deactivate += new EventHandler(frmProductInfo_Deactivate);
            this.LocationChanged += new EventHandler(frmProductInfo_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(frmProductInfo_FormClosed);
            this.KeyDown += new KeyEventHandler(frmProductInfo_KeyDown);

            this.grdView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(grdView_CustomDrawGroupRow);
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            this.grdView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            this.grdView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(grdView_RowClick);
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.Layout +=new EventHandler(grdView_Layout);
            this.simpleButton_ProductKind.Click += new EventHandler(simpleButton_ProductKind_Click);
            this.txtProductKindCD.EditValueChanged += new EventHandler(txtProductKindCD_EditValueChanged);
            this.simpleButton_UnitStock.Click += new EventHandler(simpleButton_UnitStock_Click);
            this.txtUnitStockCD.EditValueChanged += new EventHandler(txtUnitStockCD_EditValueChanged);
            this.simpleButton_Store.Click += new EventHandler(simpleButton_Store_Click);
            this.txtStoreCD.EditValueChanged += new EventHandler(txtStoreCD_EditValueChanged);
            this.simpleButton_Standard.Click += new EventHandler(simpleButton_Standard_Click);
            this.txtStandardCD.EditValueChanged += new EventHandler(txtStandardCD_EditValueChanged);

            this.btnConversion.Click += new EventHandler(btnConversion_Click);
            this.btn_UnitConvert.Click += new EventHandler(btn_UnitConvert_Click);

            this.ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            this.ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            this.ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            this.btnPlus.Click += new EventHandler(btnPlus_Click);
            this.btnMinus.Click += new EventHandler(btnMinus_Click);
            this.cbxDivision.EditValueChanged += new EventHandler(cbxDivision_EditValueChanged);
            this.btnExportExcel.Click += new EventHandler(btnExportExcel_Click);
            this.btnImportExcel.Click += new EventHandler(btnImportExcel_Click);
        }

        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            string fileName = "";
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel File|*.xls;*.xlsx;*.xlsm";
            dialog.Title = "Import from excel file";
            DialogResult dlgResult = dialog.ShowDialog();

            // Continues only when the dialog returned OK; otherwise the method returns before the
            // culture is captured.
            if (dialog.FileName.Length >= 0 && dialog.CheckFileExists && dlgResult == DialogResult.OK)
                fileName = dialog.FileName;
            else
                return;

            // processImportData switches this thread to en-US; it is put back once the rows are added.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
            ProductFormulaImportClass import = new ProductFormulaImportClass();
            // processImportData reads the sheet into rows, and checkListImport returns a list of
            // problems found in them. A non-empty list rejects the whole file.
            List<ProductFormulaImportClass.ImportProductFormulaClass> importProductData = import.processImportData(fileName);

            List<KeyValuePair<int, string>> checkPointList = import.checkListImport(importProductData);
            import = null;

            // From here, the wait form is closed explicitly on the rejection path and at the end;
            // an exception after this point leaves it to the caller.
            Common.ShowWaitForm(this);

            if (importProductData != null)
            {
                if (checkPointList != null && checkPointList.Any())
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_LOAD_FAIL"), "Error", MessageBoxExButton.OK);
                    Common.CloseWaitForm();
                    return;
                }

                string strResult = "";
                // The import appends to the table already bound to the component grid, not to a
                // new table.
                DataTable dtSource = myGridControl2.DataSource as DataTable;
             
                if (dtSource != null)
                {  
                    //같은 코드가 존재하는지 찾는다.
                    foreach (var list in importProductData)
                    {
                        // Each imported code is looked up among the current component rows; for
                        // example, codes A and B already present give strResult "A, B".
                        if ( dtSource.Select("PRODUCT_FORMULA_CD = '" + list.PRODUCT_FORMULA_CD  + "'").Count() > 0)
                            strResult = strResult + (strResult == "" ? "" : ", ") + list.PRODUCT_FORMULA_CD;
                    }

                }


                // All or nothing: rows are added only when no imported code already exists, so one
                // duplicate blocks the entire file and its codes are listed in the error message.
                if (strResult == "")
                {
                   //존재하지 않으니 데이터 Import
                    foreach (var export in importProductData)
                    {
                        // New rows take the bound table's schema and stay in the Added state with
                        // no FORMULA_CD, so Save_Product_Formula inserts them.
                        DataRow dr = dtSource.NewRow();
                        
                        dr["PRODUCT_FORMULA_CD"] = export.PRODUCT_FORMULA_CD;
                        dr["QUANTITY"] = Common.AsDouble(export.QUANTITY);
                        dr["PRODUCT_FORMULA_NM"] = export.PRODUCT_FORMULA_NM;
                        dr["UNIT_NM"] = export.UNIT_NM;
                        dtSource.Rows.Add(dr);
                     
                    }
                }
                else
                    BaseSingleton<Ne_MessageBox>.Instance.show( BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Same_ProductKindCD") + " "  + strResult , "Error", MessageBoxExButton.OK);

            }

           

            Common.CloseWaitForm();
            }
            finally
            {
                // Puts back the culture captured before the import, whether the import finished,
                // was rejected or threw.
                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            DateTime dtNow = DateTime.Now;
            string strExportType = BaseSingleton<LanguageManager>.Instance.getLanguage("Materials_Of_Finished");
            // The file name is the localized export type, "_Export_" and the date as eight digits,
            // year first.
            string strFilename = strExportType + "_Export_" + dtNow.ToString("yyyyMMdd");
            //export
            ProductFormulaExportClass export = new ProductFormulaExportClass();
            export.ProcessExport(strFilename);

            // The completion note appears only when the export left a non-empty _sSavePath.
            if (export._sSavePath != string.Empty)
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40"), "Note", MessageBoxExButton.OK);
        }

        private void btn_UnitConvert_Click(object sender, EventArgs e)
        {

            // The converter opens only when product code, name and stock unit name are all
            // non-blank after trimming.
            if (txtPRODUCTCD.Text.Trim() != "" && txtPRODUCTNM.Text.Trim() != "" && txtUnitStockNM.Text.Trim() != "")
            {
                // The current tables are passed in, so conversions edited earlier for this
                // product, and not yet saved, reappear in the dialog.
                frmProductUnit_Converter frmConvert = new frmProductUnit_Converter(txtPRODUCTCD.Text, txtPRODUCTNM.Text, txtUnitStockNM.Text, tbProductUnit_Convert, tbProductUnit_Convert_Delete);
                frmConvert.WorkFinished +=new frmProductUnit_Converter.DeleInputOutput(frmUnitConvert_WorkFinished);
                frmConvert.StartPosition = FormStartPosition.CenterScreen;
                frmConvert.ShowDialog();
            }
        }

        /// <summary>
        /// Replaces both tables with what the dialog returned; nothing is written to the database
        /// until Save_Product_Unit_Convert runs.
        /// </summary>
        private void frmUnitConvert_WorkFinished(DataTable tbUnitConvert, DataTable tbUnitConvert_Delete)
        {
            tbProductUnit_Convert = tbUnitConvert;
            tbProductUnit_Convert_Delete = tbUnitConvert_Delete;
        }

        void cbxDivision_EditValueChanged(object sender, EventArgs e)
        {
            // Appending "" turns a null EditValue into an empty string, so StartsWith never sees
            // null.
            string _DivVal = cbxDivision.EditValue + "";

            // The component group box is shown only for divisions whose code begins with
            // Account_C200._s155.
            if (_DivVal.StartsWith(Account_C200._s155))
                gbox_Product_formula.Visible = true;
            else
                gbox_Product_formula.Visible = false;
        }

        /// <summary>
        /// 제품구성 세부 삭제
        /// </summary>        
        void btnMinus_Click(object sender, EventArgs e)
        {
            DataRow[] selectedRow;
            if (myGridControl2.DataSource != null)
            {
                if (myGridView2.FocusedRowHandle >= 0)
                {
                    object productCD = myGridView2.GetRowCellValue(myGridView2.FocusedRowHandle,
                                                                   "PRODUCT_FORMULA_CD");
                    DataTable dtRow = myGridControl2.DataSource as DataTable;
                  
                    // The focused row is found again by PRODUCT_FORMULA_CD; if several rows share
                    // the code, only the first match is handled.
                    selectedRow = dtRow.Select(String.Concat("PRODUCT_FORMULA_CD = '", productCD, "'"));
                    if(selectedRow.Length == 0) return;

                    // Rows in the Added state were never stored, so they are just removed. Any
                    // other row is copied first so that its FORMULA_CD can be soft-deleted on
                    // save.
                    if(selectedRow[0].RowState != DataRowState.Added)
                    {
                        // The delete table is cloned from the grid table on first use, so copied
                        // ItemArray values line up column by column.
                        if (tbProduct_Formula_Delete == null) tbProduct_Formula_Delete = dtRow.Clone();
                        var dr = tbProduct_Formula_Delete.NewRow();
                        dr.ItemArray = selectedRow[0].ItemArray;
                        tbProduct_Formula_Delete.Rows.Add(dr);
                    }
                    // Removing the row, rather than calling Delete, takes it out of the grid
                    // immediately and leaves the copy as the only record of it.
                    dtRow.Rows.Remove(selectedRow[0]);
                }
            }
        }

        void btnPlus_Click(object sender, EventArgs e)
        {
            // A second instance of this form serves as the picker; the where text limits it to
            // PT.DIVISION values starting with 152, and since the text is non-empty the picker
            // keeps its designed size.
            AccountManager.frmProductInfo _frmProductInfo =
                new AccountManager.frmProductInfo("", string.Concat(" PT.DIVISION like '152%'"));
            
            _frmProductInfo.WindowState = FormWindowState.Normal;
            _frmProductInfo.ShowInTaskbar = true;

            // Each product chosen in the picker reaches productInfo_PlusProductFormula through
            // SelectProduct while the modal dialog is open.
            _frmProductInfo.SelectProduct +=
                    new AccountManager.frmProductInfo.ProductInfoEventHandler(productInfo_PlusProductFormula);
            _frmProductInfo.ShowDialog();
            _frmProductInfo = null;
        }

        public void productInfo_PlusProductFormula(Product_Info info)
        {
            //DataSource가 없으면 빈 제품구성을 먼저 가져온다.
            if (myGridControl2.DataSource == null) 
            {
                getProduct_Formula("-1");
            }

            DataTable dt = myGridControl2.DataSource as DataTable;

            // A product already in the component list is ignored, so picking it twice adds one
            // row.
            if (dt.Select("PRODUCT_FORMULA_CD = '" + info.ProductCD + "'").Length > 0) return;

            DataRow _row;
            _row = dt.NewRow();     //새 행 생성
            // The row is added before its fields are filled. It has no FORMULA_CD or QUANTITY, so
            // saving inserts it with quantity 0 unless the quantity is entered in the grid.
            dt.Rows.Add(_row);      //행 추가
            _row["PRODUCT_FORMULA_CD"] = info.ProductCD;
            _row["PRODUCT_FORMULA_NM"] = info.ProductNM;
            _row["UNIT_NM"] = info.StockUnitNM;

        }

        /// <summary>
        /// Builds one SQL string and runs it in a single execute call against the company database.
        /// It returns true after running it, or if there was nothing to run, and false after
        /// showing the message on any exception.
        /// </summary>
        private bool Save_Product_Formula(string sPRODUCT_CD)
        {
            try
            {
                string insertQuery = "";
                string delProdForms = "";

                if (tbProduct_Formula_Delete != null)
                {
                    foreach (DataRow row in tbProduct_Formula_Delete.Rows)
                    {
                        // Rows without a FORMULA_CD have no stored record and are left out of the
                        // soft-delete list.
                        if (row["FORMULA_CD"] + "" != "")
                        {
                            // Builds a quoted, comma-separated key list; for example, deleted
                            // FORMULA_CD values 7 and 9 give "'7', '9'".
                            if (delProdForms == "") delProdForms = String.Concat("'", toSqlText(row["FORMULA_CD"]), "'");
                            else
                                delProdForms = delProdForms + String.Concat(", '", toSqlText(row["FORMULA_CD"]), "'");
                        }
                    }
                }
                // Deleted rows are marked ISDEL = '1' instead of being removed, and this statement
                // comes first in the batch.
                if (delProdForms.Trim() != "")
                    insertQuery = String.Format("UPDATE product_formula set ISDEL = '1' WHERE FORMULA_CD IN ( {0} ) ; ", delProdForms);


                if (myGridControl2.DataSource != null)
                {
                    DataTable tb = myGridControl2.DataSource as DataTable;
                    // Every grid row is written. Rows with a FORMULA_CD get an UPDATE, even when
                    // unchanged, and all other rows get an INSERT under sPRODUCT_CD.
                    foreach (DataRow row in tb.Rows)
                    {
                        if (row["FORMULA_CD"] + "" != "")
                        {
                            insertQuery += String.Format("UPDATE product_formula SET PRODUCT_CD = '{0}', PRODUCT_FORMULA_CD = '{1}', QUANTITY = {2} WHERE FORMULA_CD = {3} ;"
                                        , toSqlText(sPRODUCT_CD), toSqlText(row["PRODUCT_FORMULA_CD"]), toSqlNumber(row["QUANTITY"]), toSqlNumber(row["FORMULA_CD"]));
                        }
                        else
                            insertQuery += String.Format("INSERT INTO product_formula (PRODUCT_CD, PRODUCT_FORMULA_CD, QUANTITY) VALUES('{0}', '{1}', {2});"
                                        , toSqlText(sPRODUCT_CD), toSqlText(row["PRODUCT_FORMULA_CD"]), toSqlNumber(row["QUANTITY"]));

                    }

                }

                // Nothing is sent when there are no deletes and no component rows.
                if (insertQuery != "")
                    BaseSingleton<Net_Procedur>.Instance.execute(insertQuery, Net_DB.Net_DB_Company); 

                return true;
            }
            catch (Exception error)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(error.Message, "error", MessageBoxExButton.OK);
            }

            return false;
        }

        /// <summary>
        /// Mirrors Save_Product_Formula for unit conversions, with CONVERT_CD as the key. It takes
        /// rows from the dialog's tables rather than a grid, and returns false only after showing
        /// an exception message.
        /// </summary>
        private bool Save_Product_Unit_Convert(string sPRODUCT_CD)
        {
            try
            {
                string insertQuery = "";
                string delProdUnitConvert = "";

                if (tbProductUnit_Convert_Delete != null)
                {
                    foreach (DataRow row in tbProductUnit_Convert_Delete.Rows)
                    {
                        if (row["CONVERT_CD"] + "" != "")
                        {
                            if (delProdUnitConvert == "") delProdUnitConvert = String.Concat("'", toSqlText(row["CONVERT_CD"]), "'");
                            else
                                delProdUnitConvert = delProdUnitConvert + String.Concat(", '", toSqlText(row["CONVERT_CD"]), "'");
                        }
                    }
                }
                if (delProdUnitConvert.Trim() != "")
                    insertQuery = String.Format("UPDATE productunit_convert_info set ISDEL = '1' WHERE CONVERT_CD IN ( {0} ) ; ", delProdUnitConvert);

                if (tbProductUnit_Convert != null)
                {
                    foreach (DataRow row in tbProductUnit_Convert.Rows)
                    {
                        // Conversions that already have a CONVERT_CD are updated in place,
                        // including their rate and type; the others are inserted.
                        if (row["CONVERT_CD"] + "" != "")
                        {
                            insertQuery += String.Format("UPDATE productunit_convert_info SET PRODUCT_CD = '{0}', UNIT_CONVERT_CD = '{1}', UNIT_CONVERT_RATE = {2}, UNIT_CONVERT_TYPE = '{3}' WHERE CONVERT_CD = {4} ;"
                                        , toSqlText(sPRODUCT_CD), toSqlText(row["UNIT_CONVERT_CD"]), toSqlNumber(row["UNIT_CONVERT_RATE"]), toSqlText(row["UNIT_CONVERT_TYPE"]), toSqlNumber(row["CONVERT_CD"]));
                        }
                        else
                            insertQuery += String.Format("INSERT INTO productunit_convert_info (PRODUCT_CD, UNIT_CONVERT_CD, UNIT_CONVERT_RATE,UNIT_CONVERT_TYPE) VALUES('{0}', '{1}', {2}, '{3}');"
                                        , toSqlText(sPRODUCT_CD), toSqlText(row["UNIT_CONVERT_CD"]), toSqlNumber(row["UNIT_CONVERT_RATE"]), toSqlText(row["UNIT_CONVERT_TYPE"]));

                    }
                }

                // The soft-deletes and all updates and inserts go to the company database in one
                // call.
                if (insertQuery != "")
                    BaseSingleton<Net_Procedur>.Instance.execute(insertQuery, Net_DB.Net_DB_Company);

                return true;
            }
            catch (Exception error)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(error.Message, "error", MessageBoxExButton.OK);
            }

            return false;
        }

        /// <summary>
        /// SQL 문자열 값의 따옴표를 escape 한다.
        /// </summary>
        private static string toSqlText(object value)
        {
            // Doubles each single quote so the value can sit inside '…' in the built SQL; for
            // example, O'Brien becomes O''Brien, and null or DBNull becomes an empty string.
            return (value + "").Replace("'", "''");
        }

        /// <summary>
        /// SQL 숫자 값으로 변환한다. 빈 값이나 숫자가 아닌 값은 0으로 한다.
        /// </summary>
        private static string toSqlNumber(object value)
        {
            double number;
            // Parses with the current culture and writes with the invariant one, so under a
            // comma-decimal culture "1,5" is written as 1.5.
            if (double.TryParse(value + "", System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out number))
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Empty, DBNull and non-numeric text all become 0, so a missing QUANTITY is written as
            // 0.
            return "0";
        }


        /// <summary>
        /// Backing delegate for SelectProduct; it stays null until a handler is added.
        /// </summary>
        private ProductInfoEventHandler selectProductHandler;

        /// <summary>
        /// Custom accessors that update selectProductHandler without a lock.
        /// </summary>
        public event AccountManager.frmProductInfo.ProductInfoEventHandler SelectProduct
        {
            add
            {
                // The loop reads the current delegate, builds the combined one and swaps it in
                // with CompareExchange only if the field is still unchanged; if another thread
                // changed it in between, the loop retries with the newer value.
                ProductInfoEventHandler SelDel = selectProductHandler;
                ProductInfoEventHandler curDel;
                do
                {
                    curDel = SelDel;
                    ProductInfoEventHandler tmpDel = (ProductInfoEventHandler)Delegate.Combine(curDel, value);
                    SelDel = System.Threading.Interlocked.CompareExchange(ref selectProductHandler, tmpDel, curDel);
                }
                while ((object)SelDel != (object)curDel);
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove; removing a handler that was never
                // added leaves the delegate as it was.
                ProductInfoEventHandler SelDel = selectProductHandler;
                ProductInfoEventHandler curDel;
                do
                {
                    curDel = SelDel;
                    ProductInfoEventHandler tmpDel = (ProductInfoEventHandler)Delegate.Remove(curDel, value);
                    SelDel = System.Threading.Interlocked.CompareExchange(ref selectProductHandler, tmpDel, curDel);
                }
                while ((object)SelDel != (object)curDel);
            }
        }

        #endregion
    }
}
