/*
 * Handles the template-import and save side of the chit input form. Fixed-asset rows are gathered
 * into chitDetailFixedAssetsHashList, keyed by chit detail code, and a grid row counts as an asset
 * row when its DEBIT or CREDIT code starts with one of six account prefixes. A template picked in
 * frmVoucherTemplate fills the header, the description controls and the detail grid; grid rows are
 * added or rebuilt so they pair with template rows by position. Saving runs saveChitData first.
 * Only after it succeeds do the COGS voucher, COGS link rows, payment rows and collection rows
 * follow, all keyed by globalChitCD.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using System.Collections;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid;
using DevExpress.Skins;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Region;
using DevExpress.XtraPrinting;
using System.Drawing.Drawing2D;
using AccountManager.Class;
using AccountManager;
using AM_Net_Manager;
using ValvaVio;
using Utils;


namespace AccountManager
{
    public partial class FormCHIT_INPUT : XtraForm
    {
        /// <summary>
        /// 고정자산정보들을 Hashtable 형식에 넣는다.
        /// </summary>
        /// <param name="ltResult"></param>
        /// <param name="chitDetailCD"></param>
        private void frm_FixedAssetWorkFinished(List<FixedAssetManagement> ltResult, string chitDetailCD)
        {
            // The list may be null or empty; it is still stored below under chitDetailCD,
            // replacing any earlier list for that detail.
            if (ltResult != null && ltResult.Any())
            {
                foreach (var item in ltResult)
                {
                    // Only blank-but-present store codes become null: "  " turns into null, while
                    // null and non-blank codes such as "S01" stay as they are.
                    if (item.STORE_CD != null && string.IsNullOrEmpty(item.STORE_CD.Trim()))
                    {
                        item.STORE_CD = null;
                    }
                }
            }

            // The latest result for a detail code always replaces the earlier one, so reopening
            // the asset editor for the same detail overwrites rather than appends.
            if (chitDetailFixedAssetsHashList.ContainsKey(chitDetailCD))
            {                
                chitDetailFixedAssetsHashList[chitDetailCD] = ltResult;
            }
            else
            {
                chitDetailFixedAssetsHashList.Add(chitDetailCD, ltResult);
            }
        }

        /// <summary>
        /// 고정자산정보들을 Hashtable 형식에 넣는다. [전표에 고정자산 관련 계정이 선택되야만한다.]
        /// </summary>
        /// <param name="table"></param>
        /// <param name="chitType"></param>
        /// <param name="sChitCDInfo"></param>
        /// <param name="chitDetailCD"></param>
        private void convertFixedAssetToHashList(DataTable table, AM_Enums.전표종류 chitType, string sChitCDInfo, string chitDetailCD)
        {
            // A single list collects every matching row, and the same list reference is stored
            // under chitDetailCD. After the loop the key maps to all matched rows; if no row
            // matches, nothing is stored and any earlier entry for that key is left untouched.
            List<FixedAssetManagement> ltResult = new List<FixedAssetManagement>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                string debit = string.Empty, credit = string.Empty;
                // A DBNull cell turns into an empty string here, and an empty account code matches
                // none of the prefixes below.
                if (table.Rows[i]["DEBIT"] != null)
                {
                    debit = table.Rows[i]["DEBIT"].ToString();
                }

                if (table.Rows[i]["CREDIT"] != null)
                {
                    credit = table.Rows[i]["CREDIT"].ToString();
                }
                    
                // 고정예금(142), 고정자산(211,212,213), 소모품(217), 장기(ATM)
                if (debit.IndexOf(AccountManager.Account_C200_Manager._s142) == 0 ||
                    debit.IndexOf(AccountManager.Account_C200_Manager._s211) == 0 ||
                    debit.IndexOf(AccountManager.Account_C200_Manager._s212) == 0 ||
                    debit.IndexOf(AccountManager.Account_C200_Manager._s213) == 0 ||
                    debit.IndexOf(AccountManager.Account_C200_Manager._s217) == 0 ||
                    debit.IndexOf(AccountManager.Account_C200_Manager._s242) == 0 ||

                    credit.IndexOf(AccountManager.Account_C200_Manager._s142) == 0 ||
                    credit.IndexOf(AccountManager.Account_C200_Manager._s211) == 0 ||
                    credit.IndexOf(AccountManager.Account_C200_Manager._s212) == 0 ||
                    credit.IndexOf(AccountManager.Account_C200_Manager._s213) == 0 ||
                    credit.IndexOf(AccountManager.Account_C200_Manager._s217) == 0 ||
                    credit.IndexOf(AccountManager.Account_C200_Manager._s242) == 0
                    ) 
                    { 
                        FixedAssetManagement fixedAsset = new FixedAssetManagement(table.Rows[i]["FA_CD"].ToString(), // 고정자산코드
                                                                                   table.Rows[i]["FA_ACC_CD"].ToString(),  // 고정자산계정 
                                                                                   table.Rows[i]["FADEP_ACC_CD"].ToString(), // 감가상각계정
                                                                                   table.Rows[i]["FAEX_ACC_CD"].ToString(),// 비용계정
                                                                                   table.Rows[i]["DEPARTMENT_CD"].ToString(), //부서CD
                                                                                   table.Rows[i]["FA_NM"].ToString(), //고정자산명
                                                                                   table.Rows[i]["FA_NM_EN"].ToString(), //고정자산명영문
                                                                                   double.Parse(table.Rows[i]["FC_ACQMONEY"].ToString()), //외화금액
                                                                                   double.Parse(table.Rows[i]["EX_RATE"].ToString()), //환율
                                                                                   table.Rows[i]["ACQ_MONEY"].ToString().ToDouble() + table.Rows[i]["HANG_MONEY"].ToString().ToDouble(),//취득가액: 기초자산 잔액 + 당조자산 취득가액
                                                                                   table.Rows[i]["ACQ_YMD"].ToString(), //취득일자
                                                                                   table.Rows[i]["USE_YMD"].ToString(), //사용개시일
                                                                                   table.Rows[i]["DEP_MONTH"].ToString(),//경과월
                                                                                   table.Rows[i]["PE_MONTH"].ToString(), //내용년수 
                                                                                   table.Rows[i]["QUANTITY"].ToString(), //수량 
                                                                                   table.Rows[i]["CC_TYPE"].ToString(),  //코스트 센터 
                                                                                   table.Rows[i]["FC_TYPE"].ToString(), //외화 종류 
                                                                                   table.Rows[i]["STORE_CD"].ToString(), //매장
                                                                                   table.Rows[i]["CULTURE_CD"].ToString(), //문화
                                                                                   int.Parse(table.Rows[i]["STATE"].ToString()), //사용상태
                                                                                   double.Parse(table.Rows[i]["HANG_MONEY"].ToString()), //당기증가금액
                                                                                   table.Rows[i]["STOP_YMD"].ToString(),  //폐기일자 
                                                                                   table.Rows[i]["REASON_SELL"].ToString(),  //양도사유
                                                                                   table.Rows[i]["FA_PRODUCT_CD"].ToString(),  //양도제품
                                                                                   chitType,  //전표종류
                                                                                   sChitCDInfo,  //전표CD
                                                                                   AM_Enums.입력상태.입력, //입력상태
                                                                                   chitDetailCD, // 전표상세 CD
                                                                                   table.Rows[i]["TOTAL_DEP_MONTH"].ToString(), // 총상각 월수
                                                                                   table.Rows[i]["VAT_CHIT_NO"].ToString(), // 계산서 번호 -> 전표번호
                                                                                   table.Rows[i]["VAT_YMD"].ToString(),  //계산서 일자    -> 전표일자
                                                                                   table.Rows[i]["VAT_CHIT_NO_BUY"].ToString(),  //계산서 번호    -> 구입 전표번호
                                                                                   table.Rows[i]["VAT_YMD_BUY"].ToString(), //계산서 일자     -> 구입 전표일자
                                                                                   table.Rows[i]["UNIT_NM"].ToString(), //단위(예 : E.A,BOX)
                                                                                   table.Rows[i]["MANAGEMENT_CD"].ToString()); //관리번호
                        // 고정자산정보 리스트에 추가
                        ltResult.Add(fixedAsset);

                        // 고정자산 정보
                        if (chitDetailFixedAssetsHashList.ContainsKey(chitDetailCD))
                        { 
                            // The same list is stored again after each match, so the final entry
                            // holds every asset row found in the table.
                            chitDetailFixedAssetsHashList[chitDetailCD] = ltResult;
                        }
                        else
                        {
                            chitDetailFixedAssetsHashList.Add(chitDetailCD, ltResult);
                        }
                    }
            }
        }

        /// <summary>
        /// 고정자산 계정 조회
        /// 선급비용, 가지급금, 선수금 등의 고정자산
        /// </summary>
        /// <returns></returns>
        private string getFixAssetAccount(DataRowView rowView)
        {
            // A null row gives the same empty result as a row with no asset account.
            if (rowView == null)
                return "";

            string account = string.Empty;

            // Prefixes are tried in list order, and for each prefix the debit is checked before
            // the credit. With debit 211x and credit 142y, the credit is returned because 142
            // comes first in the list. When both sides start with the same prefix, the debit wins.
            List<string> checkAccList = new List<string>() { AccountManager.Account_C200_Manager._s142, AccountManager.Account_C200_Manager._s242, AccountManager.Account_C200_Manager._s211, AccountManager.Account_C200_Manager._s212, AccountManager.Account_C200_Manager._s213, AccountManager.Account_C200_Manager._s217
                                                                     };
            // 고정예금(142), 고정자산(211,212,213), 소모품(217), 장기(ATM)
            string debit = rowView.Row["DEBIT"].ToString();
            string credit = rowView.Row["CREDIT"].ToString();

            foreach (string var in checkAccList)
            {
                // 차변 체크
                if (debit != null && debit.IndexOf(var) == 0)
                {
                    account = debit;
                    break;
                }

                // 대변 체크
                if (credit != null && credit.IndexOf(var) == 0)
                {
                    account = credit;
                    break;
                }
            }

            // Stays empty when neither side starts with any listed prefix.
            return account;
        }

        /// <summary>
        /// 현재 행이 고정자산 입력을 지원하는 계정인지 확인
        /// </summary>
        /// <returns></returns>
        private bool checkFixAssetAccount(DataRowView rowView)
        {
            if (rowView == null)
                return false;

            // Uses the same six prefixes as getFixAssetAccount and convertFixedAssetToHashList,
            // but returns only whether any of them matches. Changing the account set means
            // changing all three lists together.
            List<string> checkAccList = new List<string>() { AccountManager.Account_C200_Manager._s142, AccountManager.Account_C200_Manager._s242, AccountManager.Account_C200_Manager._s211, AccountManager.Account_C200_Manager._s212, AccountManager.Account_C200_Manager._s213, AccountManager.Account_C200_Manager._s217
                                                                     };

            // 고정예금(142), 고정자산(211,212,213), 소모품(217), 장기(ATM)
            string debit = rowView.Row["DEBIT"].ToString();
            string credit = rowView.Row["CREDIT"].ToString();

            foreach (string var in checkAccList)
            {
                // 차변 체크
                if (debit != null && debit.IndexOf(var) == 0)
                    return true;                

                // 대변 체크
                if (credit != null && credit.IndexOf(var) == 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// 현재 행이 고정자산 입력을 지원하는 계정인지 확인
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private bool IsEnableFixAsset(int rowIndex)
        {
            // Row indices at or beyond the visible row count are rejected before GetRow is called.
            if (grdView.RowCount <= rowIndex)
            {                
                return false;
            }

            // 차변 존재
            DataRowView rowView = (DataRowView)grdView.GetRow(rowIndex);
            // A row that is missing or not a DataRowView arrives as null and is rejected by
            // checkFixAssetAccount.
            if (checkFixAssetAccount(rowView) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// SQL 문자열 값 이스케이프
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Backslashes are doubled and single quotes doubled, so the value can sit inside a
            // single-quoted SQL literal; for example O'Neil\ becomes O''Neil\\. Null stays null
            // and concatenates as empty text.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 전표코드 체크
        /// </summary>
        /// <returns></returns>
        private bool CheckEsxitChitCD()
        {
            // Returns true as soon as at least one chitinfo row carries the current globalChitCD.
            string query = "select CHIT_CD from chitinfo where chitinfo.CHIT_CD='" + EscapeSql(globalChitCD) + "'";

            // Only the first result table is read; the query selects a single column, so the row
            // count alone decides the answer.
            DataSet ds = Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
            DataTable table = ds.Tables[0];
            if (table.Rows.Count < 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public void btImportTemplate_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and its results are read from its public fields after it
            // closes. Each section below runs only when the matching field is non-null, so
            // cancelling without a selection changes nothing.
            frmVoucherTemplate _frm_ = new frmVoucherTemplate(false);
            _frm_.ShowDialog();

            DataTable tbChitSelect = new DataTable();
            DataTable tbChitDetailSelect = new DataTable();
            DataTable tbChitDescSelect = new DataTable();

            bool isAmount = _frm_.isAmount;
            //看原来数据
            if (_frm_.dtChitSelect != null)
            {
                tbChitSelect = _frm_.dtChitSelect;
                // Assumes the header table has at least one row, and takes all header values from
                // row 0.
                lookUpEditChitType.EditValue = tbChitSelect.Rows[0]["CHIT_TYPE"].ToString();

                textBoxPayer.Text = tbChitSelect.Rows[0]["PAYER_INFO"].ToString();
                textBoxChitNo.Text = tbChitSelect.Rows[0]["CHIT_NO"].ToString();

                if (!string.IsNullOrEmpty(tbChitSelect.Rows[0]["CHIT_YMD"].ToString()))
                {
                    // An empty CHIT_YMD leaves the current date picker value unchanged.
                    dateTimePickerChit.Value = Common.StringToDateTime(tbChitSelect.Rows[0]["CHIT_YMD"].ToString());
                }
                if (_frm_.dtChitDescSelect != null)
                {
                    tbChitDescSelect = _frm_.dtChitDescSelect;

                    int chitDescriptionDataCount = tbChitDescSelect.Rows.Count;

                    // The count is captured before the loop because each pass removes one control
                    // set from the lists. Each pass therefore always takes index 0 until every
                    // extra description row is gone.
                    int controlDescriptionDataCount = textBoxDescriptionList.Count;
                    textBoxDescription.Text = string.Empty;
                    if (controlDescriptionDataCount > 0)
                    {

                        for (int i = 0; i < controlDescriptionDataCount; i++)
                        {
                            SimpleButton buttonDescriptionInfo = buttonDescriptionList[0];
                            TextEdit textBoxDescriptionInfo = textBoxDescriptionList[0];
                            LookUpEdit lookUpEditDescriptionInfo = lookUpEditDescriptionList[0];
                            string langType = lookUpEditDescriptionInfo.EditValue.ToString();
                            // In edit mode, when the stored description count exceeds the controls
                            // still present, a delete record is queued with DESC_CD equal to the
                            // current control count plus one. For example, 3 controls remaining
                            // with 4 stored queues DESC_CD 4.
                            if (inputState == AM_Enums.입력상태.수정)
                            {
                                // The chit code is read from grid row 0, which is why the grid
                                // must already hold at least one row in edit mode.
                                string ChitCD = grdView.GetRowCellValue(0, "CHIT_CD").ToString();
                                if (null != ChitCD)
                                {
                                    string tb = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.적요데이터테이블);
                                    int dataCount = getChitDataNumList(tb);
                                    if (dataCount > textBoxDescriptionList.Count)
                                    {
                                        chitDescription_Insert chitDescInfo = new chitDescription_Insert();
                                        chitDescInfo.CHIT_CD = ChitCD;
                                        chitDescInfo.DESC_CD = textBoxDescriptionList.Count + 1;
                                        chitDescInfo.DESCRIPTION = textBoxDescriptionInfo.Text;
                                        chitDescInfo.LANG_TYPE = langType;
                                        CommonFunc.deleteChitDescriptionList.Add(chitDescInfo);
                                    }
                                }
                            }
                            panelControl1.Controls.Remove(textBoxDescriptionInfo);
                            panelControl1.Controls.Remove(lookUpEditDescriptionInfo);
                            panelControl1.Controls.Remove(buttonDescriptionInfo);

                            textBoxDescriptionList.Remove(textBoxDescriptionInfo);
                            lookUpEditDescriptionList.Remove(lookUpEditDescriptionInfo);
                            buttonDescriptionList.Remove(buttonDescriptionInfo);

                            // Each removed description row gives back 30 pixels of splitter
                            // height; removing two rows moves it up by 60.
                            splMain.SplitterPosition -= 30;

                            //리스트로 관리한다.
                            DataView dataViewFilter = (DataView)lookUpEditDescription.Properties.DataSource;
                            //영어, 베트남어를 걸러서 언어구분별로 하나가 될 수 있도록 한다
                            dataViewFilter.RowFilter = dataViewFilter.RowFilter.Replace(" and VALUE <> '" + langType + "'", "");

                            // 맨처음 것 하고, 적요를 추가한다.                    
                            foreach (LookUpEdit lookUpEdit in lookUpEditDescriptionList)
                            {
                                // Removing the " and VALUE <> 'lang'" clause makes the freed
                                // language selectable again in the main lookup and in every
                                // remaining extra lookup. The replace only works when the filter
                                // text matches that exact pattern.
                                dataViewFilter = (DataView)lookUpEdit.Properties.DataSource;
                                dataViewFilter.RowFilter = dataViewFilter.RowFilter.Replace(" and VALUE <> '" + langType + "'", "");
                            }
                        }
                    }//데이터 삭제
                    // 새로 넣기                    
                    int i2 = 0;
                    // The first template description goes into the fixed textbox and lookup, and
                    // each later one adds a new control set. An empty description table leaves
                    // textBoxDescription cleared.
                    foreach (DataRowView r in tbChitDescSelect.DefaultView)
                    {
                        DataRow dr = r.Row;
                        // 모두 다른 총 건의 경우
                        if (i2 > 0)
                        {
                            AddDescriptionControls(dr["DESCRIPTION"].ToString(), dr["LANG_TYPE"]);
                        }
                        else
                        {
                            textBoxDescription.Text = dr["DESCRIPTION"].ToString();
                            lookUpEditDescription.EditValue = dr["LANG_TYPE"];
                        }

                        i2++;
                    }

                }
            }

            //看原来数据
            if (_frm_.dtChitDetailSelect != null)
            {
                tbChitDetailSelect = _frm_.dtChitDetailSelect;

                /// 기존 디테일보다 새로운 행이 많은 경우 / 적은 경우 구분                 
                int originalGridRowCnt = grdView.RowCount;
                int newGridRowCnt = tbChitDetailSelect.Rows.Count;
                // Example: a grid of 3 rows with a template of 5 rows adds 2 rows. A grid of 5
                // with a template of 3 clears the table, then adds 3 fresh rows.
                int originalNewGridDiff = newGridRowCnt - originalGridRowCnt;

                // 1. 새로운 행이 많은 경우
                if (originalNewGridDiff > 0)
                {
                    // 행 추가
                    for (int i = 0; i < originalNewGridDiff; i++)
                    {
                        // New rows get the default department A001 and a random detail code. The
                        // loop below relies on these rows showing up in grdView, because it reads
                        // grdView.GetRow(i) for every template row.
                        DataTable grdDataTable = getChitDetailDataTable();
                        DataRow rowDetail = grdDataTable.NewRow();
                        rowDetail["DEPARTMENT_CD"] = "A001"; // 디폴트 본사 부서                        
                        rowDetail["CHITDETAIL_CD"] = getRandChitDetailCD();
                        grdDataTable.Rows.Add(rowDetail);
                    }
                }

                // 2. 새로운 행이 적은 경우
                if (originalNewGridDiff < 0)
                {
                    // 기존정보 clear
                    DataView dv = (DataView)grdView.DataSource;
                    if (dv != null)
                    {
                        // Clearing the bound table empties the grid, so addRowCnt below equals the
                        // template row count when the grid ends up empty.
                        dv.Table.Rows.Clear();
                    }

                    // 행 추가
                    int addRowCnt = newGridRowCnt - grdView.RowCount;
                    for (int i = 0; i < addRowCnt; i++)
                    {
                        DataTable grdDataTable = getChitDetailDataTable();
                        DataRow rowDetail = grdDataTable.NewRow();
                        rowDetail["DEPARTMENT_CD"] = "A001"; // 디폴트 본사 부서
                        rowDetail["CHITDETAIL_CD"] = getRandChitDetailCD();
                        grdDataTable.Rows.Add(rowDetail);
                    }
                }

                // Stops when no grid row exists to receive the template data.
                if (grdView.RowCount < 1)
                    return;


                // 출력정보 있을경우 / 그리드 갯수만큼 반복
                for (int i = 0; i < newGridRowCnt; i++)
                {
                    // Grid row i is paired with template row i by position only; no key is matched
                    // between them.
                    DataRowView row = (DataRowView)grdView.GetRow(i);
                    DataRow copydata = tbChitDetailSelect.Rows[i];
                    // 적요 처리
                    string sChitCDInfo = grdView.FocusedColumn.FieldName;
                    string chitDetailCDValue = row.Row["CHITDETAIL_CD"].ToString();
                    // Three detail descriptions are built with DESC_CD 1 for VIET, 2 for ENG and 3
                    // for KOR. They are keyed by the grid row's own detail code, not the
                    // template's, and are passed to frm_ChitDetailDescriptionWorkFinished.
                    List<chitDetailDescription_Insert> chitDetailDescList = new List<chitDetailDescription_Insert>();
                    chitDetailDescription_Insert chitDetailDescVIET = new chitDetailDescription_Insert();
                    chitDetailDescVIET.CHITDETAIL_CD = chitDetailCDValue;
                    chitDetailDescVIET.DESC_CD = 1;
                    chitDetailDescVIET.DESCRIPTION = copydata["DESCRIPTION_VIET"].ToString();
                    chitDetailDescVIET.LANG_TYPE = "VIET";
                    chitDetailDescList.Add(chitDetailDescVIET);
                    chitDetailDescription_Insert chitDetailDescENG = new chitDetailDescription_Insert();
                    chitDetailDescENG.CHITDETAIL_CD = chitDetailCDValue;
                    chitDetailDescENG.DESC_CD = 2;
                    chitDetailDescENG.DESCRIPTION = copydata["DESCRIPTION_ENG"].ToString();
                    chitDetailDescENG.LANG_TYPE = "ENG";
                    chitDetailDescList.Add(chitDetailDescENG);
                    chitDetailDescription_Insert chitDetailDescKOR = new chitDetailDescription_Insert();
                    chitDetailDescKOR.CHITDETAIL_CD = chitDetailCDValue;
                    chitDetailDescKOR.DESC_CD = 3;
                    chitDetailDescKOR.DESCRIPTION = copydata["DESCRIPTION_KOR"].ToString();
                    chitDetailDescKOR.LANG_TYPE = "KOR";
                    chitDetailDescList.Add(chitDetailDescKOR);

                    //디테일 적요
                    frm_ChitDetailDescriptionWorkFinished(chitDetailCDValue, chitDetailDescList);

                    row.Row["DESCRIPTION_VIET"] = copydata["DESCRIPTION_VIET"]; //적요비엣
                    row.Row["DESCRIPTION_ENG"] = copydata["DESCRIPTION_ENG"];  //적요영어
                    row.Row["DESCRIPTION_KOR"] = copydata["DESCRIPTION_KOR"]; //적요한국어
                    row.Row["DEPARTMENT_CD"] = copydata["DEPARTMENT_CD"]; // 부서
                    row.Row["DEBIT"] = copydata["DEBIT"]; // 차변
                    row.Row["CREDIT"] = copydata["CREDIT"];  // 대변
                    // Amounts and currency fields are copied only when the dialog's isAmount flag
                    // is set. Otherwise the row keeps its existing values, which are empty for
                    // newly added rows.
                    if (isAmount)
                    {
                        row.Row["AMOUNT"] = copydata["AMOUNT"]; //금액
                        row.Row["FC_AMOUNT"] = copydata["FC_AMOUNT"]; //외화 금액
                        row.Row["FC_TYPE"] = copydata["FC_TYPE"]; // 화폐단위
                        row.Row["FC_RATE"] = copydata["FC_RATE"]; // 외화매매 환율
                        row.Row["FC_BANK_RATE"] = copydata["FC_BANK_RATE"]; // 외화송금 환율
                    }

                    // FC_DATETIME is set only when the template has a value, so a blank template
                    // date does not overwrite the row.
                    if (!string.IsNullOrEmpty(copydata["FC_DATETIME"].ToString()))
                    {
                        row.Row["FC_DATETIME"] = Common.StringToDateTime(copydata["FC_DATETIME"].ToString());
                    }

                    // 거래처정보
                    row.Row["CUSTOMER_CD"] = copydata["CUSTOMER_CD"];

                    // 거래처정보
                    if (!string.IsNullOrEmpty(copydata["CUSTOMER_CD"].ToString()))
                    {
                        // Quotes in the customer code are doubled for the Select filter text. The
                        // customer name comes from the cached customer table, and TAX_CD is set
                        // from getTax_CD for the same code.
                        DataRow[] rowFinds = CommonFunc.getCustomer.Table.Select("CUSTOMER_CD = '" + copydata["CUSTOMER_CD"].ToString().Replace("'", "''") + "'");
                        if (rowFinds.Length > 0 && rowFinds != null)
                        {
                            row.Row["CUSTOMER_NM"] = rowFinds[0]["CUSTOMER_NM"];
                        }
                        //기본 제세공과금

                        row.Row["TAX_CD"] = getTax_CD(copydata["CUSTOMER_CD"].ToString());

                    }
                    row.Row["MG_CD"] = copydata["MG_CD"];
                    row.Row["BANK_CD"] = copydata["BANK_CD"];

                    // Commits the pending edits of the view's current row.
                    grdView.UpdateCurrentRow();
                }

            }
        }

        public void buttonSave_Click(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
            DoAgain = false;
            // In the asset path, fixed assets are processed and the COGS voucher opened after a
            // successful save. No existence recheck, payment, collection or COGS link save runs
            // here.
            if (IsAsset == true)
            {  

                // On failure ResetDataHashList runs and DialogResult is left unset, so the form
                // stays open for another attempt.
                if (saveChitData())
                {                    
                    processDataFixedAsset();
                    openAutoVoucherCOGS();

                    DialogResult = DialogResult.OK;                    
                }
                else
                    ResetDataHashList();                
            }
            else
            {
                if (saveChitData())
                {
                    // When the save returned true but no chitinfo row exists for globalChitCD, the
                    // cached hash data and saveChitInfo are reset and the save runs once more. If that
                    // second save fails, the form stays open as after a failed first save.
                    if (!CheckEsxitChitCD())
                    {
                        saveChitInfo = null;
                        ResetDataHashList();
                        if (!saveChitData())
                        {
                            ResetDataHashList();
                            return;
                        }
                    }
                    // These steps run only after the chit is confirmed in chitinfo. The later
                    // UPDATE and INSERT statements all use globalChitCD, so they refer to a saved
                    // chit.
                    openAutoVoucherCOGS();

                    // COGS link rows are written only when isCOGS is set.
                    if (isCOGS)
                        save_Detail_COGS();

                    saveChitPayment();
                    saveChitCollect();

                    DialogResult = DialogResult.OK;
                }
                else
                    ResetDataHashList();
            }
        }

        /// <summary>
        /// Payment Collect 전표
        /// </summary>
        private void saveChitPayment()
        {
            // A null or empty payment table writes nothing.
            if (tbChitPayment == null) return;
            if (tbChitPayment.Rows.Count <= 0) return;

            string _globalChitCD = globalChitCD;

            string sql = "";
            DataRow dr;
            string _CHITPAYMENT_CD;
            // Only chosen rows with a positive local or foreign amount are written. DataTable
            // column lookups ignore case unless CaseSensitive is set, so PayAmount and PAYAMOUNT
            // refer to the same column.
            foreach (DataRow dr_ in tbChitPayment.Select("choice = True AND (PayAmount > 0 OR PayAmount_FC > 0)"))
            {
                dr = dr_;
                _CHITPAYMENT_CD = dr["CHITPAYMENT_CD"] + "";
                // Rows without a payment code get a new code from Common.GetMAXCode("CHITPAY"),
                // while existing codes are reused.
                if (_CHITPAYMENT_CD == "") _CHITPAYMENT_CD = Common.GetMAXCode("CHITPAY");
                // The statements are concatenated and sent to the database in a single execute
                // call.
                sql += Net_Procedur.Instance.getSQLQuery("chitpayment_insert", new object[] { _CHITPAYMENT_CD
                    , _globalChitCD, dr["PAY_CHITDETAIL_CD"], dr["DEBIT_CHIT_CD"], dr["DEBIT_CHITDETAIL_CD"], dr["PAYAMOUNT"], dr["PAYAMOUNT_FC"] });
            }

            // The database is not called when no row passed the filter.
            if (sql.Trim() != "") Net_Procedur.Instance.execute(sql, Net_DB.Net_DB_Company);
        }
        private void saveChitCollect()
        {
            if (tbChitCollect == null) return;
            if (tbChitCollect.Rows.Count <= 0) return;

            string _globalChitCD = globalChitCD;

            string sql = "";
            DataRow dr;
            string _CHITCOLLECT_CD;
            // Same flow as saveChitPayment: chosen rows with a positive collect amount, new codes
            // from GetMAXCode("COLLECT") when blank, and one combined execute.
            foreach (DataRow dr_ in tbChitCollect.Select("choice = True AND (CollectAmount > 0 OR CollectAmount_FC > 0)"))
            {
                dr = dr_;
                _CHITCOLLECT_CD = dr["CHITCOLLECT_CD"] + "";
                if (_CHITCOLLECT_CD == "") _CHITCOLLECT_CD = Common.GetMAXCode("COLLECT");
                sql += Net_Procedur.Instance.getSQLQuery("chitCollect_insert", new object[] { _CHITCOLLECT_CD
                    , _globalChitCD, dr["COLLECT_CHITDETAIL_CD"], dr["RECEIVABLES_CHIT_CD"], dr["RECEIVABLES_CHITDETAIL_CD"], dr["COLLECTAMOUNT"], dr["COLLECTAMOUNT_FC"] });
            }

            if (sql.Trim() != "") Net_Procedur.Instance.execute(sql, Net_DB.Net_DB_Company);
        }




        /// <summary>
        /// 저장이 끝나면 자동전표가 열린다.
        /// 단가변경 시에만.
        /// </summary>
        private void openAutoVoucherCOGS()
        {
            // The follow-up voucher opens only when inventory data exists and a price change was
            // flagged. It opens modally as a transfer chit, built from inventoryDataHashList and
            // the COGS code that Common.getChit_CD_COGS derives from this chit.
            if (inventoryDataHashList.Count > 0 && isChangePriceInventory == true)
            {
                FormCHIT_INPUT frm = new FormCHIT_INPUT(AM_Enums.전표종류.대체전표, dateTimePickerChit.Value, inventoryDataHashList, false, Common.getChit_CD_COGS(globalChitCD));
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    // Only an OK result links the new voucher, by writing its chit code into
                    // CHIT_CD_COGS of the current chit.
                    string query = "UPDATE chitinfo SET CHIT_CD_COGS ='" + EscapeSql(frm.globalChitCD) + "'  where CHIT_CD='" + EscapeSql(globalChitCD) + "'";
                    Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                }
            }
        }

        /// <summary>
        /// [매입 제조원가 : 전표형태]
        /// CHITINVENTORY_COGS
        /// col 1 = CHIT_CD
        ///     2 = CHITDETAIL_CD 각 재고자산 전표 CD
        ///     3 = CHITDETAIL_CD_COGS 매입 자동전표 CD
        /// </summary>
        private void save_Detail_COGS()
        {
            string Query = string.Empty;

            // Each entry holds [0] the generated COGS detail code and [1] the source key, and each
            // is inserted with globalChitCD as CHIT_CD_COGS.
            foreach (string[] keyValue in listDetail_COGS)
            {
                Query += "INSERT INTO chitinventory_cogs (CHIT_CD_COGS, CHITDETAIL_CD_COGS, CHITDETAIL_CD) VALUE ('" + EscapeSql(globalChitCD) + "','" + EscapeSql(keyValue[0]) + "','" + EscapeSql(keyValue[1]) + "');";
            }

            if (!string.IsNullOrEmpty(Query))
                Net_Procedur.Instance.execute(Query, Net_DB.Net_DB_Company);

            // The list is cleared even when nothing was written, so a later save cannot insert the
            // same links twice.
            listDetail_COGS.Clear();
        }        

        /// <summary>
        /// [매입 제조원가] 자동전표를 만들어준다.
        /// </summary>
        private void makeInventoryDataCOGS()
        {
            // The chit type is locked and the modify handler runs before any COGS rows are built
            // into the detail table.
            lookUpEditChitType.Enabled = false;
            buttonModify_Click(null, null);

            DataTable dt = getChitDetailDataTable();
            //계산서 번호, 전표증빙 [Tax_CD] 
            DataRow dr = null;
            listDetail_COGS.Clear();

            Dictionary<string, InventoryData> dicInven = new Dictionary<string, InventoryData>();
            // The cast expects string keys and InventoryData values; any other entry type makes
            // the conversion throw.
            dicInven = inventoryDataForCOGSHashList.Cast<DictionaryEntry>().ToDictionary(d => (string)d.Key, d => (InventoryData)d.Value);

            //정렬순서수정
            dicInven = dicInven.OrderBy(a => a.Key.Split('-')[a.Key.Split('-').Length - 1].ToInt32()).ToDictionary(d => d.Key, d => d.Value);

            foreach (KeyValuePair<string, InventoryData> kvp in dicInven)
            {
                string chit_Detail_CD = string.Empty;
                string key = kvp.Key;

                //Key : 전표CD-전표내역CD-데이터 List 순서
                chit_Detail_CD = Common.getChit_Detial_CD_COGS(key);

                // A new detail row is created and its pair of detail code and key is recorded for
                // save_Detail_COGS.
                if (chit_Detail_CD == string.Empty)
                {
                    //새로 생성
                    dr = dt.NewRow();

                    dr["CHITDETAIL_CD"] = getRandChitDetailCD();

                    dt.Rows.Add(dr);
                    chit_Detail_CD = dr["CHITDETAIL_CD"].ToString();

                    listDetail_COGS.Add(new string[] { chit_Detail_CD, key });
                }
                else
                {
                    //기존거를 찾는다.

                    DataRow[] drs = dt.Select("CHITDETAIL_CD = '" + chit_Detail_CD + "'");
                    // A recorded code that exists in the table is reused. A recorded code missing
                    // from the table falls back to a new row, exactly as in the empty case.
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                    }
                    else
                    {
                        //새로 생성
                        dr = dt.NewRow();

                        dr["CHITDETAIL_CD"] = getRandChitDetailCD();

                        dt.Rows.Add(dr);
                        chit_Detail_CD = dr["CHITDETAIL_CD"].ToString();

                        listDetail_COGS.Add(new string[] { chit_Detail_CD, key });
                    }
                }

                // Hashtable.Add throws when the detail code is already a key, so each generated
                // code must be new to inventoryDataHashList.
                inventoryDataHashList.Add(chit_Detail_CD, kvp.Value);

                List<setInventory_Output> setInventoryInfoList = new List<setInventory_Output>();
                setInventoryInfoList.Add(new setInventory_Output()
                {
                    pcsType = "3",
                    spName = "setInventory_Output",
                    stateCD = chit_Detail_CD,
                    userID = Config.Instance.configData.userID
                });

                // Queues an inventory output step with process type "3", keyed by the detail code
                // and the current user.
                CommonFunc.InputDataProcess<setInventory_Output>(inputState, setInventoryInfoList, 0);

                InventoryOutput.InitInfo_COGS_Inventory_Output((InventoryData)inventoryDataHashList[chit_Detail_CD], chit_Detail_CD);

                // The data is read back after InitInfo_COGS_Inventory_Output so the amounts below
                // reflect whatever that call set.
                InventoryData data = (InventoryData)inventoryDataHashList[chit_Detail_CD];

                // The edit block sets the debit to the first sub-account of 632, copies the
                // inventory amounts and currency, and flags the row as having inventory with "1".
                dr.BeginEdit();
                dr["DEPARTMENT_CD"] = "A001";
                dr["DEBIT"] = getFirstSubAcc("632");
                dr["AMOUNT"] = data.amount;
                dr["FC_AMOUNT"] = data.fc_amount;
                dr["FC_TYPE"] = data.fc_type;
                dr["HASINVENTORY"] = "1";
                dr.EndEdit();
            }
        }

        private void saveColumnsVisibleInfo()
        {
            string colVisible = string.Empty;

            // Builds one character per checklist item in order: "1" for checked and "0" otherwise.
            // Checked, unchecked, checked gives "101".
            for (int i = 0; i < ChkCb_colums_edit.Properties.Items.Count; i++)
            {
                if (ChkCb_colums_edit.Properties.Items[i].CheckState == CheckState.Checked)
                    colVisible += "1";
                else
                    colVisible += "0";
            }

            // The string is stored per user under the form's settings key.
            Common.setUserSettingInfo(Config.Instance.configData.userID, "Frm_CHIT_INPUT", "Frm_CHIT_INPUT", colVisible);
        }

        private void frmPreviewTypeSelect_eSelectType(bool bType)
        {
            // The chosen type is written into the shared report structure for later report output
            // to read.
            ValvaVio.ReportManager.Instance._rptStruct.bReportType = bType;
        }
    }
}
