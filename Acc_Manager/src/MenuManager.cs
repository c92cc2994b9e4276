/*
 * Keeps a fixed catalogue of menu entries and opens the form for an entry on demand. Each entry
 * maps a menu key to a form class name, the DLL holding it, a permission index, an active flag and
 * an icon-bar flag. CreateChildForm loads the DLL, creates the class through reflection, hooks the
 * form's Load, KeyDown and FormClosed events, stores it in the open-form dictionary under its menu
 * name and marks the row active; closing the form removes the entry and clears the flag. Shortcut
 * keys on an open form become by-name calls to methods such as SaveData or GetData on that form,
 * and Load calls its Initialization method. The catalogue table and the dictionary are the shared
 * state these methods keep in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Reflection;

using Utils;
using DevExpress.XtraEditors;

namespace AccountManager
{
    public class MenuManager
    {
        /// <summary>
        /// Most recently created form. The Load handler and ChildFormSetting read this field rather
        /// than a parameter, and CreateChildForm passes it to ShowWaitForm before replacing it, so
        /// the wait form gets the previous form, or null on the first call.
        /// </summary>
        private Form _childForm = null;

        /// <summary>
        /// Open forms keyed by menu name. Add throws on a duplicate key, so creating a form for a
        /// menu that is still open fails into CreateChildForm's catch and returns null.
        /// </summary>
        Dictionary<string, Form> _forms = new Dictionary<string, Form>( );

        /// <summary>
        /// Catalogue of menus, one row per entry, filled once by SetMenuList in the constructor.
        /// </summary>
        DataTable dt_MenuList = new DataTable( );

        public MenuManager()
        {
            // Columns added without a type are string columns, so numbers passed to Rows.Add are
            // stored as text, e.g. 11 becomes "11". That is why Permission and UseMenu go through
            // ToInt32 and IsActive is compared with "true" and "false".
            dt_MenuList.Columns.Add( "MenuName" );
            dt_MenuList.Columns.Add( "FormName" );
            dt_MenuList.Columns.Add( "Assembly" );
            dt_MenuList.Columns.Add( "Permission" );
            dt_MenuList.Columns.Add( "IsActive" );
            dt_MenuList.Columns.Add( "UseMenu" );
            
            // Must run after the columns exist, because Rows.Add assigns values by position in
            // this column order.
            SetMenuList();
        }

        /// <summary>
        /// Returns the table object itself, so a caller's edits change what every lookup here sees.
        /// </summary>
        public DataTable Menus
        {
            get { return dt_MenuList; }
        }

        public Form CreateChildForm(string menuName)
        {
            DataRow[] foundRow = dt_MenuList.Select( "MenuName = '" + menuName + "'" );
            string formName = foundRow[0]["FormName"].ToString();
            // Namespace prefix used to build the full type name, unless the switch below replaces
            // it.
            string assemblyName = "AccountManager";
            object[] paramArray = null;
            
            Assembly asOBJ;

            switch(menuName)
            {
                case "lblChit": //증표
                    // Takes the Assembly text before the first dot: "AccountManager.dll" gives
                    // "AccountManager", so the type searched is "AccountManager.FormCHIT".
                    assemblyName = foundRow[0]["Assembly"].ToString( ).Split( '.' )[0];
                    break;
                default:
                    break;
            }

            try
            {
                // Shown before the DLL load. It is closed either by Application_Idle once the new
                // form is up, or by the catch below on failure.
                Common.ShowWaitForm( _childForm );

                // The DLL path is the application base directory plus the file name from the row,
                // e.g. the base directory followed by "AM_eInvoice.dll".
                asOBJ = Assembly.LoadFrom( AppDomain.CurrentDomain.BaseDirectory + foundRow[0]["Assembly"].ToString( ) );

                // The class is found by name, ignoring case, as namespace plus "." plus FormName,
                // using its parameterless constructor. If no type matches, the cast gives null and
                // the next line throws; the catch below then closes the wait form, reports the
                // error and returns null.
                _childForm = ( Form )asOBJ.CreateInstance( assemblyName + "." + formName, true, BindingFlags.CreateInstance, null, paramArray, System.Globalization.CultureInfo.CurrentCulture, null );
                // Keeps the form's own size and style and replaces only the font family with the
                // shared current font.
                _childForm.Font = new Font( Common.currentFont, _childForm.Font.Size, _childForm.Font.Style );
                // The menu name in Tag is how the Load and FormClosed handlers find this form's
                // catalogue row and dictionary entry.
                _childForm.Tag = menuName;
                _childForm.KeyPreview = true; // letters typed go first to the form. used for keyDown event
                _childForm.Load += new EventHandler( _childForm_Load );
                _childForm.KeyDown += new KeyEventHandler( _childForm_KeyDown );
                _childForm.FormClosed += new FormClosedEventHandler( childForm_FormClosed ); //폼이 닫힐때 발생하는 이벤트 추가
                // One-shot handler: it unsubscribes itself on the first idle pass of the message
                // loop, which closes the wait form after the new form has been processed.
                Application.Idle += new EventHandler( Application_Idle );

                _forms.Add( menuName, _childForm );

                // The flag is set only after the dictionary add succeeded, so a duplicate open
                // leaves the row as it was.
                foundRow[0]["IsActive"] = "true";

                // Maximizes the form and applies the shared font to its controls.
                ChildFormSetting();
            }
            catch ( Exception ex )
            {
                // Any failure makes the method return null, so callers have to handle a null form.
                _childForm = null;
                Common.CloseWaitForm( );
                Ne_MessageBox.Instance.show( ex.Message, MessageBoxExButton.OK );
                Ne_TraceOutput.Instance.NE_TRACE( TRACE_TYPE.ERROR, ex.Message );
            }
            
            return _childForm;
        }

        public void FocusForm( string menuName )
        {
            try
            {
                DataRow[] foundRow = dt_MenuList.Select( "MenuName = '" + menuName + "'" );
                if ( foundRow != null && foundRow.Length > 0 )
                {
                    // The dictionary is keyed by the same menu name as the row. If the row exists
                    // but no form is open for it, the KeyNotFoundException is caught and shown as
                    // an error message.
                    _forms[foundRow[0]["MenuName"].ToString()].Focus();
                }
            }
            catch ( Exception ex )
            {
                Ne_MessageBox.Instance.show( ex.Message, "error", MessageBoxExButton.OK );
                Ne_TraceOutput.Instance.NE_TRACE( TRACE_TYPE.ERROR, ex.Message );
            }
        }

        public bool IsActive( string menuName )
        {
            DataRow[] foundRow = dt_MenuList.Select( "MenuName = '" + menuName + "'" );

            // Only the exact text "false" counts as inactive; any other stored text, "true"
            // included, returns true.
            if ( foundRow == null || foundRow[0]["IsActive"].ToString( ).Equals( "false" ) ) return false;
            else return true;
        }

        public Form getActiveForm()
        {
            Form _selectForm = null;
            // Walks rows in catalogue order and overwrites the result on each match. It returns
            // the last active row that has an open form, not the focused one. With TSBank and
            // lblChit both open, it returns the lblChit form because that row comes later. It
            // returns null when none match.
            foreach ( DataRow row in dt_MenuList.Rows )
            {
                if ( "true" == row["IsActive"].ToString( ) )
                {
                    string _key = row["MenuName"].ToString( );
                    if(_forms.ContainsKey(_key))
                    {
                        _selectForm = _forms[_key];
                    }
                }
            }
            return _selectForm;
        }

        public void setAllMenuActive( bool bActive )
        {
            string _key;
            foreach ( DataRow row in dt_MenuList.Rows )
            {
                // With true, every row is flagged active, but no form is created.
                if ( bActive )
                {
                    row["IsActive"] = "true";
                }
                else
                {
                    // With false, every flag is cleared and each open form found in the dictionary
                    // is disposed.
                    row["IsActive"] = "false";
                    _key = row["MenuName"].ToString( );
                    if ( _forms.ContainsKey( _key ) )
                    {
                        Form form = _forms[_key];
                        if(null != form)
                        {
                            form.Dispose();
                        }
                    }
                }
            }
            // Runs for either argument, so the dictionary is empty afterwards in both cases.
            _forms.Clear();
        }

        public bool PermissionCheck( string menuName )
        {
            DataRow[] foundRow = dt_MenuList.Select( "MenuName = '" + menuName + "'" );
            // Permission is a 1-based position in the user's access code string. Permission 11
            // gives index 10, the eleventh character.
            int permission = foundRow[0]["Permission"].ToString( ).ToInt32( ) - 1;
            string hasPermission = "0";

            // With a code of length 20 and index 10, the character at index 10 decides. With a
            // code of length 8 and index 10, the else branch below grants access.
            if ( Common.varUserAccessMenuCode.Length > permission )
            {
                hasPermission = Common.varUserAccessMenuCode.Substring( permission, 1 );
            }
            else // 메뉴관리자가 모든 권한을 가질수있는 메뉴 방어 코드
            {
                hasPermission = "1";
            }

            // Only the character "1" grants access. Any other character shows the localized
            // no-permission message and returns false.
            if ( "1" != hasPermission )
            {
                Ne_MessageBox.Instance.show( LanguageManager.Instance.getLanguage( "MsgNoHavePermission" ), MessageBoxExButton.OK);
                return false;
            }
            else return true;
        }

        #region Function

        private void _childForm_KeyDown( object sender, KeyEventArgs e )
        {
            string methodName = string.Empty;

            Form form = sender as Form;
            
            if ( null == form ) return;

            try
            {
                // KeyData includes modifier bits, so only the exact combination matches. Ctrl+S
                // matches the first case, but Ctrl+Shift+S matches none.
                switch ( e.KeyData )
                {
                    case ( Keys.Control | Keys.S ):
                        // The wait form is shown only for save and reload. The finally block
                        // closes it for every key.
                        Common.ShowWaitForm( form );
                        methodName = "SaveData";
                        break;
                    case Keys.F5:
                    case ( Keys.Control | Keys.L ):
                        Common.ShowWaitForm( form );
                        methodName = "GetData";
                        break;
                    case ( Keys.Control | Keys.I ):
                        methodName = "InsertData";
                        break;
                    case ( Keys.Control | Keys.M ):
                        // Compares the form's Name property, not its class name from the
                        // catalogue. Only these two forms get UpdateData for Ctrl+M; all others
                        // get InsertData.
                        if ( form.Name.Equals( "FormCHIT" ) ||
                            form.Name.Equals( "frmFixedAssets" ) )
                            methodName = "UpdateData";
                        else
                            methodName = "InsertData";

                        break;
                    case Keys.Delete:
                    // Delete triggers deletion with or without Ctrl held.
                    case ( Keys.Delete | Keys.Control ):
                        methodName = "DeleteData";
                        break;
                    case ( Keys.Control | Keys.H ):
                        methodName = "SelectData";
                        break;
                    case ( Keys.Control | Keys.Z ):
                        methodName = "CancelData";
                        break;
                    case ( Keys.Control | Keys.P ):
                        methodName = "PrintData";
                        break;
                    case ( Keys.Control | Keys.Q ):
                        methodName = "CloseData";
                        break;
                }

                if ( !methodName.IsNullOrWhiteSpace( ) )
                {
                    Type type = form.GetType( );
                    if ( null != type )
                    {
                        // Calls the form's method of that name with no arguments. If the form
                        // lacks it or it throws, the empty catch below swallows the exception and
                        // the key does nothing further.
                        type.InvokeMember( methodName, BindingFlags.InvokeMethod, null, form, null );
                    }
                }
            }
            catch
            {

            }
            finally
            {
                
                // Runs for every key, including keys that map to no method.
                Common.CloseWaitForm( );
                
            }
            
        }

        private void _childForm_Load( object sender, EventArgs e )
        {
            Form form = sender as Form;

            Type type = form.GetType( );

            try
            {
                // Finds the catalogue row through the Tag of the most recently created form, which
                // CreateChildForm set before the form could load.
                DataRow[] row = dt_MenuList.Select( "MenuName = '" + _childForm.Tag.ToString( ) + "'" );

                int useMenu = 0;
                if ( null != row && row.Length > 0 )
                {
                    // A nonzero UseMenu value is passed to CreateIconsMenu as the icon bar's flag.
                    useMenu = row[0]["UseMenu"].ToString( ).ToInt32( );
                }


                if ( 0 != useMenu )
                {
                    CreateIconsMenu( _childForm, useMenu );
                }
                // Initialization runs after any icon bar has been inserted, so it sees the final
                // control layout. Exceptions from it are swallowed by the empty catch.
                type.InvokeMember( "Initialization", BindingFlags.InvokeMethod, null, sender, null );
            }
            catch
            {

            }
        }

        void Application_Idle( object sender, EventArgs e )
        {
            // Removing a new delegate instance works because delegates with the same target and
            // method compare equal. This makes the handler run only once per subscription.
            Application.Idle -= new EventHandler( Application_Idle );
            
            Common.CloseWaitForm();
        }

        private void childForm_FormClosed( object sender, FormClosedEventArgs e )
        {
            Form form = sender as Form;
            // Removing the entry frees the menu name, so CreateChildForm can add it again later
            // without a duplicate-key error.
            _forms.Remove( form.Tag.ToString( ) );

            try
            {
                DataRow[] row = dt_MenuList.Select( "MenuName = '" + form.Tag.ToString( ) + "'" );
                // Clearing the flag makes IsActive and getActiveForm stop reporting this menu.
                row[0]["IsActive"] = "false";
                // Commits the row edits so the table holds no pending changes.
                dt_MenuList.AcceptChanges( );
            }
            catch ( Exception ex )
            {
                Ne_MessageBox.Instance.show( ex.Message, MessageBoxExButton.OK );
                Ne_TraceOutput.Instance.NE_TRACE( TRACE_TYPE.ERROR, ex.Message );
            }
        }

        private void ChildFormSetting()
        {
            _childForm.WindowState = FormWindowState.Maximized;

            Common.SetFont( _childForm.Controls );
        }

        private void CreateIconsMenu( Form frm, int menuIconFlag )
        {
            try
            {
                // The icon bar fills a panel that goes into the top half of a split container.
                Control control = new IconsMenuBar( menuIconFlag );
                control.Dock = DockStyle.Fill;

                PanelControl pragma = new PanelControl( );
                pragma.Dock = DockStyle.Fill;
                pragma.Controls.Add( control );

                SplitContainerControl splitCTR = new SplitContainerControl( );
                splitCTR.Dock = DockStyle.Fill;
                splitCTR.SplitterPosition = 42;
                // Horizontal false stacks Panel1 above Panel2, and the splitter position of 42
                // fixes the top strip's height for the icon bar.
                splitCTR.Horizontal = false;
                splitCTR.Panel1.Controls.Add( pragma );
                // If the form has no controls, the split container is never added and the icon bar
                // does not appear.
                if ( frm.Controls.Count > 0 )
                {
                    // A control has only one parent, so adding the form's first control to Panel2
                    // takes it out of the form's collection before the split container is added in
                    // its place.
                    splitCTR.Panel2.Controls.Add( frm.Controls[0] );
                    frm.Controls.Add( splitCTR );
                }
            }
            catch(Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                Ne_TraceOutput.Instance.NE_TRACE( TRACE_TYPE.ERROR, ex.Message );
            }
        }

        private void SetMenuList()
        {
            //AccountManager.dll
            string IsActive = "false";

            // Values follow the column order: menu name, form class, DLL file, permission index,
            // active flag, icon-bar flag. Every row starts inactive with flag 0, so no icon bar is
            // built for these entries.
            dt_MenuList.Rows.Add( "TSImport", "frmFileIOManagement", "AccountManager.dll", 1, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSCompanyManager", "frmCompanyInfo", "AccountManager.dll", 2, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSUserid", "frmUserInfo", "AccountManager.dll", 3, IsActive, 0 );
            dt_MenuList.Rows.Add( "tsDeparetment", "frmDepartmentInfo", "AccountManager.dll", 4, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSCustomer", "frmCustomerInfo", "AccountManager.dll", 5, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSBank", "frmBankInfo", "AccountManager.dll", 6, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSManagement", "frmManagementInfo", "AccountManager.dll", 7, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSAccitemAdd", "frmAccountCodeInfo", "AccountManager.dll", 8, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSAccountCarry", "frmCarryForwardInfo", "AccountManager.dll", 9, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSAccYearClose", "frmYearMonthCloseInfo", "AccountManager.dll", 10, IsActive, 0 );

            dt_MenuList.Rows.Add( "Menu_StoreInfo", "frmStoreInfo", "AccountManager.dll", 31, IsActive, 0 );
            dt_MenuList.Rows.Add( "Menu_StoreKindInfo", "frmStoreKindInfo", "AccountManager.dll", 39, IsActive, 0 );
            dt_MenuList.Rows.Add( "Menu_ProductInfo", "frmProductInfo", "AccountManager.dll", 32, IsActive, 0 );
            dt_MenuList.Rows.Add( "Menu_ProductKindInfo", "frmProductKindInfo", "AccountManager.dll", 40, IsActive, 0 );
            dt_MenuList.Rows.Add( "Menu_ProductUnitInfo", "frmProductUnitInfo", "AccountManager.dll", 41, IsActive, 0 );
            dt_MenuList.Rows.Add( "Menu_ProductStandardInfo", "frmProductStandardInfo", "AccountManager.dll", 42, IsActive, 0 );
            dt_MenuList.Rows.Add( "Menu_AuditCompanyWorkStatus", "frmAuditCompanyWorkStatus", "AccountManager.dll", 42, IsActive, 0 );//회사업무현황

            dt_MenuList.Rows.Add( "lblChit", "FormCHIT", "AccountManager.dll", 11, IsActive, 0 );
            dt_MenuList.Rows.Add( "rptCASHBOOK", "frmCashBook", "AccountManager.dll", 12, IsActive, 0 );
            dt_MenuList.Rows.Add( "rptBANKBOOK", "frmBankBook", "AccountManager.dll", 13, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSslipmng_trial", "frmTrial", "AccountManager.dll", 14, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSslipmng_journal", "frmJournal", "AccountManager.dll", 15, IsActive, 0 );
            dt_MenuList.Rows.Add( "MgStatement", "frmManagementCodeLedger", "AccountManager.dll", 16, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSslipmng_acc", "frmAccountLedger", "AccountManager.dll", 17, IsActive, 0 );
            dt_MenuList.Rows.Add( "rptACCOUNTDETAILBOOK", "frmAccountDetailLedger", "AccountManager.dll", 18, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSslipmng_customer", "frmCustomerLedger", "AccountManager.dll", 19, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSCustomerDetailLedger", "frmCustomerDetailLedger", "AccountManager.dll", 38, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSTrialBalance", "frmTrialBalance", "AccountManager.dll", 20, IsActive, 0 );
            dt_MenuList.Rows.Add( "DetailReportOfProfit", "frmDetailReportOfProfit", "AccountManager.dll", 21, IsActive, 0 );
            dt_MenuList.Rows.Add( "GeneralReportOfProfit", "frmGeneralReportOfProfit", "AccountManager.dll", 22, IsActive, 0 );
            //매출관리 20161128
            dt_MenuList.Rows.Add( "Menu_SaleDiaryDetail", "frmSaleDiaryDetail", "AccountManager.dll", 85, IsActive, 0 );
            dt_MenuList.Rows.Add( "TS_PURCHASE_DAY", "frmPurchaseDiary", "AccountManager.dll", 103, IsActive, 0 );
            dt_MenuList.Rows.Add( "TS_DETAIL_SALES_BOOK", "frmDetailSalesBook", "AccountManager.dll", 118, IsActive, 0 );
            //statement
            dt_MenuList.Rows.Add( "TSvat_statement", "frmVatStatement", "AccountManager.dll", 26, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSvat_list", "frmVatList", "AccountManager.dll", 27, IsActive, 0 );
            dt_MenuList.Rows.Add( "Menu_VatAllocationTable", "frmVatAllocationTable", "AccountManager.dll", 47, IsActive, 0 );

            dt_MenuList.Rows.Add( "TSChitBillRelease", "frmChitBillRelease", "AccountManager.dll", 73, IsActive, 0 );//증표출납부
            dt_MenuList.Rows.Add( "TSChitBillLoss", "frmChitBillLoss", "AccountManager.dll", 74, IsActive, 0 );//증표분실
            dt_MenuList.Rows.Add( "TSReportUseInvoice", "frmChitBillReportUsing", "AccountManager.dll", 104, IsActive, 0 );//증표사용내역서

            //V.A.T
            dt_MenuList.Rows.Add( "TSPrintVATStatements", "frmPrintVATStatements", "AccountManager.dll", 117, IsActive, 0 );

            dt_MenuList.Rows.Add( "TSProfitLoss", "frmProfitLoss", "AccountManager.dll", 24, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSBalancesheet", "frmBalanceSheet", "AccountManager.dll", 23, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSperiod_PL", "frmPeriodIncomeStatement", "AccountManager.dll", 25, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSCashFlow", "frmCashFlow", "AccountManager.dll", 48, IsActive, 0 );//계산서
            dt_MenuList.Rows.Add( "TSManufacturingCostStatement", "frmManufacturingCostStatement", "AccountManager.dll", 127, IsActive, 0 ); //제조원가명세서

            dt_MenuList.Rows.Add( "TSProductCost_Mng", "frmProductCost_Mng", "AccountManager.dll", 56, IsActive, 0 );//제품원가
            dt_MenuList.Rows.Add( "TSFinancialStatements", "frmFinancialStatements", "AccountManager.dll", 107, IsActive, 0 );//재무제표의 대하여
            dt_MenuList.Rows.Add( "TSFinancialBooks", "frmFinancialBooks", "AccountManager.dll", 124, IsActive, 0 );//장부만들기

            dt_MenuList.Rows.Add( "TSProductCost_Acc", "frmProductCost_Acc", "AccountManager.dll", 55, IsActive, 0 );
            //fixed asset
            dt_MenuList.Rows.Add( "TSFixedAssets", "frmFixedAssetInfo", "AccountManager.dll", 28, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSFixedAssetsBook", "frmFixedAssetsBook", "AccountManager.dll", 29, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSFixedAssetsSpec", "frmFixedAssetsSpec", "AccountManager.dll", 30, IsActive, 0 );
            //inventory
            dt_MenuList.Rows.Add( "TSProduct_Transfer", "frmInvenCarryForwardInfo", "AccountManager.dll", 33, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSInventoryLedger_Product", "frmInventoryAssets_Product", "AccountManager.dll", 35, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSInventoryLedger_Department", "frmInventoryAssets_Department", "AccountManager.dll", 52, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSInventoryLedger_ACC", "frmInventoryAssets_ACC", "AccountManager.dll", 53, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSInventoryLedger_Store", "frmInventoryAssets_Store", "AccountManager.dll", 54, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSInventorySummary", "frmInventoryAssets_Stock", "AccountManager.dll", 36, IsActive, 0 );

            dt_MenuList.Rows.Add( "Menu_InventoryAssetJournal", "frmInventoryAssetJournal", "AccountManager.dll", 49, IsActive, 0 );//재고자산입출내역
            dt_MenuList.Rows.Add( "TSCalculatingPriceOutward", "frmCalculatingPriceOutward", "AccountManager.dll", 64, IsActive, 0 );//계산서
            dt_MenuList.Rows.Add( "TSCalculatingProductPrice", "frmCalculatingProductPrice", "AccountManager.dll", 65, IsActive, 0 );//계산서
            dt_MenuList.Rows.Add( "TSCalculatingPriceInward", "frmCalculatingPriceInward", "AccountManager.dll", 126, IsActive, 0 ); //입고단가계산서
            dt_MenuList.Rows.Add( "TSProductionCost", "frmInventoryAmountManager", "AccountManager.dll", 50, IsActive, 0 );//생산량
            dt_MenuList.Rows.Add( "TSProductionCost_MNG", "frmInventoryAmount", "AccountManager.dll", 51, IsActive, 0 );//회사생산량
            dt_MenuList.Rows.Add( "TSInventoryChangeStore", "frmInventoryChangeStore", "AccountManager.dll", 105, IsActive, 0 );//제품창고이동
            dt_MenuList.Rows.Add( "TSPrintInventory", "frmPrintInventory", "AccountManager.dll", 108, IsActive, 0 );//제품재고표

            //salary
            dt_MenuList.Rows.Add( "barButtonItem_Company_Salary", "frmCompanySalary", "AccountManager.dll", 43, IsActive, 0 );
            dt_MenuList.Rows.Add( "barButtonItem_Employee_Info", "frmEmployeeInfo", "AccountManager.dll", 44, IsActive, 0 );
            dt_MenuList.Rows.Add( "barButtonItem_Employee_Salary", "frmEmployeeSalary", "AccountManager.dll", 45, IsActive, 0 );
            dt_MenuList.Rows.Add( "barButtonItem_Salary", "frmSalary", "AccountManager.dll", 46, IsActive, 0 );

            //발행관리
            dt_MenuList.Rows.Add( "TSInvoiceRelease", "frmBillRelease", "AccountManager.dll", 58, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSInvoiceManagement", "frmBillInfo", "AccountManager.dll", 60, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSInvoiceLoss", "frmBillLoss", "AccountManager.dll", 61, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSInvoiceList", "frmBillList", "AccountManager.dll", 62, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSReportUsingInvoice", "frmBillReportUsing", "AccountManager.dll", 63, IsActive, 0 );

            //외화관리
            dt_MenuList.Rows.Add( "TSCurrencyOpenning", "frmCurrencyOpenning", "AccountManager.dll", 70, IsActive, 0 );//외화
            dt_MenuList.Rows.Add( "TSCurrencyLedger", "frmCurrencyLedger", "AccountManager.dll", 71, IsActive, 0 );//외화원장
            dt_MenuList.Rows.Add( "TSExchangeRateDiff", "frmExchangeRateDiff", "AccountManager.dll", 72, IsActive, 0 );//외화평가손익계산서폼
            dt_MenuList.Rows.Add( "TSCalculateExchangeRate", "frmCalculateExchangeRate", "AccountManager.dll", 81, IsActive, 0 );//외환계산서폼

            //온라인이체, 요청출금
            dt_MenuList.Rows.Add( "TSTransferMoneyHistory", "frmTransferHistory", "AMBelbevexHistory.dll", 106, IsActive, 0 );
            // This row and its two neighbors share permission index 106, so a single access-code
            // character grants or denies all three together.
            dt_MenuList.Rows.Add( "TSTransferInquiryHistory", "frmInquiryHistory", "AMBelbevexHistory.dll", 106, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSTransferListRequest", "frmTransferRequest", "AMBelbevexHistory.dll", 106, IsActive, 0 );

            // All seven rows using AMBelbevexTransfer.dll share permission index 109, so one
            // access-code character controls them as a group.
            dt_MenuList.Rows.Add( "TSTransferOnline_WithinBelbevex", "frmTransferOnline_WithInBelbevex", "AMBelbevexTransfer.dll", 109, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSTransferOnline_Domestic", "frmTransferOnline_Domestic", "AMBelbevexTransfer.dll", 109, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSTransferOnline_Overseas", "frmTransferOnline_Overseas", "AMBelbevexTransfer.dll", 109, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSTransferOnline_WithinBelbevex_Bulk", "frmTransferOnline_WithinBelbevex_Bulk", "AMBelbevexTransfer.dll", 109, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSTransferOnline_Domestic_Bulk", "frmTransferOnline_Domestic_Bulk", "AMBelbevexTransfer.dll", 109, IsActive, 0 );

            dt_MenuList.Rows.Add( "TSBeneficiaryAccountManagement", "frmBeneficiaryAccountManagement", "AMBelbevexTransfer.dll", 109, IsActive, 0 );

            dt_MenuList.Rows.Add( "TSTransferOnline_SignIn", "frmTransferBelbevex_SignInOut", "AMBelbevexTransfer.dll", 109, IsActive, 0 );

            //전자계산서
            dt_MenuList.Rows.Add( "TSInvoiceRelease_EInvoice", "frmBillRelease_EInvoice", "AM_eInvoice.dll", 119, IsActive, 0 );//발행관리
            // Rows from here on load their forms from AM_eInvoice.dll and use permission indexes
            // 119 to 125.
            dt_MenuList.Rows.Add( "TSInvoiceManagement_EInvoice", "frmBillInfo_EInvoice", "AM_eInvoice.dll", 120, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSInvoiceLoss_EInvoice", "frmBillLoss_EInvoice", "AM_eInvoice.dll", 121, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSInvoiceList_EInvoice", "frmBillList_EInvoice", "AM_eInvoice.dll", 122, IsActive, 0 );
            dt_MenuList.Rows.Add( "TSReportUsingInvoice_EInvoice", "frmBillReportUsing_EInvoice", "AM_eInvoice.dll", 123, IsActive, 0 );
            //계산서 템플릭 폼 추가(지우면 안됩니다. 지우면 전자계산서만 로그인했을때 템플릿만들기가 목록에 나오지 않습니다.
            dt_MenuList.Rows.Add( "TSInvoiceTemplate", "frmEInvoiceTemplate", "AM_eInvoice.dll", 125, IsActive, 0 );
        }

        /// <summary>
        /// Finds the icon bar in the form's control tree and tells it which method name ran.
        /// </summary>
        private void ChangeMenuIcons( Form frm, string methodName )
        {
            if ( null == frm ) return;

            // Starts the search from the form's top-level controls.
            Control sour = SearchControl( frm.Controls );
            IconsMenuBar imb = ( IconsMenuBar )sour;
            imb.ChangeMenuControl( methodName );
        }

        private Control SearchControl( Control.ControlCollection ctrls )
        {
            foreach ( Control ctrl in ctrls )
            {
                // Compares exact runtime types, so a subclass of IconsMenuBar does not match.
                if ( ctrl.GetType( ).Equals( typeof( IconsMenuBar ) ) )
                {
                    return ctrl;
                }
                else if ( ctrl.HasChildren )
                {
                    // Descends depth-first into the first control that has children and returns
                    // that branch's result.
                    return SearchControl( ctrl.Controls );
                }
            }

            return null;
        }

        #endregion
    }
}
