/*
 * Turns the vouchers selected in grdView into report data and hands it to ReportManager for
 * preview, and also holds this form's event wiring, label and grid localization, and
 * voucher-template check. Printing checks that every selected voucher has the same CHIT_TYPE and
 * sets static Common flags for bilingual, new transfer-slip and USD output. It then shows a
 * preview-type dialog and, for another language, switches the country and reloads the grids.
 * Finally it builds a VoucherInfo row per voucher and VoucherDetail rows per detail line.
 * getChitDataTable, getChitDetailDataTable and getChitDescriptionTable choose between chitDS and
 * printChitDS from the printDiffLanguage field, which printing sets and clears around the data
 * build.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using AccountManager.Class;
using static AccountManager.AM_Enums;
using ValvaVio;
using DevExpress.Data;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors.Filtering.Templates;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Layout.Base;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Utils;

#endregion

namespace AccountManager
{
    public partial class FormCHIT : DevExpress.XtraEditors.XtraForm
    {
        #region 인쇄기능 추가
        /// <summary>
        /// Prints the selected vouchers in the language or language pair named by cultureName. It
        /// stops with a message when nothing is selected or the selected types differ. It stops
        /// silently when the dialog is cancelled or a source row or table is missing. The Common
        /// flags it sets stay set after it returns. Only the country switch is undone in the
        /// finally block.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            List<DataRow> selReceiptRow = new List<DataRow>();
            DataSet dataSet = new DataSet();
            // The table names and column names declared below are the ones the report reads. Rows
            // are added positionally, so the order of the header lists must match the argument
            // order of every Rows.Add call further down.
            DataTable ChitInfo = new DataTable("VoucherInfo");
            DataTable ChitDetailInfo = new DataTable("VoucherDetail");

            #region 전표정보 테이블 생성

            // Fourteen columns, matched one-to-one by the fourteen values passed to each
            // ChitInfo.Rows.Add call.
            List<string> ChitInfoLabelHeaders = new List<string>()
                {
                    "valDate"
                    ,"valChitNo"
                    ,"valDebit"
                    ,"valCredit"
                    ,"valClient"
                    ,"valAddr"
                    ,"valDesc"
                    ,"valAmount"
                    ,"valVAT"
                    ,"valTotalAmount"
                    ,"valInWord"
                    ,"valPayer"
                    ,"DESCRIPTION1"
                    ,"valNOTE"
                };

            foreach (string header in ChitInfoLabelHeaders)
            {
                ChitInfo.Columns.Add(header);
            }

            #endregion

            #region 전표디테일정보 테이블 생성

            // Nine base columns, filled positionally per detail line; VAT_CHIT_NO is added later
            // only when some line has an evidence number.
            List<string> ChitDetailInfoHeaders = new List<string>()
            {
                "DESCRIPTION2",
                "FCAmount",
                "AMOUNT",
                "DEBIT" ,
                "CREDIT",
                "IDX",
                "ChitType",
                "FC_type",
                "MG_NM"

            };

            foreach (string header in ChitDetailInfoHeaders)
            {
                ChitDetailInfo.Columns.Add(header);
            }

            #endregion

            // Selected row handles are read up front, so the printed set is what was selected when
            // printing started, in the order the grid returns them.
            int[] selectionIndex = grdView.GetSelectedRows();

            List<string> selChitCDs = new List<string>();
            //기표형태.
            string sSelChitType = string.Empty;

            if (selectionIndex.Length == 0)
            {
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgNoPrintData"), MessageBoxIcon.Information, MessageBoxExButton.OK);
                return;
            }
            else
            {
                // Collects CHIT_CD per selected row and enforces one voucher type for the whole
                // batch. If any handle gives no DataRowView, the method returns without printing
                // and without a message.
                foreach (int dr_handle in selectionIndex)
                {
                    DataRowView dr = (DataRowView)grdView.GetRow(dr_handle);
                    if (null == dr) return;

                    selChitCDs.Add(dr["CHIT_CD"].ToString());

                    // The first row's CHIT_TYPE becomes the reference. An empty CHIT_TYPE counts
                    // as not set yet, so the next row's type is taken instead of being compared.
                    if (string.Empty == sSelChitType)
                    {
                        sSelChitType = dr["CHIT_TYPE"].ToString();
                    }
                    else
                    {
                        string tmpType = dr["CHIT_TYPE"].ToString();
                        if (sSelChitType != tmpType)
                        {
                            string msg = LanguageManager.Instance.getLanguage("MSG_Print_Same_Chit");
                            Ne_MessageBox.Instance.show(msg, MessageBoxIcon.Information, MessageBoxExButton.OK);
                            return;
                        }
                    }
                }

                //현재 설정된 언어가 선택적출력언어(cultureName)와 같은 것인지 확인한다.
                bool isMainLang = Config.Instance.configData.languages == cultureName;
                // Saved so the finally block can restore the configured language after a print in
                // another language.
                string tmpLang = Config.Instance.configData.languages;
                // These static flags are reset on every print, so each combined-language mode
                // applies only to the print that turned it on.
                Common.Twice = false;
                Common.Twince_Viet_Korean = false;
                // The three combined modes count as main language, so no reload happens. VIE/EN
                // and VIEorKOR set Twice with ENG or KOR as the second language. VIE/KOR sets only
                // Twince_Viet_Korean, which in this file only changes the dialog argument below.
                if (cultureName.Equals("VIE/EN"))
                {
                    Common.TwiceLanguage = "ENG";
                    isMainLang = true;
                    Common.Twice = true;
                }
                else if (cultureName.Equals("VIE/KOR"))
                {
                    isMainLang = true;
                    Common.Twince_Viet_Korean = true;
                }
                else if (cultureName.Equals("VIEorKOR"))
                {
                    Common.TwiceLanguage = "KOR";
                    isMainLang = true;
                    Common.Twice = true;
                }

                // Either of the two navbar options turns on New_Transferslip_Form; it affects
                // which dialog variant is shown for 대체전표 here.
                if (ucGridNavBar1.getResult_Chk("New_Transferslip_Form") || ucGridNavBar1.getResult_Chk("New_Transferslip_Form_Management")) Common.New_Transferslip_Form = true;
                else Common.New_Transferslip_Form = false;

                // sSelChitType is the shared CHIT_TYPE string from the loop above, converted to
                // the enum to choose the USD mode and the dialog.
                AM_Enums.전표종류 ChitType = (AM_Enums.전표종류)StringEx.ToInt32(sSelChitType);
                // USD output needs the PrintVoucher_USD option, a cultureName other than VIE/EN or
                // VIE/KOR, and a 출금전표 or 입금전표 type. With VIEorKOR the flag can still be true, but
                // the Twice branch that builds rows does not read it.
                if (ucGridNavBar1.getResult_Chk("PrintVoucher_USD") && !cultureName.Equals("VIE/EN")&&!cultureName.Equals("VIE/KOR"))
                {
                    if (ChitType == AM_Enums.전표종류.출금전표
                        || ChitType == AM_Enums.전표종류.입금전표)
                        Common.bPrintVoucher_USD = true;
                    else
                        Common.bPrintVoucher_USD = false;
                    
                }
                else
                    Common.bPrintVoucher_USD = false;

                // Every path shows frmPreviewTypeSelectChitNo. Its eSelectType event stores the
                // chosen report type, and its hide-number checkbox sets whether the voucher number
                // is shown. Cancelling returns before any language switch, so nothing needs
                // restoring.
                if (ChitType != AM_Enums.전표종류.대체전표)
                {
                    frmPreviewTypeSelectChitNo frm = new frmPreviewTypeSelectChitNo(false);
                    frm.eSelectType += new frmPreviewTypeSelectChitNo.SelectType(frmPreviewTypeSelect_eSelectType);
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        frm = null;
                        return;
                    }

                    ReportManager.Instance._rptStruct._isDisplayVoucherNumber = !frm.chkHide_ChitNO.Checked;
                }
                else
                {
                    // The constructor gets true only for 대체전표 when a combined-language mode or
                    // New_Transferslip_Form is on; every other case gets false.
                    if (!Common.Twince_Viet_Korean && !Common.Twice && !Common.New_Transferslip_Form)
                    {
                        frmPreviewTypeSelectChitNo frm = new frmPreviewTypeSelectChitNo(false);
                        frm.eSelectType += new frmPreviewTypeSelectChitNo.SelectType(frmPreviewTypeSelect_eSelectType);
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            frm = null;
                            return;
                        }

                        ReportManager.Instance._rptStruct._isDisplayVoucherNumber = !frm.chkHide_ChitNO.Checked;
                    }
                    else
                    {
                        frmPreviewTypeSelectChitNo frm = new frmPreviewTypeSelectChitNo(true);
                        frm.eSelectType += new frmPreviewTypeSelectChitNo.SelectType(frmPreviewTypeSelect_eSelectType);
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            frm = null;
                            return;
                        }

                        ReportManager.Instance._rptStruct._isDisplayVoucherNumber = !frm.chkHide_ChitNO.Checked;
                    }
                }

                // The finally block runs on every exit from here, including the early returns for
                // missing tables or vouchers. That restores the language whenever it was switched.
                try
                {
                    // For a single language other than the configured one, printDiffLanguage makes
                    // the table getters read printChitDS. getData is then called with the print
                    // grids, after SetCountry(cultureName).
                    if (!isMainLang)
                    {
                        printDiffLanguage = true;
                        Common.SetCountry(cultureName);

                        getData(printGridControl, ReportManager.Instance.Preview.gridControl);
                    }

                    #region Report Data 작성.
                    // Read after any SetCountry call above, so it is the language configured at
                    // this point; it selects which description rows are used.
                    string language = Config.Instance.configData.languages;

                    // Missing main or detail tables abort the print; the description table is used
                    // without a null check.
                    DataTable dtChitData = getChitDataTable();
                    if (null == dtChitData) return;
                    DataTable dtChitDetailData = getChitDetailDataTable();
                    if (null == dtChitDetailData) return;
                    DataTable dtChitDescriptionData = getChitDescriptionTable();

                    // One VoucherInfo row per selected voucher, in selection order. If a CHIT_CD
                    // is not found in the main table, the whole print returns and the rows built
                    // so far are dropped.
                    foreach (string chitCD in selChitCDs)
                    {
                        string selChitExp = string.Format("{0} = '{1}'", "CHIT_CD", chitCD);
                        DataRow drChit = null;

                        DataRow[] foundRow = dtChitData.Select(selChitExp);
                        if (foundRow != null && foundRow.Length > 0)
                            drChit = foundRow[0];
                        else
                            return;

                        // Detail lines of this voucher; with none, the totals stay 0 and the
                        // account lists stay empty.
                        DataRow[] foundRowChitDetails = dtChitDetailData.Select(selChitExp);

                        string sDebitAccounts = string.Empty;
                        string sCreditAccounts = string.Empty;

                        string customerName = string.Empty;
                        string customerCD = string.Empty;
                        // supplyValue sums every line's AMOUNT including VAT lines, and vatValue
                        // sums only the VAT lines. For lines of 1000 and a VAT line of 100: supply
                        // 1100, VAT 100, net 1000.
                        double supplyValue = 0;
                        double vatValue = 0;
                        double fcSumValue = 0;
                        DataRow[] foundRows = dtChitDescriptionData.Select(selChitExp);
                        string chitDescribe = string.Empty;
                        // Takes the first description row whose LANG_TYPE equals the current
                        // language; it goes to the DESCRIPTION1 column.
                        foreach (DataRow dr in foundRows)
                        {
                            if (language == dr["LANG_TYPE"].ToString())
                            {
                                chitDescribe = dr["DESCRIPTION"].ToString();
                                break;
                            }
                        }
                        foreach (DataRow dr_1 in foundRowChitDetails)
                        {
                            // The 'as string' cast gives null for DBNull. The customer code and
                            // name come from the first line with a non-blank customer name, and
                            // later lines do not override it.
                            string rowCustomerName = dr_1["CUSTOMER_NM"] as string;
                            if (StringUtil.IsNullOrWhiteSpace(customerName) && !StringUtil.IsNullOrWhiteSpace(rowCustomerName))
                            {
                                customerCD = dr_1["CUSTOMER_CD"] as string;
                                customerName = dr_1["CUSTOMER_NM"] as string;
                            }

                            // A line counts as VAT when its DEBIT starts with
                            // Account_C200_Manager._s133 or its CREDIT starts with
                            // Account_C200_Manager._s3331; IndexOf == 0 is the prefix test.
                            if (dr_1["DEBIT"].ToString().IndexOf(Account_C200_Manager._s133) == 0 || 0 == dr_1["CREDIT"].ToString().IndexOf(Account_C200_Manager._s3331))
                            {
                                vatValue += AM_CommonAPI.AsDouble(dr_1["AMOUNT"]);
                            }

                            string sChitDescribe = string.Empty;
                            string sChitDescribeViet = string.Empty;
                            string sChitDescribeTwice = string.Empty;
                            // One database call per detail line fetches its descriptions in all
                            // languages by CHITDETAIL_CD.
                            var net_chitDetail = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_ChitDetailDescription_Select, Net_DB.Net_DB_Company, dr_1["CHITDETAIL_CD"].ToString());

                            if (net_chitDetail != null && net_chitDetail.Tables.Count > 0)
                            {
                                foreach (DataRow drd in net_chitDetail.Tables[0].Rows)
                                {
                                    // In Twice mode the VIET text and the second-language text are
                                    // kept apart for joining. Otherwise, the last row matching the
                                    // current language wins, because the loop does not break.
                                    if (Common.Twice)
                                    {
                                        if (drd["LANG_TYPE"].ToString() == "VIET")
                                            sChitDescribeViet = drd["DESCRIPTION"].ToString();
                                        else if (drd["LANG_TYPE"].ToString() == Common.TwiceLanguage)
                                            sChitDescribeTwice = drd["DESCRIPTION"].ToString();

                                    }
                                    else
                                    {
                                        if (language == drd["LANG_TYPE"].ToString())
                                        {
                                            sChitDescribe = drd["DESCRIPTION"].ToString();
                                        }
                                    }
                                }
                            }

                            // Example: "Thu tien" and "Receipt" give "Thu tien/ Receipt". An empty
                            // second text gives only the Vietnamese, and an empty Vietnamese text
                            // gives "/ Receipt".
                            if (Common.Twice)
                                sChitDescribe = sChitDescribeViet + (sChitDescribeTwice != string.Empty ? "/ " + sChitDescribeTwice : "");

                            supplyValue += AM_CommonAPI.AsDouble(dr_1["AMOUNT"]);
                            fcSumValue += AM_CommonAPI.AsDouble(dr_1["FC_AMOUNT"]);

                            sDebitAccounts += string.Format("{0},", dr_1["DEBIT"]);
                            sCreditAccounts += string.Format("{0},", dr_1["CREDIT"]);

                            // Values follow the nine ChitDetailInfo columns. FCAmount stays a
                            // number while AMOUNT is passed through ToCurrency, and IDX receives
                            // the voucher's CHIT_NO.
                            ChitDetailInfo.Rows.Add(
                                   sChitDescribe
                                   , Common.AsDouble(dr_1["FC_AMOUNT"].ToString())
                                   , Common.ToCurrency(Common.AsDouble(dr_1["AMOUNT"].ToString()))
                                   , dr_1["DEBIT"].ToString()
                                   , dr_1["CREDIT"].ToString()
                                   , drChit["CHIT_NO"].ToString()
                                   , drChit["CHIT_TYPE"].ToString()
                                   , dr_1["FC_TYPE"].ToString()
                                   , dr_1["MG_NM"]
                            );

                            #region 증빙번호
                            // string.Concat turns DBNull or null into an empty string, so the Trim
                            // check works for missing values.
                            string vatno = string.Concat(dr_1["VAT_CHIT_NO"]);
                            if (vatno.Trim() != "")
                            {
                                // The column is created on first need. Rows added before that have
                                // no value in it, and rows whose number is blank are left empty.
                                if (!ChitDetailInfo.Columns.Contains("VAT_CHIT_NO")) ChitDetailInfo.Columns.Add("VAT_CHIT_NO");
                                ChitDetailInfo.Rows[ChitDetailInfo.Rows.Count - 1]["VAT_CHIT_NO"] = vatno;
                            }
                            #endregion
                        }

                        // An unparsable CHIT_YMD throws here; the catch block shows its message
                        // and stops the print.
                        DateTime chitYMD = Convert.ToDateTime(drChit["CHIT_YMD"].ToString());
                        // Only the supply total is rounded, with Math.Round's default to-even
                        // rule: 1100.5 becomes 1100 and 1101.5 becomes 1102. vatValue is not
                        // rounded, so valAmount = supply - VAT can keep a fraction.
                        supplyValue = Math.Round(supplyValue);

                        // Twice mode joins Vietnamese and the second language with "/ " in both
                        // the description (valDesc) and the amount in words (valInWord). The
                        // second part is left out when its text is empty.
                        if (Common.Twice)
                        {
                            string caption1 = "";
                            string caption1_1 = drChit["DESCRIPTION_VIET"].ToString();
                            string caption2 = "";

                            string caption3 = Common.ConvertToCurrency(supplyValue, "VIET");
                            if (drChit["DESCRIPTION_" + Common.TwiceLanguage].ToString() != "")
                                caption1 = "/ " + drChit["DESCRIPTION_" + Common.TwiceLanguage].ToString();
                            if (Common.ConvertToCurrency(supplyValue, Common.TwiceLanguage).ToString() != "")
                                caption2 = "/ " + Common.ConvertToCurrency(supplyValue, Common.TwiceLanguage).ToString();

                            // Values follow the fourteen ChitInfo columns: date, number, debit and
                            // credit lists, customer, address, description, net, VAT, total,
                            // words, payer, description1, note.
                            ChitInfo.Rows.Add(
                            chitYMD,
                            drChit["CHIT_NO"].ToString(),
                            sDebitAccounts,
                            sCreditAccounts,
                            customerName,
                            Common.GetCustomerAddress(customerCD),
                            caption1_1 + caption1,
                            Common.ToCurrency(supplyValue - vatValue),
                            Common.ToCurrency(vatValue),
                            Common.ToCurrency(supplyValue),
                            caption3 + caption2,
                            drChit["PAYER_INFO"].ToString(),
                            chitDescribe,
                            string.Concat(drChit["NOTE"])
                            );
                        }
                        else
                        {
                            #region Main Language

                            // Falls back from the configured language to ENG (only when that
                            // language is KOR) and then to VIET. Example: KOR with empty KOR and
                            // ENG texts uses DESCRIPTION_VIET.
                            string caption = string.Concat(drChit["DESCRIPTION_" + Config.Instance.configData.languages]).Trim();
                            if (Config.Instance.configData.languages == "KOR")
                                if (caption.Trim() == "") caption = string.Concat(drChit["DESCRIPTION_ENG"]).Trim();
                            if (caption.Trim() == "") caption = string.Concat(drChit["DESCRIPTION_VIET"]).Trim();

                            // The USD variant changes only the total and the words. The total is
                            // the foreign-currency sum with " USD" appended, and the words come
                            // from ConvertToCurrencyRate. Net and VAT still come from the local
                            // AMOUNT sums.
                            if (Common.bPrintVoucher_USD)
                            {
                                    ChitInfo.Rows.Add(
                                           chitYMD,
                                           drChit["CHIT_NO"].ToString(),
                                           sDebitAccounts,
                                           sCreditAccounts,
                                           customerName,
                                           Common.GetCustomerAddress(customerCD),
                                           caption,
                                           Common.ToCurrency(supplyValue - vatValue),
                                           Common.ToCurrency(vatValue),
                                           Common.ToCurrency(fcSumValue, true) + " USD",
                                           Common.ConvertToCurrencyRate(fcSumValue, Config.Instance.configData.languages),
                                           drChit["PAYER_INFO"].ToString(),
                                           chitDescribe,
                                           string.Concat(drChit["NOTE"])
                                           );
                            }
                            else
                            {
                                    ChitInfo.Rows.Add(
                                           chitYMD,
                                           drChit["CHIT_NO"].ToString(),
                                           sDebitAccounts,
                                           sCreditAccounts,
                                           customerName,
                                           Common.GetCustomerAddress(customerCD),
                                           caption,
                                           Common.ToCurrency(supplyValue - vatValue),
                                           Common.ToCurrency(vatValue),
                                           Common.ToCurrency(supplyValue),
                                           Common.ConvertToCurrency(supplyValue, Config.Instance.configData.languages),
                                           drChit["PAYER_INFO"].ToString(),
                                           chitDescribe,
                                           string.Concat(drChit["NOTE"])
                                           );
                            }

                            #endregion
                        }
                    }

                    // Both tables are attached only after every voucher is processed; an earlier
                    // return leaves ReportManager's dataset unchanged.
                    dataSet.Tables.Add(ChitInfo);
                    dataSet.Tables.Add(ChitDetailInfo);

                    // The shared voucher type and the built dataset are stored on the
                    // ReportManager singleton before SetReportData, which receives today's date as
                    // a short date string.
                    ReportManager.Instance._rptStruct._sVoucherType = sSelChitType;

                    ReportManager.Instance.Preview.dsChitInfo = dataSet;

                    ReportCode rptCode = ReportCode.JournalVoucher;
                    if (ucGridNavBar1.getResult_Chk("MG_NM")) rptCode = ReportCode.JournalVoucher;
                    else if (ucGridNavBar1.getResult_Chk("New_Transferslip_Form_Management")) rptCode = ReportCode.JournalVoucher;

                    ReportManager.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(DateTime.Now)), rptCode);
                    #endregion Report Data 작성.
                }
                catch (Exception ex)
                {
                    // Errors reset printDiffLanguage and show the exception text; the finally
                    // block still restores the country if it was switched.
                    printDiffLanguage = false;
                    Ne_MessageBox.Instance.show(ex.Message, MessageBoxIcon.Error, MessageBoxExButton.OK);
                }
                finally
                {
                    if (!isMainLang)
                    {
                        printDiffLanguage = false;
                        Common.SetCountry(tmpLang);
                    }
                }
            }
        }
        /// <summary>
        /// Handler for the dialog's eSelectType event; stores the chosen type on the shared report
        /// settings for the report that follows.
        /// </summary>
        void frmPreviewTypeSelect_eSelectType(bool bType)
        {
            ReportManager.Instance._rptStruct.bReportType = bType;
        }
        #endregion

        /// <summary>
        /// Subscribes this form's handlers to the form, both grids and the navbar. Each call adds
        /// another subscription, so running it twice would fire every handler twice.
        /// </summary>
        private void registEvent()
        {
            this.Shown += new EventHandler(FormCHIT_Shown);
            this.KeyDown += new KeyEventHandler(FormCHIT_KeyDown);
            this.buttonSearch.Click += new EventHandler(buttonSearch_Click);
            this.btSaveVoucheTemplate.Click += new EventHandler(btSaveVoucheTemplate_Click);
            this.buttonMultiChangeNo.Click += new EventHandler(buttonMultiChange_Click);
            this.grdView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(grdView_SelectionChanged);
            this.grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            this.grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            this.grdView.DoubleClick += new EventHandler(grdView_DoubleClick);
            this.grdView.KeyDown += new KeyEventHandler(grdView_KeyDown);
            this.grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            this.grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            this.grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            this.grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            this.grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            this.grdView.Layout += new EventHandler(grdView_Layout);
            this.grdView.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(CView_CustomDrawColumnHeader);

            this.grdViewDetail.DoubleClick += new EventHandler(grdViewDetail_DoubleClick);
            this.grdViewDetail.ColumnWidthChanged += new ColumnEventHandler(grdViewDetail_ColumnWidthChanged);

            this.ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            this.ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            this.ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
            btnShare.Click += new EventHandler(btnShare_Click);
        }

        /// <summary>
        /// Saves the focused voucher as a template only when exactly one row is selected. It reads
        /// the focused row rather than the selected one, and shows a message when a template
        /// already exists.
        /// </summary>
        public void btSaveVoucheTemplate_Click(object sender, EventArgs e)
        {
            if (grdView.FocusedRowHandle < 0)
                return;
            int[] selectionIndex = grdView.GetSelectedRows();
            if (selectionIndex.Length != 1)
            {
                return;
            }

            DataRowView dr = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
            string chit_CD = dr["CHIT_CD"].ToString();
            string chit_no = dr["CHIT_NO"].ToString();

            if (checkSameTemplate(chit_CD))
            {
                frmVoucherTemplate frm = new frmVoucherTemplate(chit_CD, chit_no);
                frm.ShowDialog();
            }
            else
            {
                Ne_MessageBox.Instance.show(
                                    LanguageManager.Instance.getLanguage("MsgSameVoucherTemplate")
                                   , LanguageManager.Instance.getLanguage("TSInfo")
                                   , MessageBoxExButton.OK
                               );
            }
        }

        /// <summary>
        /// Returns true when voucher_template has no row for this CHIT_CD whose ISDEL is null or
        /// not '1'. It also returns true when the query gives no DataSet or no tables.
        /// </summary>
        private bool checkSameTemplate(string chit_CD)
        {
            // Null becomes an empty string, and backslashes and single quotes are doubled before
            // the value is placed inside the quoted SQL literal.
            string safeChitCD = (chit_CD ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
            string sql = "SELECT TEMPLATE_CD FROM voucher_template WHERE CHIT_CD = '" + safeChitCD + "' AND (ISDEL IS NULL OR ISDEL != '1')";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void btnShare_Click(object sender, EventArgs e)
        {
            ShareData();
        }

        #region 라벨 언어 설정
        /// <summary>
        /// Sets form, button and label texts from LanguageManager, and refills the voucher-type
        /// lookup. It also relocalizes the navbar for grdView.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_11");
            // The transfer button's Tag decides between its two captions; any Tag other than "1",
            // including null, gives RequestTransferAmount.
            if (this.btnTransferBankAccount.Visible)
            {
                if (string.Concat(this.btnTransferBankAccount.Tag) == "1")
                    this.btnTransferBankAccount.Text = LanguageManager.Instance.getLanguage("TransferAccount");
                else
                    this.btnTransferBankAccount.Text = LanguageManager.Instance.getLanguage("RequestTransferAmount");
            }
            label1.Text = LanguageManager.Instance.getLanguage("CHIT_TYPE");
            label3.Text = LanguageManager.Instance.getLanguage("lblYMD");
            buttonSearch.Text = LanguageManager.Instance.getLanguage("btnSer");
            string tmpLanguage = LanguageManager.Instance.getLanguage("btn_Share");
            // Keeps the current button text when the translation lookup returns an empty string.
            btnShare.Text = tmpLanguage == string.Empty ? btnShare.Text : tmpLanguage;
            
            AM_CommonAPI.SetDataTimePickerForCountry(false, dateTimePickerBegin, dateTimePickerEnd);
            this.buttonMultiChangeNo.Text = LanguageManager.Instance.getLanguage("MultiChangeNo");
            this.btSaveVoucheTemplate.Text = LanguageManager.Instance.getLanguage("btSaveVoucheTemplate");

            setLookUpEditItems(this.lookUpEditChitType, CommonFunc.chitType);
            // Except in AUTO mode, an "ALL" row with VALUE "" is inserted at index 0 and selected.
            // This needs the DataSource set by setLookUpEditItems just above, and nothing is
            // inserted when it is null.
            if (this.chittype != AM_Enums.전표종류.AUTO)
            {
                DataTable dt = (DataTable)this.lookUpEditChitType.Properties.DataSource;
                if (null != dt)
                {
                    DataRow newDr = dt.NewRow();
                    dt.Rows.InsertAt(newDr, 0);

                    newDr["NAME"] = LanguageManager.Instance.getLanguage("ALL");
                    newDr["VALUE"] = "";

                    this.lookUpEditChitType.EditValue = newDr["VALUE"].ToString();
                }
            }

            ucGridNavBar1.changeLanguage(this.grdView, "");
        }

        /// <summary>
        /// Turns off auto width, always shows footers and the horizontal scrollbar, then sets each
        /// column's caption and width. The first if/else chain sets a caption, and the second chain
        /// runs on every column and replaces it.
        /// </summary>
        private void setLanguageforGridControl(GridControl grid)
        {
            if (grid == null || null == grid.DefaultView) return;

            GridView gridView = (GridView)grid.DefaultView;

            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;

            foreach (GridColumn col in gridView.Columns)
            {
                if (col.FieldName.IndexOf("DEP_NAME_") != -1)
                {
                    if (col.FieldName.IndexOf("DEP_NAME_" + Config.Instance.configData.languages) != -1)
                    {
                        col.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");
                    }
                }
                else if(col.FieldName.IndexOf("PAYER_INFO") != -1)
                {
                    col.Caption =LanguageManager.Instance.getLanguage("CHIT_REPORT_MIX");
                }
                else
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);

                // Because this chain reassigns captions for all other fields, only DESCRIPTION_
                // columns in a language other than the configured one keep the caption set by the
                // first chain.
                if (col.FieldName.IndexOf("DESCRIPTION_") != -1)
                {
                    if (col.FieldName.IndexOf("DESCRIPTION_" + Config.Instance.configData.languages) != -1)
                    {
                        col.Caption = LanguageManager.Instance.getLanguage("DESCRIPTION");
                    }
                }
                else if (col.FieldName.IndexOf("PAYER_INFO") != -1)
                {
                    col.Caption = LanguageManager.Instance.getLanguage("CHIT_REPORT_MIX");
                }
                else if (col.FieldName == "Select")
                {
                    col.Caption = " ";
                }
                else if (col.FieldName.IndexOf("REF_CHIT_NO") != -1)
                    col.Caption = LanguageManager.Instance.getLanguage("ReferenceCHIT");
                else
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);

                // Width is set from the grid font only for visible columns; hidden columns keep
                // their width.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        /// <summary>
        /// Same view settings as setLanguageforGridControl, but uses a single chain. Only the
        /// DEP_NAME_, ACC_NM_DEBIT_ and ACC_NM_CREDIT_ columns of the configured language get the
        /// shared caption. Their other-language columns keep whatever caption they had.
        /// </summary>
        private void setLanguageforGridControl_2(GridControl gridDT)
        {
            if (gridDT == null || null == gridDT.DefaultView) return;

            GridView gridView = (GridView)gridDT.DefaultView;

            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;

            foreach (GridColumn col in gridView.Columns)
            {
                if (col.FieldName.IndexOf("DEP_NAME_") != -1)
                {
                    if (col.FieldName.IndexOf("DEP_NAME_" + Config.Instance.configData.languages) != -1)
                    {
                        col.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME");
                    }
                }
                else if (col.FieldName.IndexOf("ACC_NM_DEBIT_") != -1)
                {
                    if (col.FieldName.IndexOf("ACC_NM_DEBIT_" + Config.Instance.configData.languages) != -1)
                    {
                        col.Caption = LanguageManager.Instance.getLanguage("ACC_NM_DEBIT");
                    }
                }
                else if (col.FieldName.IndexOf("ACC_NM_CREDIT_") != -1)
                {
                    if (col.FieldName.IndexOf("ACC_NM_CREDIT_" + Config.Instance.configData.languages) != -1)
                    {
                        col.Caption = LanguageManager.Instance.getLanguage("ACC_NM_CREDIT");
                    }
                }
                else
                    col.Caption = LanguageManager.Instance.getLanguage(col.FieldName);

                if (col.Visible)
                {
                    Common.SetWithForGird(gridDT.Font, col);
                }
            }
        }

        /// <summary>
        /// Does nothing while the form is hidden. Otherwise it reloads both grids with getData
        /// before relabelling the controls.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                getData(this.gridControl, this.gridControlDetail);
                this.setLanguageforControls();
            }
        }
        #endregion

        /// <summary>
        /// Supplies MyFormPainter as the border painter for this form.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, this.LookAndFeel);
        }

        #region ChitDataTable 생성
        /// <summary>
        /// Returns the main voucher table from chitDS, or from printChitDS while printDiffLanguage
        /// is set. It returns null when that DataSet is null or lacks the table named by
        /// GetStringValue.
        /// </summary>
        public DataTable getChitDataTable()
        {
            DataTable returnValue = null;

            string strChitDataTableType = AM_CommonAPI.GetStringValue(전표데이터테이블구분.메인전표데이터테이블);
            if (!printDiffLanguage)
            {
                if (chitDS != null && chitDS.Tables.Contains(strChitDataTableType))
                {
                    returnValue = chitDS.Tables[strChitDataTableType];
                }
            }
            else
            {
                if (printChitDS != null && printChitDS.Tables.Contains(strChitDataTableType))
                {
                    returnValue = printChitDS.Tables[strChitDataTableType];
                }
            }
            string sql = "CALL getChitInventoryService('2','');";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
            string additionalExp = string.Empty;

            foreach (DataRow drData in ds.Tables[0].Rows)
            {
                additionalExp += additionalExp == string.Empty ?
                    string.Format("CHIT_CD='{0}'", drData["CHIT_CD"].ToString())
                    : string.Format(" OR CHIT_CD='{0}'", drData["CHIT_CD"].ToString());
            }
            additionalExp = string.Format("CHIT_DETAIL_CD<>'{0}'", chit_detail_cd) + string.Format(" AND ({0})", additionalExp);
            return returnValue;
        }
        #endregion ChitDataTable 생성

        #region ChitDetailDataTable 생성
        /// <summary>
        /// Same selection rule as getChitDataTable, for the detail-line table; null when the chosen
        /// DataSet or table is missing.
        /// </summary>
        public DataTable getChitDetailDataTable()
        {
            DataTable returnValue = null;

            string strChitDataTableType = AM_CommonAPI.GetStringValue(전표데이터테이블구분.서브전표데이터테이블);
            if (!printDiffLanguage)
            {
                if (chitDS != null && chitDS.Tables.Contains(strChitDataTableType))
                {
                    returnValue = chitDS.Tables[strChitDataTableType];
                }
            }
            else
            {
                if (printChitDS != null && printChitDS.Tables.Contains(strChitDataTableType))
                {
                    returnValue = printChitDS.Tables[strChitDataTableType];
                }
            }

            return returnValue;
        }
        #endregion ChitDetailDataTable 생성

        #region ChitDescriptionDataTable 생성
        /// <summary>
        /// Same selection rule for the description table, whose rows carry CHIT_CD, LANG_TYPE and
        /// DESCRIPTION as used by the print loop; null when missing.
        /// </summary>
        public DataTable getChitDescriptionTable()
        {
            DataTable returnValue = null;

            string strChitDataTableType = AM_CommonAPI.GetStringValue(전표데이터테이블구분.적요데이터테이블);
            if (!printDiffLanguage)
            {
                if (chitDS != null && chitDS.Tables.Contains(strChitDataTableType))
                {
                    returnValue = chitDS.Tables[strChitDataTableType];
                }
            }
            else
            {
                if (printChitDS != null && printChitDS.Tables.Contains(strChitDataTableType))
                {
                    returnValue = printChitDS.Tables[strChitDataTableType];
                }
            }
            return returnValue;
        }
        #endregion ChitDescriptionDataTable 생성
    }
}
