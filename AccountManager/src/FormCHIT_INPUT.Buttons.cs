/*
 * Handles the button and editor events of the voucher (chit) input form. These events print the
 * listed chits as a journal voucher report and delete the current chit after closed-month, bill
 * and payment-voucher checks. They also open the inventory and line-description dialogs for the
 * focused detail row, switch between manual and automatic chit numbers, react to chit type changes
 * and show column help tooltips. The handlers share the form's state: chitDS, grdView, inputState,
 * chitType, the hash lists keyed by CHITDETAIL_CD, and the tables returned by getChitDataTable and
 * getChitDetailDataTable. Queries built here run through Net_Procedur against the company
 * database, with data values passed through EscapeSqlValue before they are placed in the text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using HideableGroupRowFooters;
using DevExpress.XtraEditors.Mask;
using ValvaVio;
using Utils;

namespace AccountManager
{    
    public partial class FormCHIT_INPUT : DevExpress.XtraEditors.XtraForm
    {
        #region CONTROL EVENT

        #region 버튼

        /// <summary>
        /// 출력 버튼 클릭시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonPrint_Click(object sender, System.EventArgs e)
        {
            // The underscore-prefixed locals build the DataSet handed to the report: _dtChit gets
            // one row per printed chit and _dtChitDetail one row per detail line. Rows.Add fills
            // them by position, so the column lists below fix the order of the values added later.
            List<DataRow> _cbChitAllPreview = new List<DataRow>();
            DataSet _dsChit = new DataSet();
            DataTable _dtChit = new DataTable("VoucherInfo");
            DataTable _dtChitDetail = new DataTable("VoucherDetail");
            // The detail Rows.Add call supplies eight values in this order (description, FC
            // amount, amount, debit, credit, chit number as IDX, chit type, FC type), so MG_NM
            // receives no value there.
            List<string> slCol = new List<string> {"DESCRIPTION2","FCAmount", "AMOUNT", "DEBIT", "CREDIT", "IDX", "ChitType", "FC_type", "MG_NM" };
            // Fourteen columns, matched one-to-one by the fourteen values of the _dtChit.Rows.Add
            // call further down.
            List<string> slColInfo = new List<string> {"valDate", "valChitNo", "valDebit", "valCredit", "valClient", "valAddr", "valDesc" ,
                                                      "valAmount", "valVAT", "valTotalAmount", "valInWord", "valPayer","DESCRIPTION1","valNOTE" };
            // Columns.Add with only a name creates string columns, so values such as the chit
            // DateTime are stored as their string form.
            string col;
            foreach (string sColInfo in slColInfo)
            {
                col = sColInfo;
                _dtChit.Columns.Add(col);
            }
            foreach (string sCol in slCol)
            {
                col = sCol;
                _dtChitDetail.Columns.Add(col);
            }

            // Every row of the default view of chitDS is printed, so the view's current filter and
            // sort decide which chits go into the report and in what order.
            List<string> cblChits = new List<string>();
            string selectTitle = string.Empty;
            DataView dv = chitDS.Tables[0].DefaultView;

            // All listed chits must share one CHIT_TYPE. The first non-empty type becomes
            // selectTitle, and any later row with another type shows MSG_Print_Same_Chit and ends
            // without printing. Example: types 1, 1, 3 stop at the third row.
            foreach (DataRowView row in dv)
            {
                // A null row view ends the handler before the preview dialog opens.
                if (null == row)
                    return;

                cblChits.Add(row["CHIT_CD"].ToString());

                if (string.Empty == selectTitle)
                {
                    selectTitle = row["CHIT_TYPE"].ToString();
                }
                else
                {
                    string chitType = row["CHIT_TYPE"].ToString();
                    if (selectTitle != chitType)
                    {
                        string msg = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Print_Same_Chit", true);
                        BaseSingleton<Ne_MessageBox>.Instance.show(msg, "info", MessageBoxExButton.OK);
                        return;
                    }
                }
            }

            AM_Enums.전표종류 printChitType = (AM_Enums.전표종류)StringEx.ToInt32(selectTitle);

            // The preview options dialog must close with OK to continue. After it closes, its
            // chkHide_ChitNO checkbox is still read to decide whether voucher numbers appear.
            frmPreviewTypeSelectChitNo _frmPreviewTypeSelect = new frmPreviewTypeSelectChitNo(false);
            _frmPreviewTypeSelect.eSelectType += new frmPreviewTypeSelectChitNo.SelectType(frmPreviewTypeSelect_eSelectType);
            if (_frmPreviewTypeSelect.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                _frmPreviewTypeSelect = null;
                return;
            }

            try
            {
                // A null chit or detail table ends the print without a message. The return inside
                // try leaves the report untouched.
                DataTable dtChit = getChitDataTable();
                if (null == dtChit)
                    return;

                DataTable dtChitDetail = getChitDetailDataTable();
                if (null == dtChitDetail)
                    return;

                // 전표 적요 Table
                DataTable dtChitDesc = getChitDescriptionTable();

                foreach (string 선택된전표 in cblChits)
                {
                    // Builds a DataTable.Select expression such as CHIT_CD = 'value', reused for
                    // the chit, detail and description tables of this chit.
                    string filter = string.Format("{0} = '{1}'", "CHIT_CD", 선택된전표);
                    DataRow drChit = null;
                    // Only the first matching chit row is used. If a listed chit is missing from
                    // dtChit, the whole print stops, including chits already collected.
                    DataRow[] drSelected = dtChit.Select(filter);
                    if (drSelected != null && drSelected.Length > 0)
                        drChit = drSelected[0];
                    else
                        return;

                    DataRow[] drrChitDetail = dtChitDetail.Select(filter);

                    string debitList = string.Empty;
                    string creditList = string.Empty;
                    string company = string.Empty;
                    string customerCD = string.Empty;
                    double totalSales = 0;
                    double clearVat = 0;
                    // The chit-level description is the first description row whose LANG_TYPE
                    // equals the configured language. It is left empty when none match.
                    DataRow[] drrChitDesc = dtChitDesc.Select(filter);
                    string chitDesc = string.Empty;
                    foreach (DataRow dr in drrChitDesc)
                    {
                        string languages = BaseSingleton<Config>.Instance.configData.languages;
                        if (languages == dr["LANG_TYPE"].ToString())
                        {
                            chitDesc = dr["DESCRIPTION"].ToString();
                            break;
                        }
                    }


                    // The customer and address come from the first detail line with a non-blank
                    // CUSTOMER_NM. Later lines do not replace it.
                    foreach (DataRow dr in drrChitDetail)
                    {
                        string cp = dr["CUSTOMER_NM"] as string;
                        if (StringUtil.IsNullOrWhiteSpace(company) && !StringUtil.IsNullOrWhiteSpace(cp))
                        {
                            customerCD = dr["CUSTOMER_CD"] as string;
                            company = dr["CUSTOMER_NM"] as string;
                        }

                        // 매출 total 매출금액 합계
                       if ( dr["DEBIT"].ToString().IndexOf(Account_C200_Manager._s133) == 0 || 0 == dr["CREDIT"].ToString().IndexOf(Account_C200_Manager._s3331))
                        {
                            // A line counts toward totalSales when its DEBIT starts with _s133 or
                            // its CREDIT starts with _s3331 (IndexOf equal to 0 is a prefix test).
                            // A line matching both is still added only once.
                            totalSales += AM_CommonAPI.AsDouble(dr["AMOUNT"]);
                        }

                        // 매출 VAT  VAT
                        string desc = string.Empty;
                        // Each detail line costs one database call for its descriptions. Unlike
                        // the chit-level loop there is no break, so the last row in the configured
                        // language wins.
                        DataSet dsDesc = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_ChitDetailDescription_Select, Net_DB.Net_DB_Company, dr["CHITDETAIL_CD"].ToString());
                        if (dsDesc != null && dsDesc.Tables.Count > 0)
                        {
                            foreach (DataRow rDesc in dsDesc.Tables[0].Rows)
                            {
                                string languages = BaseSingleton<Config>.Instance.configData.languages;
                                if (languages == rDesc["LANG_TYPE"].ToString())
                                {
                                    desc = rDesc["DESCRIPTION"].ToString();
                                }
                            }
                        }

                        // clearVat sums the amount of every line, whatever its accounts. Example:
                        // a 1000 line matching the sales prefixes plus a 100 line give totalSales
                        // 1000 and clearVat 1100. The chit row then carries valAmount 100, valVAT
                        // 1000 and valTotalAmount 1100.
                        clearVat += AM_CommonAPI.AsDouble(dr["AMOUNT"]);
                        // Each account is followed by a comma, so two lines give text like "A,B,"
                        // for valDebit and valCredit.
                        debitList += string.Format("{0},", dr["DEBIT"]); // ok
                        creditList += string.Format("{0},", dr["CREDIT"]); // ok
                        _dtChitDetail.Rows.Add(desc, Common.ToCurrency(Common.AsDouble(dr["FC_AMOUNT"].ToString())),
                            Common.ToCurrency(Common.AsDouble(dr["AMOUNT"].ToString())),
                            dr["DEBIT"].ToString(), dr["CREDIT"].ToString(), drChit["CHIT_NO"].ToString(), drChit["CHIT_TYPE"].ToString(),
                            dr["FC_TYPE"].ToString());
                    }
                    // CHIT_YMD is parsed from its string form with Convert.ToDateTime, which uses
                    // the current culture.
                    DateTime chitDate = Convert.ToDateTime(drChit["CHIT_YMD"].ToString());
                    // valDesc reads the column DESCRIPTION_ plus the configured language code,
                    // e.g. DESCRIPTION_KOR when languages is KOR. valInWord is
                    // Common.ConvertToCurrency of the total in that language. NOTE is concatenated
                    // with an empty string so a DBNull becomes empty text.
                    _dtChit.Rows.Add(chitDate, drChit["CHIT_NO"].ToString(), debitList,
                        creditList, company, Common.GetCustomerAddress(customerCD),
                        drChit["DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages].ToString(), Common.ToCurrency(clearVat - totalSales), 
                        Common.ToCurrency(totalSales), Common.ToCurrency(clearVat), Common.ConvertToCurrency(clearVat, BaseSingleton<Config>.Instance.configData.languages), drChit["PAYER_INFO"].ToString(),chitDesc,
                         drChit["NOTE"] + "");
                }
                // Both tables join the DataSet only after every chit is processed, so a failure
                // part-way leaves the report data unchanged.
                _dsChit.Tables.Add(_dtChit);
                _dsChit.Tables.Add(_dtChitDetail);

                // The report settings on the ReportManager singleton are set before SetReportData
                // so the preview uses them. A checked hide box turns the voucher number display
                // off.
                BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber = !_frmPreviewTypeSelect.chkHide_ChitNO.Checked;                
                BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType = selectTitle;
                BaseSingleton<ReportManager>.Instance.Preview.dsChitInfo = _dsChit;
                // The report date is today, passed through DateTimeToString and
                // StringToShortDateString to get the short date text.
                BaseSingleton<ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), ReportCode.JournalVoucher, false);
            }
            catch (Exception ex)
            {
                // Any exception while building the data is shown as an error message and not
                // rethrown.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }

        /// <summary>
        /// 전표 삭제 버튼 클릭 시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonDelete_Click(object sender, System.EventArgs e)
        {
            // The handler is public, so these checks make a call do nothing while the button is
            // disabled or hidden.
            if (!buttonDelete.Enabled)
                return;

            if (!buttonDelete.Visible)
                return;

            DataTable chitTable = getChitDataTable();
            if (null != chitTable)
            {
                if (chitTable.Rows.Count > 0)
                {
                    // The closed-month check uses the first chit row's date. The first six
                    // characters of its yyyyMMdd text are the year and month passed to
                    // Common.IsClosed.
                    DateTime chitDate = Convert.ToDateTime(chitTable.Rows[0]["CHIT_YMD"].ToString());
                    string chitYYYYMM = chitDate.ToString("yyyyMMdd").Substring(0, 6);
                    if (Common.IsClosed(chitYYYYMM))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Close_Month", true), MessageBoxExButton.OK);
                        return;
                    }
                }
            }

            // The clicked button is disabled while the confirmation and delete run, so a second
            // click cannot start another delete.
            SimpleButton simpleButton = sender as SimpleButton;
            simpleButton.Enabled = false;
            string chitCD = string.Empty;

            string chitNO="";
            // Without loaded chit rows, the chit code and number come from the first grid row
            // instead.
            if (chitTable == null || chitTable.Rows.Count <= 0)
            {
                chitCD = grdView.GetRowCellValue(0, "CHIT_CD").ToString();
                chitNO = grdView.GetRowCellValue(0, "CHIT_NO") + "";
            }
            else
            {
                chitCD = chitTable.Rows[0]["CHIT_CD"].ToString();
                chitNO = chitTable.Rows[0]["CHIT_NO"] + "";
            }
            if (string.Empty != chitCD)
            {
                bool deleteSuccess = false;
                if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgDelQuestionChit", true),
                    "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    // A chit tied to a bill through its auto chit, or one used in a payment
                    // voucher, is refused with a note. Nothing is written in that case.
                    string billCD = Common.getBillCD_Of_AutoChit(chitCD);
                    if (!string.IsNullOrEmpty(billCD))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DELETE_BILL_OF_AUTO_CHIT", true), "Note", MessageBoxExButton.OK);
                        return;
                    }
                    if (Common.CheckExists_in_PaymentVoucher(chitCD))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DELETE_BILL_OF_PaymentVoucher", true), "Note", MessageBoxExButton.OK);
                        return;
                    }

                    List<chit_Delete> chitDetailList = new List<chit_Delete>();                  

                    // NetworkInformation returns comma-separated parts. The first part is stored
                    // as MAC_ADDRESS, the last as IP_PC, and index 1 as RECENT_IP. Example: "A,B"
                    // gives MAC A, IP_PC B and RECENT_IP B.
                    string networkInfo =  Common.NetworkInformation();
                    string[] ipPcInfo = networkInfo.Split(',');
                    // This is an SQL subquery placed unquoted into the insert, so the MySQL server
                    // fills IP_MODEM with the host of the current connection from
                    // information_schema.PROCESSLIST.
                    string ipModem = "(SELECT HOST FROM information_schema.PROCESSLIST where ID=CONNECTION_ID())";
                    string netInfo = ipPcInfo.FirstOrDefault();
                    string ipPc = ipPcInfo.LastOrDefault();
                    string pcNm = System.Environment.MachineName;

                    chitDetailList.Add(new chit_Delete
                    {
                        CHIT_CD = chitCD,
                        RECENT_IP = ipPcInfo[1],
                    });

                    // 전표 삭제 이력 추가
                    string query = "INSERT INTO chit_delete_history (CHIT_CD, CHIT_NO, IP_MODEM, IP_PC, PC_NM, MAC_ADDRESS, USERID, CREATE_YMD) VALUES ('{0}', '{1}', {2}, '{3}', '{4}', '{5}', '{6}', NOW()); ";
                    // The history row is written before the delete runs and regardless of whether
                    // the delete later succeeds.
                    query = string.Format(query, EscapeSqlValue(chitCD), EscapeSqlValue(chitNO), ipModem, EscapeSqlValue(ipPc), EscapeSqlValue(pcNm), EscapeSqlValue(netInfo), EscapeSqlValue(BaseSingleton<Config>.Instance.configData.userID));
                    BaseSingleton<Net_Procedur>.Instance.executeTable(query, Net_DB.Net_DB_Company);

                    // The delete is sent as a one-element chit_Delete list in the delete input
                    // state. Only a true result marks success, which closes the form and notifies
                    // deleteChitInfo.
                    if (CommonFunc.InputDataProcess<chit_Delete>(AM_Enums.입력상태.삭제, chitDetailList, 0))
                    {
                        deleteSuccess = true;
                    }
                }
                // Re-enabled after the confirmation, whether the user answered Yes or No.
                simpleButton.Enabled = true;

                if (deleteSuccess)
                {
                    // deleteChitInfo is an optional callback. It receives a ChitInfo holding only
                    // CHIT_CD, then setting DialogResult to OK closes the modal form.
                    if (null != deleteChitInfo)
                    {
                        ChitInfo info = new ChitInfo();
                        info.CHIT_CD = chitCD;
                        deleteChitInfo(info);
                    }
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// 재고관리 실행 버튼 클릭 시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonInventory_Click(object sender, System.EventArgs e)
        {

            // The inventory rule must pass first. An empty language entry falls back to the
            // built-in English message.
            if (!CheckRule(AM_Enums.VourcherRule.Inventory))
            {
                string msg = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_Rule_ServiceSlip_01", true);
                msg = (msg == string.Empty) ? "Service slip only input VAT!" : msg;
                BaseSingleton<Ne_MessageBox>.Instance.show(msg, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                return;
            }
            
            DataTable dtChit = getChitDataTable();
            if (null != dtChit)
            {
                if (dtChit.Rows.Count > 0)
                {
                    // A chit already linked to inventory, shown by a non-empty
                    // INVENTORY_CHITDETAIL_CD, cannot open another inventory entry.
                    string inventoryCD = dtChit.Rows[0]["INVENTORY_CHITDETAIL_CD"].ToString();
                    if (string.Empty != inventoryCD)
                    {
                        
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NOT_INPUT_INVENTORY2", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                        return;
                    }
                }
            }

            // An active saveChitInfo blocks the entry with the same message as an existing inventory link.
            if (null != saveChitInfo)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NOT_INPUT_INVENTORY2", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                return;
            }

            DataTable dtChitDetail = getChitDetailDataTable();
            // The detail lines must contain the items checkValidHaveMustNeedIteminChitDetail
            // requires for the current chitType. The false argument is passed through as given.
            if (!checkValidHaveMustNeedIteminChitDetail(chitType, dtChitDetail, false))
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("FIRST_INPUT_MAIN", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                return;
            }

            // The inventory dialog works on the focused grid row, and isEnableInventory decides
            // whether that row may open it.
            int checkInventoryRow = this.grdView.FocusedRowHandle;
            if (!isEnableInventory(checkInventoryRow))
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NOT_INPUT_INVENTORY", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                return;
            }

            double transMoney = 0.0;
            // transMoney stays 0 when the focused row gives no DataRowView.
            DataRowView selectedRow = (DataRowView)this.grdView.GetRow(checkInventoryRow);
            if (null != selectedRow)
            {
                transMoney = AM_CommonAPI.AsDouble(selectedRow.Row["AMOUNT"].ToString());
            }

            string chitDetailCD = grdView.GetRowCellValue(checkInventoryRow, "CHITDETAIL_CD").ToString();
            string fctype = grdView.GetRowCellValue(checkInventoryRow, "FC_TYPE").ToString();
            string debit = grdView.GetRowCellValue(checkInventoryRow, "DEBIT").ToString();
            string credit = grdView.GetRowCellValue(checkInventoryRow, "CREDIT").ToString();
            string payerName = textBoxPayer.Text;

            InventoryData item = null;
            // Earlier inventory input for this detail line is reused so the dialog reopens with
            // it. item stays null otherwise.
            if (inventoryDataHashList.ContainsKey(chitDetailCD))
            {
                item = (InventoryData)inventoryDataHashList[chitDetailCD];
            }

            if (null != getChitDetailDescriptionTable())
            {
                // Seeding happens only while the description hash list is empty, so later clicks
                // keep what is already stored. Columns are read by position: 1 is the detail code,
                // 2 the language, 3 the text.
                if (chitDetailDescriptionHashList.Count == 0)
                {
                    DataTable tblDetailDescription = getChitDetailDescriptionTable();
                    List<chitDetailDescription_Insert> chit_detail_description = new List<chitDetailDescription_Insert>();

                    for (int i = 0; i < tblDetailDescription.Rows.Count; ++i)
                    {
                        // DESC_CD is the row index in the whole table plus one, not a count per
                        // detail line. Example: matches at rows 2 and 5 get DESC_CD 3 and 6.
                        if (chitDetailCD == tblDetailDescription.Rows[i][1].ToString())
                            chit_detail_description.Add(
                                new chitDetailDescription_Insert
                                {
                                    CHITDETAIL_CD = chitDetailCD,
                                    DESC_CD = i + 1,
                                    DESCRIPTION = tblDetailDescription.Rows[i][3].ToString(),
                                    LANG_TYPE = tblDetailDescription.Rows[i][2].ToString(),
                                }
                          );
                    }
                    // Stored under the detail code even when no row matched, in which case the
                    // list is empty.
                    chitDetailDescriptionHashList.Add(chitDetailCD, chit_detail_description);
                }
            }
            // 재고 입력 시간 함께 입력되도록 수정
            DateTime chitDate = dateTimePickerChit.Value.Date;
            // The current time of day is added to the picker's date, so the inventory entry
            // carries a time as well as the chit date.
            TimeSpan t = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            chitDate = chitDate.Add(t);
            // A stored inventory date overrides the built one. The minimum date is treated as
            // unset, as is an empty value.
            if ( !string.IsNullOrEmpty(selectedRow["INVENTORY_YMD"].ToString()) && (DateTime)selectedRow["INVENTORY_YMD"] != DateTime.MinValue)
                chitDate = (DateTime)selectedRow["INVENTORY_YMD"];

            // 거래처 정보 조회
            string customerAddress =string.Empty;
            // The address of the focused row's customer is looked up in customer_info. It stays
            // empty when no row is found.
            string billcustomer = selectedRow["CUSTOMER_CD"].ToString();
            string query = "SELECT ADDRESS FROM customer_info WHERE CUSTOMER_CD ='" + EscapeSqlValue(billcustomer) + "'";
            DataTable table = BaseSingleton<Net_Procedur>.Instance.executeTable(query, Net_DB.Net_DB_Company);
            if (table != null && table.Rows.Count > 0)
            {
                customerAddress = table.Rows[0]["ADDRESS"].ToString();
            }

            // The sender is the grid's ButtonEdit, and its Y position is used to place the dialog
            // below the clicked row.
            ButtonEdit btnedit = (ButtonEdit)sender;
            Point btnLoc = new Point(btnedit.Location.X, btnedit.Location.Y);
           // 행 구분
            string divisonName = "";
            // The division name is filled only for that configured company code. It takes the
            // description in the configured language, then ENG when the language is KOR and that
            // is blank, then VIET when still blank.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1549" && dtChit != null && dtChit.Rows.Count > 0)
            {
                divisonName = (dtChit.Rows[0]["DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages] + "").Trim();

                if (BaseSingleton<Config>.Instance.configData.languages == "KOR")
                    if (divisonName == "")
                        divisonName = (dtChit.Rows[0]["DESCRIPTION_ENG"] + "").Trim();

                if (divisonName == "")
                    divisonName = (dtChit.Rows[0]["DESCRIPTION_VIET"] + "").Trim();
            }

            // The description hash list object itself is handed over, so changes the dialog makes
            // to it are seen by this form. The chit type is passed fixed as 대체전표 after the current
            // chitType.
            AccountManager.frmProdutInput f = new frmProdutInput(
                inputState,
                chitType, item, 
                chitDetailCD, debit, credit,
                transMoney, textBoxChitNo.Text,
                chitDate, chitDetailDescriptionHashList,
                selectedRow["DEPARTMENT_CD"].ToString(), payerName
                , customerAddress
                , AM_Enums.전표종류.대체전표
                , divisonName
                , selectedRow["FC_TYPE"].ToString()
                );
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // Results of the inventory dialog come back through frm_ProdutInputWorkFinished.
            f.WorkFinished += new frmProdutInput.DeleInputOutput(frm_ProdutInputWorkFinished);
            f.SetWidthOfGrid(150);
            // The dialog sits below the split panel and button, spans the working area width minus
            // 200, and is centred on this form's width. Its height fills to the bottom of the
            // working area.
            f.Top = this.Top + splMain.Panel1.Height + 30 + btnLoc.Y + 26;
            f.Width = Screen.PrimaryScreen.WorkingArea.Width - 200;
            f.Left = (this.Width / 2) - (f.Width / 2);
            f.Height = Screen.PrimaryScreen.WorkingArea.Height - f.Top;
            int cntScreenH = Screen.PrimaryScreen.WorkingArea.Height / 2;
            // When that height is under half the working area, the dialog moves to the top with
            // height equal to its old top minus 20. Example: working area 1000 high and top 700
            // give height 300 < 500, so height becomes 680 and top 0.
            if (f.Height < cntScreenH)
            {
                f.Height = (f.Top - 20);
                f.Top = 0;
            }          
            f.ShowDialog();
        }
        
        /// <summary>
        /// 적요 버튼 클릭 시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonDescription_Click(object sender, System.EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing opens.
            if (grdView.FocusedRowHandle < 0)
                return;

            DataRowView selectedRow = (DataRowView)this.grdView.GetRow(grdView.FocusedRowHandle);
            string chitDetailCD = selectedRow.Row["CHITDETAIL_CD"].ToString();
            List<chitDetailDescription_Insert> chit_detail_description = null;
            // The stored list for this detail line is passed to the dialog, or null when the line
            // has none yet.
            if (chitDetailDescriptionHashList.ContainsKey(chitDetailCD))
            {
                chit_detail_description = (List<chitDetailDescription_Insert>)chitDetailDescriptionHashList[chitDetailCD];
            }

            frmChitDetailDescription f = new frmChitDetailDescription(inputState, chitDetailCD, chit_detail_description);
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.WorkFinished += new frmChitDetailDescription.ChitDetailDescription(frm_ChitDetailDescriptionWorkFinished);
            f.ShowDialog();

            // Read again after the modal dialog closes, so a list stored for this code while it
            // was open is used for the cell text.
            if (chitDetailDescriptionHashList.ContainsKey(chitDetailCD))
            {
                chit_detail_description = (List<chitDetailDescription_Insert>)chitDetailDescriptionHashList[chitDetailCD];
            }

            if (null != chit_detail_description)
            {
                // Descriptions are joined with commas into the clicked ButtonEdit, e.g. "A" and
                // "B" give "A,B". A null list leaves the text unchanged, and an empty list clears
                // it.
                string rusult = string.Empty;
                for (int i = 0; i < chit_detail_description.Count; i++)
                {
                    chitDetailDescription_Insert desc = chit_detail_description[i];
                    if (i > 0)  // 첫 row아니면 colon 부터 붙이고
                    {
                        rusult += ",";
                    }
                    rusult += desc.DESCRIPTION; // Desc 붙인다
                }
                ButtonEdit buttonEdit = (ButtonEdit)sender;
                buttonEdit.Text = rusult;
            }
        }

        #endregion

        #region
        public void buttonAutoInputChitNo_Click(object sender, System.EventArgs e)
        {
            // Works only in the edit or input state, where the ReadOnly flag doubles as the mode.
            // Read-only with the MSG_AUTO_INSERT text means automatic numbering, and editable
            // means a manually typed chit number.
            if (inputState == AM_Enums.입력상태.수정 || inputState == AM_Enums.입력상태.입력)
            {
                if (textBoxChitNo.Properties.ReadOnly)
                {
                    textBoxChitNo.Properties.ReadOnly = false;
                    textBoxChitNo.Text = string.Empty;
                    textBoxChitNo.Focus();
                }
                else
                {
                    textBoxChitNo.Properties.ReadOnly = true;
                    textBoxChitNo.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_AUTO_INSERT", true);
                }
            }
        }
        #endregion

        #region 텍스트 박스

        /// <summary>
        /// 전표 타입 변경 시(입금, 출금, 대체)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void lookUpEditChitType_TextChanged(object sender, System.EventArgs e)
        {
            // Only in the input or edit state is chitType taken from the lookup's EditValue. In
            // other states the existing chitType sets the title, and a type not listed below
            // leaves the title unchanged.
            if (inputState == AM_Enums.입력상태.입력 || inputState == AM_Enums.입력상태.수정)
            {
                AM_Enums.전표종류 selectedChitType =
                    (AM_Enums.전표종류)StringEx.ToInt32(lookUpEditChitType.EditValue.ToString());
                chitType = selectedChitType;
            }

            switch (chitType)
            {
                case AM_Enums.전표종류.입금전표:
                    this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSIn", true);
                    break;
                case AM_Enums.전표종류.출금전표:
                    this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSOut", true);
                    break;
                case AM_Enums.전표종류.Service:
                    this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", true);
                    break;
                case AM_Enums.전표종류.대체전표:
                    this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSOther", true);
                    break;
                case AM_Enums.전표종류.Clearing_debt:
                    this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TS_Clearing_debt", true);
                    break;
            }

            // Default accounts are set only for new input, so editing an existing chit keeps its
            // accounts.
            if (inputState == AM_Enums.입력상태.입력)
                SetDefaultAccForChittype();

            // setGrid_ClearingDebt runs on every change, whatever the state.
            setGrid_ClearingDebt();
        }

        /// <summary>
        /// 전표 타입 변경 시 첫번째 row 기본 계정에 셋(입금: 차변 현금 , 출금: 대변 현금)
        /// </summary>
        private void SetDefaultAccForChittype()
        {
            try
            {

                if (grdView == null || grdView.RowCount == 0)
                    return;

                // Defaults apply only when the grid has exactly one row, so a chit with more lines
                // keeps its accounts. A receipt puts the first sub-account of _s1111 on the debit
                // side, a payment puts it on the credit side, and the other types clear both.
                if (1 == grdView.RowCount)
                {
                    DataRowView r = (DataRowView)this.grdView.GetRow(0);
                    switch (chitType)
                    {
                        case AM_Enums.전표종류.입금전표:
                            r["DEBIT"] = getFirstSubAcc(Account_C200_Manager._s1111);
                            r["CREDIT"] = "";
                            break;
                        case AM_Enums.전표종류.출금전표:
                            r["CREDIT"] = getFirstSubAcc(Account_C200_Manager._s1111);
                            r["DEBIT"] = "";
                            break;
                        case AM_Enums.전표종류.Service:
                            r["CREDIT"] = "";
                            r["DEBIT"] = "";
                            break;
                        case AM_Enums.전표종류.대체전표:
                            r["CREDIT"] = "";
                            r["DEBIT"] = "";
                            break;
                        case AM_Enums.전표종류.Clearing_debt:
                            r["CREDIT"] = "";
                            r["DEBIT"] = "";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are both shown to the user and written to the trace output.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
        }

        /// <summary>
        /// 첫번째 서브 계정 조회
        /// </summary>
        /// <param name="s_acc"></param>
        /// <returns></returns>
        private string getFirstSubAcc(string s_acc)
        {
            // Falls back to _s1111 itself when no account matches.
            string rValue = Account_C200_Manager._s1111;
            // Matches input-enabled, not deleted accounts whose code starts with s_acc, in
            // ascending order, so the lowest matching code is returned. Example: codes X01 and X02
            // give X01.
            string query = "select acc_cd from acclist_info where isableinput = 1 and (isdel is null or isdel != '1') and  ACC_CD like '"
                + EscapeSqlValue(s_acc) + "%'order by acc_cd;";
            DataTable tableFirstSubAcc = BaseSingleton<Net_Procedur>.Instance.executeTable(query, Net_DB.Net_DB_Company);
            if (tableFirstSubAcc != null && tableFirstSubAcc.Rows.Count > 0)
            {
                rValue = tableFirstSubAcc.Rows[0]["ACC_CD"].ToString();
            }
            return rValue;
        }

        /// <summary>
        /// SQL 문자열 값 이스케이프
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(object value)
        {
            // Convert.ToString turns null and DBNull into an empty string. Backslashes are then
            // doubled and single quotes doubled, so a\b'c becomes a\\b''c.
            string text = Convert.ToString(value);
            if (text == null)
                return string.Empty;
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 그리드 포커스 변경시 계정과목 툴팁 표시 및 잔액계산
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void grdView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Runs only in the edit or input state. checkDebitAndCredit runs first, and
            // prevFocusedColumnName remembers whether DEBIT or CREDIT was last focused. Leaving
            // for another column clears it only when remainDebitCreditStatusError is not set.
            if (inputState == AM_Enums.입력상태.수정 || inputState == AM_Enums.입력상태.입력)
            {
                checkDebitAndCredit();
                if (e.FocusedColumn.FieldName == "DEBIT")
                    prevFocusedColumnName = "DEBIT";
                else if (e.FocusedColumn.FieldName == "CREDIT")
                    prevFocusedColumnName = "CREDIT";
                else
                {
                    if (!remainDebitCreditStatusError)
                    {
                        prevFocusedColumnName = string.Empty;
                    }
                }

                // 툴팁 표시
                string helpTipCode = string.Empty;
                // Each help column maps to a language key. Any other column closes the current
                // tooltip instead.
                switch (e.FocusedColumn.FieldName)
                {
                    case "MG_CD":  // 관리내용
                        helpTipCode = "MGS_HELP_MANAGEMENT";
                        break;
                    case "CUSTOMER_CD":
                    case "CUSTOMER_OWN_CD":
                        helpTipCode = "MGS_HELP_CUSTOMER";
                        break;
                    case "BANK_CD":
                    case "BANK_OWN_CD":
                        helpTipCode = "MGS_HELP_BANK";
                        break;
                    case "FC_AMOUNT":
                        helpTipCode = "MGS_HELP_FC";
                        break;
                    case "DEPARTMENT_CD":
                        helpTipCode = "MGS_HELP_DEPARTMENT";
                        break;
                }

                if (!StringUtil.IsNullOrWhiteSpace(helpTipCode))
                {
                    Point displayPoint = new Point(e.FocusedColumn.View.GridControl.Left, e.FocusedColumn.View.GridControl.Top);
                    displayPoint = e.FocusedColumn.View.GridControl.PointToScreen(displayPoint);

                    // 현재 컬럼 위치에 툴팁이 표시 되도록  좌표 변경
                    for (int i = 0; i < e.FocusedColumn.VisibleIndex + 1; i++)
                    {
                        displayPoint.X += grdView.VisibleColumns[i].VisibleWidth;
                    }

                    if (grdView.OptionsView.ShowGroupPanel)
                        displayPoint.Y += 35; // Group Panel Height

                    // The X position used is the form's Left plus the widths of visible columns,
                    // in Columns order, up to and including the focused one, minus the horizontal
                    // scroll offset. Example: Left 100, widths 80 and 120 with the second focused,
                    // and LeftCoord 50 give 250.
                    int showTooltipPostionX = this.Left;

                    for (int i = 0; i < grdView.Columns.Count; i++)
                    {
                        if (grdView.Columns[i].Visible)
                        {
                            showTooltipPostionX += grdView.Columns[i].Width;
                            if (grdView.Columns[i].FieldName.Equals(e.FocusedColumn.FieldName))
                            {
                                break;
                            }
                        }
                    }

                    // Each row above and including the focused one adds a fixed 21 pixels, after
                    // the group panel offset when it is shown.
                    displayPoint.Y += (grdView.FocusedRowHandle + 1) * 21;
                    int startPointX = grdView.LeftCoord;
                    displayPoint.X = showTooltipPostionX - startPointX;
                    BaseSingleton<Ne_ToolTip>.Instance.tooltip.show(BaseSingleton<LanguageManager>.Instance.getLanguage(helpTipCode, true), BaseSingleton<LanguageManager>.Instance.getLanguage("TSHelper", true), displayPoint);
                }
                else
                {
                    BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
                }
            }
        }

        #endregion

        #endregion
    }
}
