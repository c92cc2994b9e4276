/*
 * Runs the company list form: it puts localized captions on the form, its editors and the grid
 * columns, loads company rows into the grid, and handles keyboard, mouse and grid events. getData
 * fetches the rows, setGridData binds them while keeping the focused row and column filters, and
 * setLanguageforGridControl then renames the rebuilt columns. Shown and changeLanguage both load
 * the data before setting captions. iInputDataMax is stored on Deactivate and compared on
 * Activated, so the grid reloads only when the input log has grown. Double-clicking a row opens a
 * separate manager process for that company, and amProcessList tracks the processes it starts.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraLayout;

using Utils;
using AriaSecurity;

using System.Diagnostics;
using AM_Net_Manager;

namespace AccountManager
{
    public partial class frmCompanyInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets every caption from LanguageManager. It is called after each data load, so it must
        /// tolerate running more than once on the same controls.
        /// </summary>
        private void setLanguageforControls()
        {
            if (3 == Common.VarCOMPANY_TYPE)//세무사일때
            {
                // The caption is cut after the first "]" and one more character. For "[X] Name",
                // IndexOf gives 2, so Substring(4, 8 - 2 - 2) returns "Name". If there is no "]",
                // the index is -1 and only the first character is dropped.
                string _caption = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_2");
                int index = _caption.IndexOf("]");
                this.Text = _caption.Substring(index + 2, _caption.Length - index - 2);
            }
            else
                this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_2");

            ucGridNavBar1.changeLanguage(grdView);

            gbox_MustEntry.Text = LanguageManager.Instance.getLanguage("MustEntry");
            gbox_OptionEntry.Text = LanguageManager.Instance.getLanguage("OptionEntry");
            lblCOMPANY_CD.Text = LanguageManager.Instance.getLanguage("lblCOMPANY_CD");
            lblCOMPANYTYPE.Text = LanguageManager.Instance.getLanguage("lblCOMPANYTYPE");
            lblCOMPANYNAME.Text = LanguageManager.Instance.getLanguage("lblCOMPANYNAME");
            lblChargeCompany.Text = LanguageManager.Instance.getLanguage("lblChargeCompany");
            lblACCOUNTCNT.Text = LanguageManager.Instance.getLanguage("lblACCOUNTCNT");
            lblFirstYear.Text = LanguageManager.Instance.getLanguage("FirstFiscalYear");
            lbl_TaxCode.Text = LanguageManager.Instance.getLanguage("lbl_TaxCode");
            lblAddressDO.Text = LanguageManager.Instance.getLanguage("AddressDO");
            lblAddress.Text = LanguageManager.Instance.getLanguage("lblADDR1");
            lblstockcalc.Text = LanguageManager.Instance.getLanguage("lblstockcalc");
            if (Common.is200)
                label1.Text = LanguageManager.Instance.getLanguage("lblDecision20048");
            else
                label1.Text = LanguageManager.Instance.getLanguage("lblDecision1548");
            lblOWNER.Text = LanguageManager.Instance.getLanguage("lblOWNER");
            lblSAUPNO.Text = LanguageManager.Instance.getLanguage("lblSAUPNO");
            lblUPTAE.Text = LanguageManager.Instance.getLanguage("lblUPTAE");
            lblJONGMOK.Text = LanguageManager.Instance.getLanguage("lblJONGMOK");
            lblBUSIPLACE_TEL.Text = LanguageManager.Instance.getLanguage("lblTEL");
            lb_Email.Text = LanguageManager.Instance.getLanguage("EMAIL");
            lblFax.Text = LanguageManager.Instance.getLanguage("lblFax");
            lblOPEN_YMD.Text = LanguageManager.Instance.getLanguage("lblOPEN_YMD");
            lblResponsibleUser.Text = LanguageManager.Instance.getLanguage("lblResponsibleUser");
            if (Common.is200)
            {
                // When is200 is set and there are more than three stock-valuation options, the
                // third one is removed and the group is made 20 pixels shorter. The guard keeps
                // later calls from removing a second item.
                if (radioGroup1.Properties.Items.Count > 3)
                {
                    radioGroup1.Properties.Items.RemoveAt(2);
                    radioGroup1.Height = radioGroup1.Height - 20;
                }
            }
            // With four items every option gets its own label. With three items, as left by the
            // removal above, the third slot takes the final-average label.
            if (radioGroup1.Properties.Items.Count == 4)
            {
                radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("rbaverage");
                radioGroup1.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("rbFIFO");
                radioGroup1.Properties.Items[2].Description = LanguageManager.Instance.getLanguage("rbLIFO");
                radioGroup1.Properties.Items[3].Description = LanguageManager.Instance.getLanguage("rbaverage_final");
            }
            else
            {
                radioGroup1.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("rbaverage");
                radioGroup1.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("rbFIFO");
                radioGroup1.Properties.Items[2].Description = LanguageManager.Instance.getLanguage("rbaverage_final");
            }
           
            lblVATMethod.Text = LanguageManager.Instance.getLanguage("lblVATMethod");
            radioGroup2.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("VATDeclaration");
            radioGroup2.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("VATDirect");

            lblINVENTORY_TYPE.Text = LanguageManager.Instance.getLanguage("InventoryType");
            radioGroup3_INVENTORY_TYPE.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("InventoryType_NotbyStock");
            radioGroup3_INVENTORY_TYPE.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("InventoryType_byStock");
            lb_CLOSE_INFO_PROCESS.Text = LanguageManager.Instance.getLanguage("lng_CLOSE_INFO_PROCESS");
            rd_CLOSE_INFO_PROCESS.Properties.Items[0].Description = LanguageManager.Instance.getLanguage("lng_Basic");
            rd_CLOSE_INFO_PROCESS.Properties.Items[1].Description = LanguageManager.Instance.getLanguage("lng_process");
            lbl_NUMBER_DIGIT.Text = LanguageManager.Instance.getLanguage("lng_Decimal_Place");
            lbl_ClosingDate.Text = LanguageManager.Instance.getLanguage("lblThisDate");
            lbChiefAcc.Text = LanguageManager.Instance.getLanguage("TIT_BTSIGN2");
            lbCashier.Text = LanguageManager.Instance.getLanguage("lblCashier");
            lbStorekeeper.Text = LanguageManager.Instance.getLanguage("lblStoreKeeper");
            lbRepared.Text = LanguageManager.Instance.getLanguage("txtprepared");
            string lban = LanguageManager.Instance.getLanguage("lbPrintAllReport");
            // Falls back to fixed English text when the language table returns an empty string for
            // this key. The next caption follows the same rule.
            ckIsDisplayReport.Text = lban == string.Empty ? "Print in all reports" : lban;
            string _get = LanguageManager.Instance.getLanguage("lbGetUserLoginInfo");
            ckIsdisplayUserLog.Text = _get == string.Empty ? "The name of the prepared by will\u00A0follow the login name" : _get;
            grSignature.Text = LanguageManager.Instance.getLanguage("IMENU_MSG15");

            setCharge();

            // The lookup is repopulated here, which would reset its selection, so the selected
            // index is saved before the call and put back after it.
            int companyTypeIndex = cbx_CompanyType.ItemIndex;
            Common.GetCodeToLookUpEdit(cbx_CompanyType, "company_info", "COMPANYTYPE", false, false);
            cbx_CompanyType.ItemIndex = companyTypeIndex;
            grUserCharge.Text = LanguageManager.Instance.getLanguage("lblResponsibleUser");

            btn_viewWorkStatus.Text = LanguageManager.Instance.getLanguage("AccountWorkStatus");
            buttonBankAccount.Text = LanguageManager.Instance.getLanguage("ACCOUNT_NUM");
            btnEInvoiceConnect.Text = LanguageManager.Instance.getLanguage("btnEInvoiceConnect");
            buttonOTPMobileNumber.Text = LanguageManager.Instance.getLanguage("OTP_MOBILE_NUMBER");
            btnSecurityQuestions.Text = LanguageManager.Instance.getLanguage("SecurityQuestions");
        }
        /// <summary>
        /// Configures the default GridView for horizontal scrolling and a footer, then captions
        /// each column. It is called from getData's finally block after PopulateColumns has
        /// recreated the columns with default captions.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if ((null == grid) || (null == grid.DefaultView))
            {
                return;
            }
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            gv.OptionsView.ColumnAutoWidth = false;
            gv.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gv.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gv.OptionsView.ShowFooter = true;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns)
            {
                // Each test is a prefix match (IndexOf == 0), taken in order, so any field name
                // starting with a listed name gets that caption. For example, "TELNO" would get
                // the telephone label. Fields that match no prefix use their own field name as the
                // language key.
                if (col.FieldName.IndexOf("COMPANY_CD") == 0)                  col.Caption = LanguageManager.Instance.getLanguage("lblCOMPANY_CD");
                else if (col.FieldName.IndexOf("COMPANY_NM") == 0)             col.Caption = LanguageManager.Instance.getLanguage("lblCOMPANYNAME");
                else if (col.FieldName.IndexOf("COMPANY_TYPENM") == 0)         col.Caption = LanguageManager.Instance.getLanguage("lblCOMPANYTYPE");
                else if (col.FieldName.IndexOf("DE_COMPANY_NM") == 0)          col.Caption = LanguageManager.Instance.getLanguage("lblChargeCompany");
                else if (col.FieldName.IndexOf("OWNER_NM") == 0)               col.Caption = LanguageManager.Instance.getLanguage("lblOWNER");
                else if (col.FieldName.IndexOf("BRN") == 0)                    col.Caption = LanguageManager.Instance.getLanguage("COR_BUS_NUMBER");
                else if (col.FieldName.IndexOf("BUSINESS_TYPE") == 0)          col.Caption = LanguageManager.Instance.getLanguage("lblUPTAE");
                else if (col.FieldName.IndexOf("KIND_BUSINESS") == 0)          col.Caption = LanguageManager.Instance.getLanguage("lblJONGMOK");
                else if (col.FieldName.IndexOf("TAX_CD") == 0)                 col.Caption = LanguageManager.Instance.getLanguage("lbl_TaxCode");
                else if (col.FieldName.IndexOf("TEL") == 0)                    col.Caption = LanguageManager.Instance.getLanguage("lblTEL");
                else if (col.FieldName.IndexOf("FAX") == 0)                    col.Caption = LanguageManager.Instance.getLanguage("lblFax");
                else if (col.FieldName.IndexOf("ADDRESS_NM") == 0)             col.Caption = LanguageManager.Instance.getLanguage("lblADDR1");
                else if (col.FieldName.IndexOf("OPEN_YMD") == 0)               col.Caption = LanguageManager.Instance.getLanguage("lblOPEN_YMD");
                else if (col.FieldName.IndexOf("DE_USER_ID") == 0)             col.Caption = LanguageManager.Instance.getLanguage("DE_USER_ID");
                else if (col.FieldName.IndexOf("NUMBER_DIGIT") == 0)           col.Caption = LanguageManager.Instance.getLanguage("lng_Decimal_Place");
                else                                                           col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
                // Only visible columns get a width computed from the grid's font. Hidden columns
                // keep their current width.
                if (col.Visible)
                {
                    Common.SetWithForGird(gridControl.Font, col);
                }
            }
        }
        /// <summary>
        /// Does nothing while the form is hidden. Otherwise it reloads the data first, so the grid
        /// columns are rebuilt before setLanguageforControls runs.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible == false)
            {
                return;
            }

            getData(gridControl);
            setLanguageforControls();
        }
        /// <summary>
        /// Returns the table behind the grid's DataView, or null when nothing is bound yet. The
        /// cast relies on setGridData always binding a DataView.
        /// </summary>
        System.Data.DataTable getDataTable()
        {
            System.Data.DataTable dt = null;
            if (null != gridControl.DataSource)
            {
                dt = ((DataView)gridControl.DataSource).Table;
            }
            return dt;
        }
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }
        
        /// <summary>
        /// First display: loads the grid, sets the captions, and only then sets bInitInventoryType,
        /// so the flag is true only once this initial setup has finished.
        /// </summary>
        private void frmCompanyInfo_Shown(object sender, EventArgs e)
        {
            getData(gridControl);
            setLanguageforControls();

            bInitInventoryType = true;
        }
        /// <summary>
        /// Compares the input-log maximum with the value saved on Deactivate. A larger value means
        /// data was entered while the form was inactive, so the grid is reloaded. The check is
        /// skipped while IsInitializing is true.
        /// </summary>
        private void frmCompanyInfo_Activated(object sender, EventArgs e)
        {
            if (this.IsInitializing == false)
            {
                int iMax = getLogDataInputMax();
                if (iMax > iInputDataMax)
                {
                    getData(gridControl);
                }

                ucGridNavBar1.getVisibleInfo();
            }
        }
        /// <summary>
        /// Records the current input-log maximum so the next Activated can tell whether anything
        /// changed in the meantime.
        /// </summary>
        private void frmCompanyInfo_Deactivate(object sender, EventArgs e)
        {
            iInputDataMax = getLogDataInputMax();
        }
        /// <summary>
        /// Closes any open tooltip when the form moves or closes, so it does not stay behind at the
        /// old position.
        /// </summary>
        private void frmCompanyInfo_LocationChanged(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }

        public void frmCompanyInfo_FormClosed(object sender, FormClosedEventArgs e)
        {

            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
        }
        private void frmCompanyInfo_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key_value = e.KeyData;
            switch (key_value)
            {
                case Keys.Enter:
                    {
                        // Enter selects the focused row only while the grid itself has focus.
                        if (gridControl.Focused)
                            selectRow(grdView.FocusedRowHandle);
                    }
                    break;
                case Keys.Escape:
                    {
                        if (this.isWindowsMode == true)
                        {
                            this.Close();
                        }
                    }
                    break;
                case Keys.Down: break;
                case Keys.Insert: ucGridNavBar1_NavBarInsert(); break;
                case Keys.F3: ucGridNavBar1.changeNavPaneState(); break;

                case Keys.Control | Keys.Q:
                    {
                        this.Close();
                    }
                    break;
                case Keys.Control | Keys.F:
                    {
                        grdView.ShowFindPanel();
                    }
                    break;
                case Keys.Control | Keys.P:
                    {
                        ucGridNavBar1.showGroup("navBarGroup3");
                    }
                    break;
                case Keys.Control | Keys.I:
                    {
                        ucGridNavBar1_NavBarInsert();
                    }
                    break;
                case Keys.Control | Keys.E:
                    {
                        ucGridNavBar1_NavBarModify();
                    }
                    break;
                case Keys.Control | Keys.G:
                    break;
                case Keys.Control | Keys.H:
                    break;
            }
        }
        /// <summary>
        /// Orders values so that numbers come before text. If both values are numeric they are
        /// compared as doubles, so "9" sorts before "10", whereas a string comparison would put
        /// "10" first. If exactly one value is numeric, that value goes first (-1 or 1). Otherwise
        /// both are compared as strings. Setting Handled makes the grid use this result.
        /// </summary>
        public void grdView_CustomColumnSort(Object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            int iCompare = -1;
            if ((Common.IsNumberic(e.Value1) == true) && (Common.IsNumberic(e.Value2) == true))
            {
                double val1 = StringEx.ToDouble(e.Value1.ToString());
                double val2 = StringEx.ToDouble(e.Value2.ToString());
                if (val1 == val2) iCompare = 0;
                iCompare = Comparer.Default.Compare(val1, val2);
            }
            else
            {
                if (Common.IsNumberic(e.Value1) == true)
                {
                    iCompare = -1;
                }
                else if (Common.IsNumberic(e.Value2) == true)
                {
                    iCompare = 1;
                }
                else
                {
                    string val1 = e.Value1.ToString();
                    string val2 = e.Value2.ToString();
                    if (val1 == val2) iCompare = 0;
                    iCompare = Comparer.Default.Compare(val1, val2);
                }
            }
            e.Result = iCompare;
            e.Handled = true;
        }
        /// <summary>
        /// Opens Acc_Manager.exe from the application folder for the double-clicked company.
        /// Nothing happens for the header or an empty area, for the company already open in this
        /// session, or for a company whose tracked process is still running.
        /// </summary>
        public void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (grdView.FocusedColumn == null || grdView.FocusedRowHandle < 0) return;
            string modulePath = AppDomain.CurrentDomain.BaseDirectory + "Acc_Manager.exe";
            Process pro = new Process();
            string compCD = grdView.GetRowCellValue(grdView.FocusedRowHandle, "COMPANY_CD").ToString();
            if (BaseSingleton<Config>.Instance.configData.companyCD == compCD)
                return;
            // An entry whose process has exited is removed so the company can be launched again
            // below.
            if (GlobalData.Instance.amProcessList.Contains(compCD))
            {
                Process tempPro = (Process)GlobalData.Instance.amProcessList[compCD];
                if (tempPro != null && tempPro.HasExited == false)
                {
                    return;
                }
                GlobalData.Instance.amProcessList.Remove(compCD);
            }
            // Launching is allowed only when the company level is the first COMPANY_LV entry and
            // the user has the first USER_LV level or is a manager or a leader. If the executable
            // is missing, nothing happens and no message is shown.
            if (Common.COMPANY_LV[0] == BaseSingleton<GlobalData>.Instance.data.companyLV && (
                Common.USER_LV[0] == BaseSingleton<GlobalData>.Instance.data.userLV ||
                BaseSingleton<GlobalData>.Instance.data.is_Manager ||
                BaseSingleton<GlobalData>.Instance.data.is_Leader))
            {
                if (System.IO.File.Exists(modulePath))
                {
                    try
                    {
                        var aria = new AriaProvider();
                        pro.StartInfo.FileName = modulePath;
                        // Passes four space-separated arguments, each encrypted with AriaProvider:
                        // the current company code, the target company code, the user ID and
                        // PWUser.
                        pro.StartInfo.Arguments = aria.EncryptToString(BaseSingleton<Config>.Instance.configData.companyCD)
                            + " " + aria.EncryptToString(compCD)
                            + " " + aria.EncryptToString(BaseSingleton<Config>.Instance.configData.userID)
                            + " " + aria.EncryptToString(BaseSingleton<Config>.Instance.configData.PWUser);
                        pro.Start();
                        // Stores the started process under the company code so the checks above
                        // can find it on the next double-click.
                        GlobalData.Instance.amProcessList.Add(compCD, pro);
                    }
                    catch (Exception ex)
                    {
                        Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
                        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                    }
                }
            }
        }
        public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            selectRow(e.FocusedRowHandle);
        }
        /// <summary>
        /// With only one row, clicking it does not move the focus, so FocusedRowChanged never
        /// fires. This handler selects the row instead, but only in the 조회 input state.
        /// </summary>
        public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if ((1 == grdView.RowCount) &&
                 (AM_Enums.입력상태.조회 == inputState))
            {
                selectRow(e.RowHandle);
            }
        }
        /// <summary>
        /// After any column filter change, row handle 0 (the first visible row) is selected.
        /// </summary>
        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {
            selectRow(0);
        }
        /// <summary>
        /// Saves the widths of all columns, in the order of the Columns collection, under this menu
        /// code and view name whenever any column is resized.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            int[] nWidth = new int[grdView.Columns.Count];
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn grdCol = grdView.Columns[i];
                nWidth[i] = grdCol.Width;
            }
            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.COMPANY_INFO, grdView.Name, nWidth);
        }
        public void grdView_Layout(object sender, EventArgs e)
        {
            if (grdView.IsFindPanelVisible)
            {
                // Reaches into the find panel's layout and takes its third item as the MRU editor.
                // This depends on the DevExpress find-panel structure. The handler is removed before
                // it is attached again on every Layout event while the panel is visible.
                FindControl fc = gridControl.Controls.OfType<FindControl>().FirstOrDefault();
                var control = fc.Controls[0] as LayoutControl;
                var last = ((control.Items[2] as LayoutControlItem).Control as MRUEdit);
                last.PreviewKeyDown -= mru_PreviewKeyDown;
                last.PreviewKeyDown += mru_PreviewKeyDown;
            }
        }

        /// <summary>
        /// Pressing Tab in the find panel's editor is turned into a Down key for grdView_KeyDown.
        /// BeginInvoke delays the call until the current key message has been processed.
        /// </summary>
        void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                var args = new KeyEventArgs(Keys.Down);
                args.Handled = true;
                (sender as MRUEdit).BeginInvoke(new MethodInvoker(() => grdView_KeyDown(sender, args)));
            }
        }

        /// <summary>
        /// 기본 계정수 textbox의 text가 변화할 때, 첫 회계연도도 같이 바뀌게 한다.
        /// </summary>
        public void txt_AccountCnt_TextChanged(object sender, EventArgs e)
        {
            // Empty text leaves the label unchanged. Otherwise the text must parse as an integer,
            // because Convert.ToInt32 throws on anything else. A count of 3 gives the current year
            // minus 2, so the first year counts as one of the three.
            string accountcnt = txt_AccountCnt.Text;
            if (string.Empty != accountcnt)
            {
                lblFirstFiscalYear.Text = (DateTime.Now.Year - Convert.ToInt32(accountcnt) + 1).ToString();
            }
        }
        /// <summary>
        /// Loads the company list inside a wait form and a single shared connection. The finally
        /// block sets the column captions and releases both even when the query throws.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            Common.UseOneConnection();
            try
            {
                DataSet ds = null;
                // A manager in a first-level company with a nonzero team number gets the team
                // procedure, built as SQL text against the manager database with escaped values.
                // Everyone else gets the predefined company-info procedure with parameters on the
                // company database.
                if (BaseSingleton<GlobalData>.Instance.data.companyLV == Common.COMPANY_LV[0] && BaseSingleton<GlobalData>.Instance.data.is_Manager == true && BaseSingleton<GlobalData>.Instance.data.team_number != 0)
                {
                    string SQL = string.Format("Call getCompany_InfoTeam('{0}','{1}','{2}')", EscapeSqlValue(Config.Instance.configData.languages), EscapeSqlValue(Config.Instance.configData.companyCD), EscapeSqlValue(Config.Instance.configData.userID));
                    ds = BaseSingleton<Net_Procedur>.Instance.execute(SQL, Net_DB.Net_DB_Manager);
                }
                else
                {
                    ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetCompany_Info, Net_DB.Net_DB_Company, new object[] { Config.Instance.configData.languages
                                                                                                                                  , Config.Instance.configData.companyCD
                                                                                                                                  , Config.Instance.configData.userID });
                }

                // Only the first returned table is bound. A null result or an empty DataSet leaves
                // the grid as it was.
                if (ds != null && ds.Tables.Count > 0)
                {
                    System.Data.DataView dv = ds.Tables[0].DefaultView;
                    setGridData(grid, dv);
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.EndUseOneConnection();
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted SQL literal.
        /// For example, it's becomes it''s and a\b becomes a\\b. A null value becomes an empty
        /// string.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            string text = Convert.ToString(value) ?? string.Empty;
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv,bool bDataProcess = true)
        {
            if (null == dv) return;
            if ((null == grid) || (null == grid.DefaultView))
            {
                return;
            }
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;

            // Saves the focused row handle and the active column filters before rebinding, because
            // PopulateColumns rebuilds the columns.
            int iRow = gv.FocusedRowHandle;
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] col_filter = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gv.ActiveFilter.Count];
            for (int i = 0; i < gv.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo vcfi = gv.ActiveFilter[i];
                col_filter[i] = vcfi;
            }
            // Fills the responsible-user columns before the view is bound. Passing false skips
            // those extra queries.
            if (bDataProcess) setDataProcess(dv);
            // Clears any row filter on the view, then reapplies the current find-panel text to the
            // newly bound data.
            dv.RowFilter = string.Empty;
            grid.DataSource = dv;
            gv.PopulateColumns();
            gv.ApplyFindFilter(gv.FindFilterText);
            gv.OptionsView.ColumnAutoWidth = false;
            gv.BestFitColumns();

            setGridControlAttribute(grid);
            setGridColumnSummaryItem(grid);

            // Restores focus only if the old handle still exists. If the handle is already
            // focused, setting it again would not raise FocusedRowChanged, so selectRow is called
            // directly.
            if (0 <= iRow && gv.RowCount > iRow)
            {
                if (gv.FocusedRowHandle != iRow) gv.FocusedRowHandle = iRow;
                else selectRow(gv.FocusedRowHandle);
            }

            // Writes each saved filter value back into the auto-filter row, matched by field name.
            // Columns that no longer exist are skipped.
            for (int i = 0; i < col_filter.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo vcfi = col_filter[i];
                DevExpress.XtraGrid.Columns.GridColumn col = gv.Columns[vcfi.Column.FieldName];
                if (col != null) gv.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, vcfi.Filter.Value);
            }
        }

        /// <summary>
        /// DB에 입력되는 것이 아닌 DB에서 출력되는것만 가공한다.
        /// </summary>
        private void setDataProcess(System.Data.DataView dv)
        {
            // Runs two queries per company row and appends the responsible users to DE_USER_ID and
            // DE_USER_NM as comma-separated lists. For users a and b, an empty cell becomes "a,b",
            // and an existing "x" becomes "x,a,b".
            foreach (System.Data.DataRowView row in dv)
            {
                string companyCD = row["COMPANY_CD"].ToString();
                string sql = "Select us.User_SN,ui.USERID,ui.USERID from UserCharge us left join User_info ui on us.User_SN=ui.SN where us.Company_cd='" + EscapeSqlValue(companyCD) + "'";
                System.Data.DataTable dt_charge = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Manager).Tables[0];
                for (int i = 0; i < dt_charge.Rows.Count; i++)
                {
                    // A comma is added only when the cell already has text, so the list never
                    // starts with a comma.
                    row["DE_USER_ID"] = row["DE_USER_ID"] + (row["DE_USER_ID"].ToString() == string.Empty ? dt_charge.Rows[i]["USERID"].ToString() : "," + dt_charge.Rows[i]["USERID"].ToString());
                }
                string sql2 = "Select us.User_SN,ui.USERNM from UserCharge us left join User_info ui on us.User_SN=ui.SN where us.Company_cd='" + EscapeSqlValue(companyCD) + "'";
                System.Data.DataTable dt_charge2 = BaseSingleton<Net_Procedur>.Instance.execute(sql2, Net_DB.Net_DB_Manager).Tables[0];
                for (int i = 0; i < dt_charge2.Rows.Count; i++)
                {
                    row["DE_USER_NM"] = row["DE_USER_NM"] + (row["DE_USER_NM"].ToString() == string.Empty ? dt_charge2.Rows[i]["USERNM"].ToString() : "," + dt_charge2.Rows[i]["USERNM"].ToString());
                }
            }
        }
    }
}
