/*
 * Shows a table of inquiry-history rows in an editable grid, then turns each row into a set of
 * chit records and inserts them through CommonFunc. The constructor binds the caller's DataTable,
 * and the Load event runs init, which wires handlers, sets captions and in-cell editors, hides
 * description columns according to a stored user setting, and applies the font. SaveData walks the
 * table and builds one ImportChitInfo per unsaved row: a chit, one detail, up to three
 * descriptions and up to three detail descriptions. It inserts them in that order, remembers the
 * row in savedRows and raises saveChitInfo. Whenever a row's CHIT_TYPE changes, getChitNo
 * renumbers the CHIT_NO column, starting from the next free sequence that getMaxIndexChitNo reads
 * from CHITINFO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using AccountManager.Forms.InformationManagement.ExcelImportManagement;
using HideableGroupRowFooters;
using DataRow = System.Data.DataRow;

namespace AccountManager
{
    public partial class frmInquiryHistory_Voucher : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised once for each row, right after all of that row's inserts succeed, with the
        /// DataRow as sender and null event args; when nothing is subscribed it is not raised.
        /// </summary>
        public EventHandler saveChitInfo;
        /// <summary>
        /// Rows already written during this form's lifetime, compared by reference. SaveData skips
        /// them, so when a save stops partway through, a later save resumes at the failed row
        /// without inserting the earlier rows again.
        /// </summary>
        private HashSet<DataRow> savedRows = new HashSet<DataRow>();

        /// <summary>
        /// The table is changed in place, so the caller's DataTable also gains the CUSTOMER_CD
        /// column. SetOrdinal(6) moves it to the seventh position and throws if the table has fewer
        /// than seven columns. The grid is bound only after InitializeComponent, because
        /// gridControl does not exist before that call.
        /// </summary>
        public frmInquiryHistory_Voucher(DataTable _tbHistory)
        {
            if (!_tbHistory.Columns.Contains("CUSTOMER_CD")) { _tbHistory.Columns.Add("CUSTOMER_CD"); }
            _tbHistory.Columns["CUSTOMER_CD"].SetOrdinal(6);
            InitializeComponent();
            gridControl.DataSource = _tbHistory;
        }

        /// <summary>
        /// Designer-wired Load handler. Setup waits until here so that the grid has already created
        /// its columns from the bound DataSource.
        /// </summary>
        private void frmInquiryHistory_Voucher_Load(object sender, EventArgs e)
        {
            init();
        }

        /// <summary>
        /// The order matters: captions and editors must exist before the user setting is applied,
        /// and fonts are applied last over every control.
        /// </summary>
        private void init()
        {
            //이벤트들 등록한다.
            registEvent();

            //언어를 셋트한다.
            setLanguageforGridControl();

            // This must run after setLanguageforGridControl, which forces the DESCRIPTION2 columns
            // visible. Hiding them here is what lets the stored user choice win.
            setColumnsVisibleInfo();

            //폰트를 지원언어에 맞게 설정한다.
            Common.SetFont(this);
        }

        /// <summary>
        /// Handlers are attached in code rather than in the designer. Each call adds another set of
        /// subscriptions, so this must run once per form.
        /// </summary>
        private void registEvent()
        {
            buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            grdView.CellValueChanged += new CellValueChangedEventHandler(this.grdView_CellValueChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInquiryHistory_Voucher_KeyDown);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees these keys before the grid does.
        /// Ctrl+Q closes, Ctrl+S saves, F2 copies a cell from the row above, and F1 opens a picker.
        /// </summary>
        private void frmInquiryHistory_Voucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Q)
            {
                buttonCancel_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                // Focus moves off the grid first so that any open cell editor loses focus before
                // SaveData reads the table.
                buttonOK.Focus();
                SaveData();
            }
            else if (e.KeyCode == Keys.F2)//바로위에 row로부터 복사하는 기능 제공
            {
                // A handle greater than 0 means a row exists above the focused one. Handle 0, the
                // first row, and group rows with negative handles are excluded. Copying is limited
                // to the eight listed columns.
                if (grdView.FocusedRowHandle > 0)
                {
                    string sColumn = grdView.FocusedColumn.FieldName;
                    if (sColumn == "CHIT_KIND" || sColumn == "CHIT_TYPE" || sColumn == "DEBIT" ||
                        sColumn == "CREDIT" || sColumn == "REMARK" || sColumn == "DESCRIPTION2VIET" ||
                        sColumn == "DESCRIPTION2ENG" || sColumn == "DESCRIPTION2KOR")
                    {
                        // Handle minus one is the row shown directly above in the current view
                        // order. With sorting or grouping applied, that need not be the previous
                        // row of the DataTable.
                        DataRow src = grdView.GetDataRow(grdView.FocusedRowHandle - 1);
                        DataRow dest = grdView.GetDataRow(grdView.FocusedRowHandle);
                        dest[sColumn] = src[sColumn];
                        DataTable dt = gridControl.DataSource as DataTable;
                        // AcceptChanges marks every row of the table Unchanged, and RefreshData
                        // redraws the copied value. A copied CHIT_TYPE also renumbers CHIT_NO,
                        // just as choosing one in the editor does.
                        dt.AcceptChanges();
                        grdView.RefreshData();
                        if (sColumn == "CHIT_TYPE")
                        {
                            getChitNo();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.F1)//설명 눌렀을때
            {
                ShowHelpWindow();
                grdView.Focus();
            }
        }

        /// <summary>
        /// Returns without doing anything when there are no data rows or no focused column. Only
        /// the CUSTOMER_CD column has a picker; every other field name falls through the switch.
        /// </summary>
        private void ShowHelpWindow()
        {
            if (grdView.DataRowCount == 0) return;

            if (grdView.FocusedColumn == null) return;

            string strColumn = grdView.FocusedColumn.FieldName;

            if (string.Empty != strColumn)
            {
                switch (strColumn)
                {
                    // The picker is modal. Its SelectCustomer event calls
                    // customerInfo_SelectCustomer, which writes the chosen code into whichever row
                    // has focus.
                    case "CUSTOMER_CD":
                        //고객코드/고객명
                        frmCustomerInfo frmCustInfo = new frmCustomerInfo(string.Empty);
                        frmCustInfo.WindowState = FormWindowState.Normal;
                        frmCustInfo.ShowInTaskbar = true;
                        frmCustInfo.SelectCustomer += new frmCustomerInfo.CustomerInfoEventHandler(customerInfo_SelectCustomer);
                        frmCustInfo.ShowDialog();
                        grdView.Focus();

                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the CUSTOMER_CD editor from a fresh CommonFunc.getCustomer source before
        /// writing the chosen code into the focused row. If no row has focus, only the editor is
        /// rebuilt. UpdateCurrentRow then posts the row to the table.
        /// </summary>
        public void customerInfo_SelectCustomer(Customer_Info info)
        {
            fillCustomerLookUpEdit();
            DataRow drrow = grdView.GetFocusedDataRow();
            if (drrow != null)
            {
                drrow["CUSTOMER_CD"] = info.CustomerCD;
            }
            grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Builds a new search lookup each time it is called, with the same settings as the
        /// CUSTOMER_CD branch of setLanguageforGridControl. The lookup shows CUSTOMER_NM but stores
        /// CUSTOMER_CD in the cell. PopulateViewColumns creates the popup columns from the source,
        /// and the three caption lines expect CUSTOMER_CD, CUSTOMER_NM and CUSTOMER_USER_CD to be
        /// among them.
        /// </summary>
        private void fillCustomerLookUpEdit()
        {
            GridColumn col = grdView.Columns.ColumnByFieldName("CUSTOMER_CD");
            if (col != null)
            {
                RepositoryItemSearchLookUpEdit rpCustomer = new RepositoryItemSearchLookUpEdit();
                rpCustomer.ShowPopupShadow = true;
                rpCustomer.ShowDropDown = ShowDropDown.SingleClick;
                rpCustomer.AutoHeight = true;
                rpCustomer.Appearance.Font = new Font(Common.currentFont, 9f);
                rpCustomer.Appearance.Options.UseFont = true;
                rpCustomer.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
                rpCustomer.AppearanceDropDown.Options.UseFont = true;
                rpCustomer.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
                rpCustomer.AppearanceFocused.Options.UseFont = true;
                rpCustomer.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
                rpCustomer.AppearanceReadOnly.Options.UseFont = true;
                rpCustomer.BestFitMode = BestFitMode.BestFitResizePopup;
                rpCustomer.NullText = string.Empty;
                rpCustomer.DataSource = CommonFunc.getCustomer;
                rpCustomer.PopulateViewColumns();
                rpCustomer.View.Columns["CUSTOMER_CD"].Caption = LanguageManager.Instance.getLanguage("CUSTOMER_CD");
                rpCustomer.View.Columns["CUSTOMER_NM"].Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM");
                rpCustomer.View.Columns["CUSTOMER_USER_CD"].Caption = LanguageManager.Instance.getLanguage("CUSTOMER_USER_CD");
                rpCustomer.DisplayMember = "CUSTOMER_NM";
                rpCustomer.ValueMember = "CUSTOMER_CD";
                col.ColumnEdit = rpCustomer;
            }
        }

        /// <summary>
        /// Any cell edit re-fits every column's width, not just the edited one, so the cost grows
        /// with the number of columns.
        /// </summary>
        private void grdView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            foreach (GridColumn col in grdView.Columns)
            {
                col.BestFit();
            }
        }

        /// <summary>
        /// Closes without saving and without setting DialogResult. Ctrl+Q reaches this handler with
        /// null arguments.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Does nothing unless the grid is bound to a DataTable. The whole body runs only while
        /// DialogResult is not OK, so once a full pass succeeds, later OK clicks or Ctrl+S presses
        /// write nothing. If the form is shown modally, setting DialogResult to OK also closes it.
        /// </summary>
        private void SaveData()
        {
            DataTable dtTemp = gridControl.DataSource as DataTable;
            if (dtTemp == null)
                return;

            //전표입력이 완료되면 다이알로그결과
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                AM_Enums.입력상태 enInputStatus = AM_Enums.입력상태.입력;
                // Checks all rows, saved ones included, before anything is written. A single row
                // with a null or empty DEBIT or CREDIT aborts the whole save with a message and
                // inserts nothing.
                if (dtTemp.Select("DEBIT IS NULL OR DEBIT = '' OR CREDIT IS NULL OR CREDIT = '' ").Length > 0)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(LanguageManager.Instance.getLanguage("DEBIT") + " / " + LanguageManager.Instance.getLanguage("CREDIT") + " : " + LanguageManager.Instance.getLanguage("FILE_MANAGER_21"), MessageBoxExButton.OK);
                    return;
                }
                //1. DB에 저장한다.(전표코드와 전표번호를 불러와야한다.)
                List<ImportChitInfo> lstChitInfo = new List<ImportChitInfo>();
                // Processes rows in table order and skips any row already inserted by an earlier
                // call.
                for (int iR = 0; iR < dtTemp.Rows.Count; iR++)
                {
                    DataRow dataRow = dtTemp.Rows[iR];
                    if (savedRows.Contains(dataRow))
                        continue;

                    ImportChitInfo importChitInfo = new ImportChitInfo();
                    // The stored CHIT_KIND value, the lookup's VALUE member, is carried as text.
                    // The same value is parsed as an int further down.
                    importChitInfo.cbChitTypeValue = string.Concat(dataRow["CHIT_KIND"]);

                    //전표테블
                    chit_Insert chitInfo = new chit_Insert();
                    // The cast requires AMOUNT to hold a double. A DBNull or any other type throws
                    // InvalidCastException partway through the loop, after earlier rows have been
                    // inserted.
                    chitInfo.AMOUNT = (double)dataRow["AMOUNT"];
                    // DataColumnCollection lookups ignore case, so "chit_cd" and "CHIT_CD" name
                    // the same column. When the code is blank, CHIT_KIND and CHIT_TYPE joined by a
                    // hyphen form the key passed to GetMAXCode; for example, kind 1 and type "AB"
                    // give "1-AB". Rows whose type is the placeholder text use a fixed key
                    // instead.
                    if (string.Concat(dataRow["chit_cd"]) == "")
                    {
                        if (string.Concat(dataRow["CHIT_TYPE"]) != LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER"))
                        {
                            chitInfo.CHIT_CD = Common.GetMAXCode(string.Format("{0}-{1}", string.Concat(dataRow["CHIT_KIND"]), string.Concat(dataRow["CHIT_TYPE"])));
                        }
                        else //채번관리일경우에 별도의 마스터테이블로부터 코드를 채번해온다.
                        {
                            chitInfo.CHIT_CD = Common.GetMAXCode("3");
                        }
                    }
                    else
                    {
                        chitInfo.CHIT_CD = string.Concat(dataRow["CHIT_CD"]);
                    }
                    // Parsing throws FormatException when CHIT_KIND is empty or not numeric. The
                    // parsed number serves both as the enum passed to CreateChitNo and as the
                    // stored CHIT_TYPE.
                    int chitKind = int.Parse(string.Concat(dataRow["CHIT_KIND"]));
                    // A blank number, or the AUTO_INSERT placeholder that getChitNo writes for
                    // untyped rows, asks CreateChitNo for a new number. Any other value, usually
                    // one getChitNo built from a chit type, is saved exactly as shown.
                    if (string.Concat(dataRow["chit_no"]) == "" ||
                        string.Concat(dataRow["chit_no"]).Trim() == LanguageManager.Instance.getLanguage("AUTO_INSERT").Trim())//전표번호가 없을때
                    {
                        chitInfo.CHIT_NO = CommonFunc.CreateChitNo((AM_Enums.전표종류)chitKind, chitInfo.CHIT_CD);
                    }
                    else
                    {
                        chitInfo.CHIT_NO = string.Concat(dataRow["chit_no"]);
                    }
                    chitInfo.CHIT_TYPE = chitKind;
                    // CHIT_YMD must hold a DateTime. The cast throws on DBNull, and the value is
                    // stored as eight digits: four for the year, then two each for month and day.
                    chitInfo.CHIT_YMD = ((DateTime)dataRow["CHIT_YMD"]).ToString("yyyyMMdd");
                    chitInfo.PAYER_INFO = string.Concat(dataRow["ReceiverPayer"]);

                    // The second comma-separated field of the network string becomes RECENT_IP. A
                    // string with no comma throws IndexOutOfRangeException.
                    string strNet = Common.NetworkInformation();
                    string[] result = strNet.Split(',');
                    chitInfo.RECENT_IP = result[1];
                    chitInfo.USERID = Config.Instance.configData.userID;
                    importChitInfo.chit = chitInfo;

                    //전표차변대변테이블
                    chitDetail_Insert chitDetailInfo = new chitDetail_Insert();
                    // VND is blanked in the grid row itself, so VND and an empty currency are
                    // handled alike: the detail gets AMOUNT, FC_AMOUNT stays unset and FC_TYPE is
                    // empty. Any other currency puts the value in FC_AMOUNT and FC_TYPE instead,
                    // leaving the detail's AMOUNT unset.
                    if (string.Concat(dataRow["CURRENCY"]) == "VND")
                    {
                        dataRow["CURRENCY"] = "";
                    }
                    if (string.Concat(dataRow["CURRENCY"]) == "")
                    {
                        chitDetailInfo.AMOUNT = (double)dataRow["AMOUNT"];
                    }
                    chitDetailInfo.CHIT_CD = chitInfo.CHIT_CD;
                    chitDetailInfo.CHIT_YMD = ((DateTime)dataRow["CHIT_YMD"]).ToString("yyyyMMdd");
                    // A blank detail code is derived from the chit code with "-2" appended; for
                    // chit code "X", the result is "X-2".
                    if (string.Concat(dataRow["CHITDETAIL_CD"]) == "")
                    {
                        chitDetailInfo.CHITDETAIL_CD = chitDetailInfo.CHIT_CD + "-2";
                    }
                    else
                    {
                        chitDetailInfo.CHITDETAIL_CD = string.Concat(dataRow["CHITDETAIL_CD"]);
                    }
                    chitDetailInfo.CREDIT = string.Concat(dataRow["CREDIT"]);
                    chitDetailInfo.CUSTOMER_CD = string.Concat(dataRow["CUSTOMER_CD"]);
                    chitDetailInfo.DEBIT = string.Concat(dataRow["DEBIT"]);
                    chitDetailInfo.DEPARTMENT_CD = "A001";
                    if (string.Concat(dataRow["CURRENCY"]) != "" && string.Concat(dataRow["CURRENCY"]) != "VND")
                    {
                        chitDetailInfo.FC_AMOUNT = (double)dataRow["AMOUNT"];
                    }
                    chitDetailInfo.FC_TYPE = string.Concat(dataRow["CURRENCY"]);
                    chitDetailInfo.UNDEFINE = "0";
                    // Exactly one detail is added for each chit, which is why the
                    // detail-description entries below can refer to chitDetail[0].
                    importChitInfo.chitDetail.Add(chitDetailInfo);

                    //전표적요테블
                    int iDescIndex = 1;
                    // Chit descriptions are numbered from 1 in the order REMARK (VIET), ENG, KOR,
                    // skipping empty ones. With REMARK empty and both others filled, ENG gets 1
                    // and KOR gets 2.
                    if (string.Concat(dataRow["REMARK"]) != "")
                    {
                        chitDescription_Insert descripInfo1 = new chitDescription_Insert(); //베트남어
                        descripInfo1.CHIT_CD = importChitInfo.chit.CHIT_CD;
                        descripInfo1.DESC_CD = iDescIndex++;
                        descripInfo1.DESCRIPTION = string.Concat(dataRow["REMARK"]);
                        descripInfo1.LANG_TYPE = "VIET";
                        importChitInfo.chitDescription.Add(descripInfo1);
                    }
                    if (string.Concat(dataRow["DESCRIPTION1ENG"]) != "")
                    {
                        chitDescription_Insert descripInfo1 = new chitDescription_Insert(); //영어
                        descripInfo1.CHIT_CD = importChitInfo.chit.CHIT_CD;
                        descripInfo1.DESC_CD = iDescIndex++;
                        descripInfo1.DESCRIPTION = string.Concat(dataRow["DESCRIPTION1ENG"]);
                        descripInfo1.LANG_TYPE = "ENG";
                        importChitInfo.chitDescription.Add(descripInfo1);
                    }
                    if (string.Concat(dataRow["DESCRIPTION1KOR"]) != "")
                    {
                        chitDescription_Insert descripInfo1 = new chitDescription_Insert(); //한국어
                        descripInfo1.CHIT_CD = importChitInfo.chit.CHIT_CD;
                        descripInfo1.DESC_CD = iDescIndex++;
                        descripInfo1.DESCRIPTION = string.Concat(dataRow["DESCRIPTION1KOR"]);
                        descripInfo1.LANG_TYPE = "KOR";
                        importChitInfo.chitDescription.Add(descripInfo1);
                    }

                    //전표차변대변적요테블
                    List<chitDetailDescription_Insert> lstDetailDescritpion = new List<chitDetailDescription_Insert>();
                    // Detail descriptions restart their numbering at 1 and are tied to the single
                    // detail's CHITDETAIL_CD rather than to the chit code.
                    if (string.Concat(dataRow["DESCRIPTION2VIET"]) != "" || string.Concat(dataRow["DESCRIPTION2ENG"]) != "" || string.Concat(dataRow["DESCRIPTION2KOR"]) != "")
                    {
                        iDescIndex = 1;
                        if (string.Concat(dataRow["DESCRIPTION2VIET"]) != "")
                        {
                            chitDetailDescription_Insert detailInfo1 = new chitDetailDescription_Insert();//베트남어
                            detailInfo1.CHITDETAIL_CD = importChitInfo.chitDetail[0].CHITDETAIL_CD;
                            detailInfo1.DESC_CD = iDescIndex++;
                            detailInfo1.DESCRIPTION = string.Concat(dataRow["DESCRIPTION2VIET"]);
                            detailInfo1.LANG_TYPE = "VIET";
                            lstDetailDescritpion.Add(detailInfo1);
                        }
                        if (string.Concat(dataRow["DESCRIPTION2ENG"]) != "")
                        {
                            chitDetailDescription_Insert detailInfo1 = new chitDetailDescription_Insert();//영어
                            detailInfo1.CHITDETAIL_CD = importChitInfo.chitDetail[0].CHITDETAIL_CD;
                            detailInfo1.DESC_CD = iDescIndex++;
                            detailInfo1.DESCRIPTION = string.Concat(dataRow["DESCRIPTION2ENG"]);
                            detailInfo1.LANG_TYPE = "ENG";
                            lstDetailDescritpion.Add(detailInfo1);
                        }
                        if (string.Concat(dataRow["DESCRIPTION2KOR"]) != "")
                        {
                            chitDetailDescription_Insert detailInfo1 = new chitDetailDescription_Insert();//한국어
                            detailInfo1.CHITDETAIL_CD = importChitInfo.chitDetail[0].CHITDETAIL_CD;
                            detailInfo1.DESC_CD = iDescIndex++;
                            detailInfo1.DESCRIPTION = string.Concat(dataRow["DESCRIPTION2KOR"]);
                            detailInfo1.LANG_TYPE = "KOR";
                            lstDetailDescritpion.Add(detailInfo1);
                        }
                    }

                    //정상적으로 처리가 안되면 거래를 취소한다.
                    if (!CommonFunc.InputDataProcess(enInputStatus, importChitInfo.chit))
                    {
                        // Inserts run in the order chit, detail, descriptions, detail
                        // descriptions. When a stage reports failure, the error is traced and the
                        // method returns without adding the row to savedRows or setting
                        // DialogResult, so the next save starts again from this row.
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, importChitInfo.chit.CHIT_CD + " Chit save error!!!");
                        return;
                    }
                    // The count of 1 matches the single detail built above. The description insert
                    // below may receive a count of 0 when all three description fields are empty.
                    if (!CommonFunc.InputDataProcess<chitDetail_Insert>(enInputStatus, importChitInfo.chitDetail, 1))
                    {
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, importChitInfo.chit.CHIT_CD + " Chit Detail save error!!!");
                        return;
                    }
                    if (!CommonFunc.InputDataProcess<chitDescription_Insert>(enInputStatus, importChitInfo.chitDescription, importChitInfo.chitDescription.Count))
                    {
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, importChitInfo.chit.CHIT_CD + " Chit Description save error!!!");
                        return;
                    }
                    // Detail descriptions are inserted only when at least one exists, so an empty
                    // list never reaches InputDataProcess.
                    if (lstDetailDescritpion.Count > 0 && !CommonFunc.InputDataProcess<chitDetailDescription_Insert>(enInputStatus, lstDetailDescritpion, lstDetailDescritpion.Count))
                    {
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, importChitInfo.chit.CHIT_CD + " Chit Detail Description save error!!!");
                        return;
                    }
                    // The code is written back to the row, and the row is marked saved so that a
                    // later save of the same grid skips it.
                    dataRow["CHIT_CD"] = importChitInfo.chit.CHIT_CD;
                    savedRows.Add(dataRow);

                    // Subscribers receive the row after its CHIT_CD has been written back, so they
                    // see the final code.
                    if (saveChitInfo != null)
                    {
                        saveChitInfo(dataRow, null);
                    }
                }

                // Runs after the loop finishes without a failed insert, including the case where
                // every row was skipped as already saved, so the success message then appears with
                // nothing new written.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_INSERT_SUCCESS"), MessageBoxExButton.OK);
            }
        }

        /// <summary>
        /// Shares the save path with Ctrl+S, but unlike that shortcut it does not move focus first.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Every column first becomes read-only with a caption looked up by its field name. The
        /// chained branches then compare the upper-cased field name, hiding some columns and giving
        /// others an editor and edit rights. Columns matching no branch stay read-only with only
        /// the translated caption.
        /// </summary>
        private void setLanguageforGridControl()
        {
            grdView.Focus();
            this.Text = LanguageManager.Instance.getLanguage("CreateVoucherTransaction");
            buttonOK.Text = LanguageManager.Instance.getLanguage("btnOK") + "(S)";
            buttonCancel.Text = LanguageManager.Instance.getLanguage("TSClose") + "(Q)";
            //테이블명칭갱신
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);
                // Hidden columns are only hidden from view: SaveData still reads CHIT_CD, CURRENCY
                // and CHITDETAIL_CD, and getChitNo still groups by CHIT_YM.
                if (col.FieldName.ToUpper() == "CHOICE" || col.FieldName.ToUpper() == "INQUIRY_HISTORY_CD" || col.FieldName.ToUpper() == "BALANCE" ||
                    col.FieldName.ToUpper() == "TRANSACTIONTYPE" || col.FieldName.ToUpper() == "CHITDETAIL_CD" ||
                    col.FieldName.ToUpper() == "CHIT_CD" || col.FieldName.ToUpper() == "ACCOUNT_NUM" || col.FieldName.ToUpper() == "CHIT_YM" ||
                    col.FieldName.ToUpper() == "CURRENCY" || col.FieldName.ToUpper() == "TRANSACTION_CODE" ||
                    col.FieldName.ToUpper() == "HISTORY_CD" || col.FieldName.ToUpper() == "FILENM" ||
                    col.FieldName.ToUpper() == "STATUS" || col.FieldName.ToUpper() == "REGIST_DATE" ||
                    col.FieldName.ToUpper() == "RECEIVE_DATE" || col.FieldName.ToUpper() == "COMPANY_BANKACCOUNT_CD" ||
                    col.FieldName.ToUpper() == "COMPANY_BANK_NM" || col.FieldName.ToUpper() == "COMPANY_PASSBOOK_NM" ||
                    col.FieldName.ToUpper() == "ACCOUNT_FROM" || col.FieldName.ToUpper() == "ACCOUNT_TO" ||
                    col.FieldName.ToUpper() == "CUSTOMER_BANKACCOUNT_CD" || col.FieldName.ToUpper() == "CUSTOMER_BANK_NM" ||
                    col.FieldName.ToUpper() == "CUSTOMER_CITAD_CODE" || col.FieldName.ToUpper() == "RECEIVINGBANK" ||
                    col.FieldName.ToUpper() == "CUSTOMER_ACCOUNT_COUNTRY" || col.FieldName.ToUpper() == "CUSTOMER_ACCOUNT_COUNTRY_NM" ||
                    col.FieldName.ToUpper() == "CUSTOMER_ADDRESS" || col.FieldName.ToUpper() == "MSG_STATUS" ||
                    col.FieldName.ToUpper() == "CURRENCY_TYPE" || col.FieldName.ToUpper() == "BENEFICIARYNAME" ||
                    col.FieldName.ToUpper() == "TRANSFER_TYPE")
                {
                    col.Visible = false;
                }
                else if (col.FieldName.ToUpper() == "CUSTOMER_CD")
                {
                    // Uses the same editor setup as fillCustomerLookUpEdit, but the caption is
                    // then replaced with the CUSTOMER text and the column becomes editable and is
                    // best-fit.
                    RepositoryItemSearchLookUpEdit rpCustomer = new RepositoryItemSearchLookUpEdit();
                    rpCustomer.ShowPopupShadow = true;
                    rpCustomer.ShowDropDown = ShowDropDown.SingleClick;
                    rpCustomer.AutoHeight = true;
                    rpCustomer.Appearance.Font = new Font(Common.currentFont, 9f);
                    rpCustomer.Appearance.Options.UseFont = true;
                    rpCustomer.AppearanceDropDown.Font = new Font(Common.currentFont, 9f);
                    rpCustomer.AppearanceDropDown.Options.UseFont = true;
                    rpCustomer.AppearanceFocused.Font = new Font(Common.currentFont, 9f);
                    rpCustomer.AppearanceFocused.Options.UseFont = true;
                    rpCustomer.AppearanceReadOnly.Font = new Font(Common.currentFont, 9f);
                    rpCustomer.AppearanceReadOnly.Options.UseFont = true;
                    rpCustomer.BestFitMode = BestFitMode.BestFitResizePopup;
                    rpCustomer.NullText = string.Empty;
                    rpCustomer.DataSource = CommonFunc.getCustomer;
                    rpCustomer.PopulateViewColumns();
                    rpCustomer.View.Columns["CUSTOMER_CD"].Caption = LanguageManager.Instance.getLanguage("CUSTOMER_CD");
                    rpCustomer.View.Columns["CUSTOMER_NM"].Caption = LanguageManager.Instance.getLanguage("CUSTOMER_NM");
                    rpCustomer.View.Columns["CUSTOMER_USER_CD"].Caption = LanguageManager.Instance.getLanguage("CUSTOMER_USER_CD");
                    rpCustomer.DisplayMember = "CUSTOMER_NM";
                    rpCustomer.ValueMember = "CUSTOMER_CD";
                    col.ColumnEdit = rpCustomer;
                    col.Caption = LanguageManager.Instance.getLanguage("CUSTOMER");
                    col.OptionsColumn.AllowEdit = true;
                    col.BestFit();
                }
                else if (col.FieldName.ToUpper() == "AMOUNT")
                {
                    // "#,0.##" adds thousands separators and at most two decimals: 1234567.891
                    // shows as 1,234,567.89, and 1000 shows as 1,000.
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "#,0.##";
                }
                else if (col.FieldName.ToLower().IndexOf("chit_ymd") >= 0)
                {
                    // The VIET and ENG languages show day/month/year, and any other setting shows
                    // year-month-day. The format provider comes from AM_CommonAPI.
                    if ("VIET" == Config.Instance.configData.languages ||
                        "ENG" == Config.Instance.configData.languages)
                    {
                        col.DisplayFormat.FormatString = "dd/MM/yyyy";
                    }
                    else
                    {
                        col.DisplayFormat.FormatString = "yyyy-MM-dd";
                    }
                    col.DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                    col.BestFit();
                }
                else if (col.FieldName.ToUpper() == "DEBIT") //차변
                {
                    // Both the display member and the value member are the translated text of the
                    // ACC_CD key, so the list from CommonFunc.getAccList must contain a column
                    // with exactly that translated name. The cell stores the account code itself.
                    col.OptionsColumn.AllowEdit = true;
                    RepositoryItemLookUpEdit rpDebitLookUpEdit = new RepositoryItemLookUpEdit();
                    rpDebitLookUpEdit.HideSelection = true;
                    rpDebitLookUpEdit.ShowHeader = false;
                    rpDebitLookUpEdit.ShowPopupShadow = true;
                    rpDebitLookUpEdit.ShowDropDown = ShowDropDown.SingleClick;
                    rpDebitLookUpEdit.CloseUpKey = new KeyShortcut(System.Windows.Forms.Keys.Space);
                    rpDebitLookUpEdit.AutoHeight = true;
                    rpDebitLookUpEdit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpDebitLookUpEdit.Appearance.Options.UseFont = true;
                    rpDebitLookUpEdit.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpDebitLookUpEdit.AppearanceDropDown.Options.UseFont = true;
                    rpDebitLookUpEdit.AppearanceDropDownHeader.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpDebitLookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
                    rpDebitLookUpEdit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpDebitLookUpEdit.AppearanceFocused.Options.UseFont = true;
                    rpDebitLookUpEdit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpDebitLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
                    rpDebitLookUpEdit.BestFitMode = BestFitMode.BestFitResizePopup;
                    rpDebitLookUpEdit.NullText = string.Empty;
                    rpDebitLookUpEdit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                    rpDebitLookUpEdit.ValidateOnEnterKey = true;
                    rpDebitLookUpEdit.ShowFooter = false;
                    rpDebitLookUpEdit.DataSource = CommonFunc.getAccList;
                    rpDebitLookUpEdit.ForceInitialize();
                    rpDebitLookUpEdit.PopulateColumns();
                    rpDebitLookUpEdit.DisplayMember = LanguageManager.Instance.getLanguage("ACC_CD");
                    rpDebitLookUpEdit.ValueMember = LanguageManager.Instance.getLanguage("ACC_CD");
                    rpDebitLookUpEdit.EditValueChanged += new System.EventHandler(debitCD_EditValueChanged);
                    col.ColumnEdit = rpDebitLookUpEdit;
                    col.Width = 30;
                }
                else if (col.FieldName.ToUpper() == "CREDIT")//대변
                {
                    // Same setup as DEBIT, sharing the account list and the
                    // debitCD_EditValueChanged handler.
                    col.OptionsColumn.AllowEdit = true;
                    RepositoryItemLookUpEdit rpCreditLookUpEdit = new RepositoryItemLookUpEdit();
                    rpCreditLookUpEdit.HideSelection = true;
                    rpCreditLookUpEdit.ShowHeader = false;
                    rpCreditLookUpEdit.ShowPopupShadow = true;
                    rpCreditLookUpEdit.ShowDropDown = ShowDropDown.SingleClick;
                    rpCreditLookUpEdit.CloseUpKey = new KeyShortcut(System.Windows.Forms.Keys.Space);
                    rpCreditLookUpEdit.AutoHeight = true;
                    rpCreditLookUpEdit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpCreditLookUpEdit.Appearance.Options.UseFont = true;
                    rpCreditLookUpEdit.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpCreditLookUpEdit.AppearanceDropDown.Options.UseFont = true;
                    rpCreditLookUpEdit.AppearanceDropDownHeader.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpCreditLookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
                    rpCreditLookUpEdit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpCreditLookUpEdit.AppearanceFocused.Options.UseFont = true;
                    rpCreditLookUpEdit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpCreditLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
                    rpCreditLookUpEdit.BestFitMode = BestFitMode.BestFitResizePopup;
                    rpCreditLookUpEdit.NullText = string.Empty;
                    rpCreditLookUpEdit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                    rpCreditLookUpEdit.ValidateOnEnterKey = true;
                    rpCreditLookUpEdit.ShowFooter = false;
                    rpCreditLookUpEdit.DataSource = CommonFunc.getAccList;
                    rpCreditLookUpEdit.ForceInitialize();
                    rpCreditLookUpEdit.PopulateColumns();
                    rpCreditLookUpEdit.DisplayMember = LanguageManager.Instance.getLanguage("ACC_CD");
                    rpCreditLookUpEdit.ValueMember = LanguageManager.Instance.getLanguage("ACC_CD");
                    rpCreditLookUpEdit.EditValueChanged += new System.EventHandler(debitCD_EditValueChanged);
                    col.ColumnEdit = rpCreditLookUpEdit;
                    col.Width = 30;
                }
                else if (col.FieldName.ToUpper() == "REMARK" || col.FieldName.ToUpper().IndexOf("DESCRIPTION1") >= 0)
                {
                    col.OptionsColumn.AllowEdit = true;
                    col.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION");
                    if (col.FieldName.ToUpper().EndsWith("ENG"))
                    {
                        col.Caption = col.Caption + " " + LanguageManager.Instance.getLanguage("lblENG");
                    }
                    else if (col.FieldName.ToUpper().EndsWith("KOR"))
                    {
                        col.Caption = col.Caption + " " + LanguageManager.Instance.getLanguage("lblKOR");
                    }
                    else
                    {
                        col.Caption = col.Caption + " " + LanguageManager.Instance.getLanguage("lblVIET");
                    }
                    col.BestFit();
                }
                else if (col.FieldName.ToUpper() == "CHIT_KIND")//전표종류
                {
                    // The list shows NAME and stores VALUE, and the VALUE column is hidden in the
                    // popup. SaveData parses that stored VALUE as an int. The column is captioned
                    // with the CHIT_TYPE text.
                    col.OptionsColumn.AllowEdit = true;
                    RepositoryItemLookUpEdit rpChitTypeLookUpEdit = new RepositoryItemLookUpEdit();
                    rpChitTypeLookUpEdit.HideSelection = true;
                    rpChitTypeLookUpEdit.ShowHeader = false;
                    rpChitTypeLookUpEdit.ShowPopupShadow = true;
                    rpChitTypeLookUpEdit.ShowDropDown = ShowDropDown.SingleClick;
                    rpChitTypeLookUpEdit.CloseUpKey = new KeyShortcut(System.Windows.Forms.Keys.Space);
                    rpChitTypeLookUpEdit.AutoHeight = true;
                    rpChitTypeLookUpEdit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpChitTypeLookUpEdit.Appearance.Options.UseFont = true;
                    rpChitTypeLookUpEdit.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpChitTypeLookUpEdit.AppearanceDropDown.Options.UseFont = true;
                    rpChitTypeLookUpEdit.AppearanceDropDownHeader.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpChitTypeLookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
                    rpChitTypeLookUpEdit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpChitTypeLookUpEdit.AppearanceFocused.Options.UseFont = true;
                    rpChitTypeLookUpEdit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpChitTypeLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
                    rpChitTypeLookUpEdit.BestFitMode = BestFitMode.BestFitResizePopup;
                    rpChitTypeLookUpEdit.NullText = string.Empty;
                    rpChitTypeLookUpEdit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                    rpChitTypeLookUpEdit.ValidateOnEnterKey = true;
                    rpChitTypeLookUpEdit.ShowFooter = false;
                    rpChitTypeLookUpEdit.DataSource = CommonFunc.chitType;
                    rpChitTypeLookUpEdit.ForceInitialize();
                    rpChitTypeLookUpEdit.PopulateColumns();
                    rpChitTypeLookUpEdit.DisplayMember = "NAME";
                    rpChitTypeLookUpEdit.ValueMember = "VALUE";
                    rpChitTypeLookUpEdit.Columns["VALUE"].Visible = false;
                    col.ColumnEdit = rpChitTypeLookUpEdit;
                    col.Caption = LanguageManager.Instance.getLanguage("CHIT_TYPE");
                    col.BestFit();
                }
                else if (col.FieldName.ToUpper() == "CHIT_TYPE")//전표타입(채번관리)
                {
                    // The first list entry is the placeholder row that GetChitNoManager inserts.
                    // NullText shows the same placeholder in empty cells. Choosing an entry
                    // triggers cboChitType_EditValueChanged, which renumbers CHIT_NO.
                    col.OptionsColumn.AllowEdit = true;
                    RepositoryItemLookUpEdit rpChitLookUpEdit = new RepositoryItemLookUpEdit();
                    rpChitLookUpEdit.HideSelection = true;
                    rpChitLookUpEdit.ShowHeader = false;
                    rpChitLookUpEdit.ShowPopupShadow = true;
                    rpChitLookUpEdit.ShowDropDown = ShowDropDown.SingleClick;
                    rpChitLookUpEdit.CloseUpKey = new KeyShortcut(System.Windows.Forms.Keys.Space);
                    rpChitLookUpEdit.AutoHeight = true;
                    rpChitLookUpEdit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpChitLookUpEdit.Appearance.Options.UseFont = true;
                    rpChitLookUpEdit.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpChitLookUpEdit.AppearanceDropDown.Options.UseFont = true;
                    rpChitLookUpEdit.AppearanceDropDownHeader.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpChitLookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
                    rpChitLookUpEdit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpChitLookUpEdit.AppearanceFocused.Options.UseFont = true;
                    rpChitLookUpEdit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9f);
                    rpChitLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
                    rpChitLookUpEdit.BestFitMode = BestFitMode.BestFitResizePopup;
                    rpChitLookUpEdit.NullText = LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER");
                    rpChitLookUpEdit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                    rpChitLookUpEdit.ValidateOnEnterKey = true;
                    rpChitLookUpEdit.ShowFooter = false;
                    rpChitLookUpEdit.DataSource = GetChitNoManager();
                    rpChitLookUpEdit.ForceInitialize();
                    rpChitLookUpEdit.PopulateColumns();
                    rpChitLookUpEdit.DisplayMember = "CHIT_TYPE";
                    rpChitLookUpEdit.ValueMember = "CHIT_TYPE";
                    rpChitLookUpEdit.EditValueChanged += new System.EventHandler(cboChitType_EditValueChanged);
                    col.ColumnEdit = rpChitLookUpEdit;
                    col.Width = 40;
                    col.Caption = LanguageManager.Instance.getLanguage("lblkind_nm");
                }
                else if (col.FieldName.ToUpper() == "CHIT_NO")//전표번호
                {
                    // Captioned with the CHIT_CD text. It stays read-only because the loop set
                    // AllowEdit to false first, so its values come only from getChitNo or from the
                    // bound data.
                    col.Caption = LanguageManager.Instance.getLanguage("CHIT_CD");
                    col.Visible = true;
                    col.BestFit();
                }
                else if (col.FieldName.ToUpper().IndexOf("DESCRIPTION2") >= 0)
                {
                    col.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION2");
                    if (col.FieldName.ToUpper().EndsWith("ENG"))
                    {
                        col.Caption = col.Caption + " " + LanguageManager.Instance.getLanguage("lblENG");
                    }
                    else if (col.FieldName.ToUpper().EndsWith("KOR"))
                    {
                        col.Caption = col.Caption + " " + LanguageManager.Instance.getLanguage("lblKOR");
                    }
                    else if (col.FieldName.ToUpper().EndsWith("VIET"))
                    {
                        col.Caption = col.Caption + " " + LanguageManager.Instance.getLanguage("lblVIET");
                    }
                    col.OptionsColumn.AllowEdit = true;
                    col.Visible = true;
                    col.BestFit();
                }
            }
        }

        /// <summary>
        /// Each character of the stored VALUE controls one column: position 0 is DESCRIPTION2VIET,
        /// 1 is DESCRIPTION2ENG and 2 is DESCRIPTION2KOR. A "1" keeps the column visible and any
        /// other character hides it, while positions after 2 are ignored. For example, "101" hides
        /// only the ENG column. With no stored setting, every column stays as
        /// setLanguageforGridControl left it.
        /// </summary>
        private void setColumnsVisibleInfo()
        {
            DataSet ds = Common.getUserSettingInfo(Config.Instance.configData.userID, "Frm_CHIT_INPUT", "Frm_CHIT_INPUT");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string cbValue = ds.Tables[0].Rows[0]["VALUE"].ToString();
                int iLength = cbValue.Length;
                for (int iIndex = 0; iIndex < iLength; iIndex++)
                {
                    if (cbValue[iIndex].ToString() == "1")
                    {
                        continue;
                    }
                    else
                    {
                        if (iIndex == 0)
                        {
                            grdView.Columns["DESCRIPTION2VIET"].Visible = false;
                        }
                        else if (iIndex == 1)
                        {
                            grdView.Columns["DESCRIPTION2ENG"].Visible = false;
                        }
                        else if (iIndex == 2)
                        {
                            grdView.Columns["DESCRIPTION2KOR"].Visible = false;
                        }
                    }
                }
            }
            ds = null;
        }

        /// <summary>
        /// Used by both the DEBIT and CREDIT editors. It marks every row of the bound table
        /// Unchanged; SaveData does not check RowState, so this changes row state only.
        /// </summary>
        private void debitCD_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dtTemp = gridControl.DataSource as DataTable;
            dtTemp.AcceptChanges();
        }

        /// <summary>
        /// Index 0 is the placeholder row inserted by GetChitNoManager, and -1 means no list item
        /// matches. Both cases store the placeholder text, which getChitNo turns into AUTO_INSERT
        /// and SaveData treats as needing a generated number.
        /// </summary>
        private void cboChitType_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dt = gridControl.DataSource as DataTable;
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            DataRow row = grdView.GetDataRow(grdView.FocusedRowHandle);

            if (edit.ItemIndex <= 0)
            {
                row["CHIT_TYPE"] = LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER");
            }
            else
            {
                row["CHIT_TYPE"] = string.Concat(edit.EditValue);
            }
            dt.AcceptChanges();
            getChitNo();
        }

        /// <summary>
        /// Aliasing CHIT_NO as CHIT_TYPE lets the list match the grid column it edits. The
        /// placeholder row is inserted at index 0, which is what cboChitType_EditValueChanged
        /// relies on when it checks ItemIndex.
        /// </summary>
        private DataTable GetChitNoManager()
        {
            string sql = "SELECT CHIT_NO AS CHIT_TYPE FROM chitnomanager";
            DataTable dt = Net_Procedur.Instance.executeTable(sql);
            DataRow dr = dt.NewRow();
            dr["CHIT_TYPE"] = LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER");
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }

        /// <summary>
        /// 화면에서 전표번호를 갱신해준다.
        /// </summary>
        private void getChitNo()
        {
            // Renumbers CHIT_NO on every row, one group at a time, where a group is a distinct
            // pair of CHIT_YM and CHIT_TYPE taken from DefaultView.ToTable with distinct set to
            // true. Rows whose type is empty or the placeholder all receive the AUTO_INSERT text.
            // Other groups are numbered from their first row, as described below.
            DataTable dtTemp = gridControl.DataSource as DataTable;
            DataTable dtGroup = dtTemp.DefaultView.ToTable(true, new string[] { "CHIT_YM", "CHIT_TYPE" });
            foreach (DataRow dr in dtGroup.Rows)
            {
                DataRow[] Each_DataRows = dtTemp.Select("CHIT_TYPE = '" + dr["CHIT_TYPE"] + "' AND CHIT_YM = '" + dr["CHIT_YM"] + "' ");
                for (int i = 0; i < Each_DataRows.Length; i++)
                {
                    DataRow row = Each_DataRows[i];
                    if (string.Concat(dr["CHIT_TYPE"]) == "" || string.Concat(dr["CHIT_TYPE"]) == LanguageManager.Instance.getLanguage("CHIT_NO_MANAGER"))
                    {
                        row["CHIT_NO"] = LanguageManager.Instance.getLanguage("AUTO_INSERT");
                    }
                    else
                    {
                        string strChitType = string.Concat(row["CHIT_TYPE"]);
                        // Style "04" is the default when the user has no ChitNoStyle setting. The
                        // value needs at least two characters: the first sets the year digits and
                        // the second sets the sequence width.
                        string strChitNoStyle = "04";
                        DataSet ds = Common.getUserSettingInfo(Config.Instance.configData.userID, "ChitNoStyle", "ChitNoStyle");
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            strChitNoStyle = string.Concat(ds.Tables[0].Rows[0]["VALUE"]);
                        }
                        ds = null;

                        DateTime drDate = (DateTime)row["CHIT_YMD"];
                        string sDateFormat = string.Empty;
                        // A first style character of "4" gives a four-digit year, "2" gives two
                        // digits, and anything else, including the default "0", leaves the year
                        // out.
                        if (strChitNoStyle[0].ToString() == "4")
                        {
                            sDateFormat = drDate.ToString("yyyy");
                        }
                        else if (strChitNoStyle[0].ToString() == "2")
                        {
                            sDateFormat = drDate.ToString("yy");
                        }
                        else
                        {
                            sDateFormat = "";
                        }
                        string sChitMM = drDate.Month.ToString("00");
                        // The prefix is the type, year part and two-digit month of the group's
                        // first row, then a hyphen. Type "PC" with a four-digit-year style and a
                        // March date YYYY gives "PCYYYY03-".
                        string sPriChitNo = string.Format("{0}{1}{2}-", strChitType, sDateFormat, sChitMM);
                        // The second argument is the four-digit year followed by the two-digit
                        // month, which matches the start of the stored yyyyMMdd value.
                        int sIndex = getMaxIndexChitNo(sPriChitNo, drDate.Year + sChitMM);//지정한 전표구분+년월의 최대순번을 불러온다.

                        // Selects the same group again and numbers every row in it consecutively.
                        // With style "44", a prefix "PCYYYY03-" and a stored maximum of 7, two
                        // rows get "PCYYYY03-0008" and "PCYYYY03-0009".
                        DataRow[] Each_DataRows_Update = dtTemp.Select("CHIT_TYPE = '" + dr["CHIT_TYPE"] + "' AND CHIT_YM = '" + dr["CHIT_YM"] + "' ");
                        for (int j = 0; j < Each_DataRows_Update.Length; j++)
                        {
                            DataRow row_Update = Each_DataRows_Update[j];
                            string sFormat = string.Empty;
                            // A second style character of "4" pads the sequence to four digits,
                            // "3" to three, and anything else to two; a longer number is not cut,
                            // so 123 with two-digit padding stays "123".
                            if (string.Concat(strChitNoStyle[1]) == "4")
                            {
                                sFormat = sIndex.ToString("0000");
                            }
                            else if (string.Concat(strChitNoStyle[1]) == "3")
                            {
                                sFormat = sIndex.ToString("000");
                            }
                            else
                            {
                                sFormat = sIndex.ToString("00");
                            }
                            row_Update["CHIT_NO"] = sPriChitNo + sFormat;
                            sIndex++;
                        }
                        // The inner loop has already numbered the whole group, so the outer row
                        // loop stops after the first row instead of numbering the group again.
                        break;//빠져나간다.
                    }
                }
            }
        }

        /// <summary>
        /// Matches non-deleted CHITINFO rows whose CHIT_NO starts with the prefix and whose
        /// CHIT_YMD starts with the year and month. They are ordered by the numeric value of the
        /// text after the last hyphen, highest first, where multiplying by 1 turns the text into a
        /// number in MySQL. The top row's last hyphen-separated part is converted with
        /// StringEx.ToInt32 and increased by one; with no matching row, numbering starts at 1.
        /// </summary>
        private int getMaxIndexChitNo(string sChitNo, string sChitYYYYmm)
        {
            string sql = "select CHIT_NO from CHITINFO where CHIT_NO like '" + EscapeSqlLiteral(sChitNo) + "%' and CHIT_YMD like '" + EscapeSqlLiteral(sChitYYYYmm) + "%' and (ISDEL IS NULL OR ISDEL != '1') order by SUBSTRING_INDEX(CHIT_NO, '-', -1)*1 desc;";
            DataTable dt = null;
            DataSet ds = Net_Procedur.Instance.execute(sql);
            if (ds != null && ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
            }
            if (dt != null && dt.Rows.Count > 0)
            {
                string chitNo = dt.Rows[0]["CHIT_NO"].ToString();
                string[] strNos = chitNo.Split('-');
                int lastIndex = StringEx.ToInt32(strNos[strNos.Length - 1]);
                return lastIndex + 1;
            }
            return 1;
        }

        /// <summary>
        /// Null becomes an empty string. Each backslash is doubled and each single quote becomes
        /// two quotes: a'b turns into a''b, and a\b into a\\b.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
