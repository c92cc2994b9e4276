/*
 * Fills a DevExpress fixed-asset form: initialisation loads the lookup editors from
 * company-database queries, and the detail routine copies the first record of tableAsset into
 * fixed row positions of vGridControl_Main and vGridControl_ETC. Account codes become localized
 * titles through one acclist_info query per code, with the title column chosen by the configured
 * language, and ProcessingList uses these lookups to build a display row for every record. Init
 * runs form fonts, event registration, control setup and language labels in that order. Form
 * fields such as tableAsset, VatNumber, VatYMD, chitDS, sInitStatusValue and sFA_BASEPRODUCT_CD
 * carry state between these methods and the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils;
using AM_Net_Manager;
using AccountManager.Class;

using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Rows;


namespace AccountManager
{
    public partial class frmFixedAssetManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 상세정보창에 데이터 테이블로 정보 저장
        /// </summary>
        private void setFixedAssetInfoWithDataTable()
        {
            // Rows are addressed by fixed child indexes, so reordering rows in the designer
            // changes which field each value lands in; children 2, 1 and 0 take the asset,
            // depreciation and expense account codes, and child 3 takes the asset name.
            vGridControl_Main.Rows[0].ChildRows[2].Properties.Value = tableAsset[0].FA_ACC_CD;
            vGridControl_Main.Rows[0].ChildRows[1].Properties.Value = tableAsset[0].FADEP_ACC_CD;
            vGridControl_Main.Rows[0].ChildRows[0].Properties.Value = tableAsset[0].FAEX_ACC_CD;
            vGridControl_Main.Rows[0].ChildRows[3].Properties.Value = tableAsset[0].FA_NM;

            // sFA_BASEPRODUCT_CD is updated only when the record has a product code, so an empty
            // code blanks the row but leaves the field with whatever value it held before.
            if (tableAsset[0].FA_PRODUCT_CD.ToString() != "")
            {
                vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value = tableAsset[0].FA_PRODUCT_CD;
                sFA_BASEPRODUCT_CD = tableAsset[0].FA_PRODUCT_CD;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value = "";
            }

            if (tableAsset[0].FA_NM_EN.ToString() != "")
            {
                vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value = tableAsset[0].FA_NM_EN;

            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value = "";

            }


            // Acquisition and use dates are stored as strings and converted with
            // Common.StringToDateTime, so the date editor rows receive DateTime values.
            DateTime tempGetTime = Common.StringToDateTime(tableAsset[0].ACQ_YMD.ToString());
            vGridControl_Main.Rows[0].ChildRows[4].Properties.Value = tempGetTime;

            DateTime tempUseTime = Common.StringToDateTime(tableAsset[0].USE_YMD.ToString());
            vGridControl_Main.Rows[0].ChildRows[5].Properties.Value = tempUseTime;
            // A DEP_MONTH of "0" unchecks the depreciation flag in row 6 and leaves month row 7 as
            // it was; any other value, for example "60", checks the flag and shows "60" in row 7.
            if (tableAsset[0].DEP_MONTH.ToString() == "0")
            {
                vGridControl_Main.Rows[0].ChildRows[6].Properties.Value = false;
            }
            else
            {
                vGridControl_Main.Rows[0].ChildRows[6].Properties.Value = true;
                vGridControl_Main.Rows[0].ChildRows[7].Properties.Value = tableAsset[0].DEP_MONTH.ToString();
            }
            // tempVar is reused for each amount: the stored value is parsed to double and written
            // back as formatted text, so these rows hold strings, not numbers.
            double tempVar;

            tempVar = StringEx.ToDouble(tableAsset[0].EX_RATE.ToString());
            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value = tempVar.ToString(Common.VarNumberFormatSharp);
            tempVar = StringEx.ToDouble(tableAsset[0].ACQ_MONEY.ToString());
            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value
                = tempVar.ToString(Common.VarNumberFormatSharp);

            // The foreign-currency amount uses the standard "N" format with Common.NUMBER_DIGIT
            // decimals; with 2 digits and an en-US culture, 1234.5 is shown as "1,234.50".
            tempVar = StringEx.ToDouble(tableAsset[0].FC_ACQMONEY.ToString());
            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value
                = tempVar.ToString("N" + Common.NUMBER_DIGIT);
            tempVar = StringEx.ToDouble(tableAsset[0].HANG_MONEY.ToString());
            vGridControl_Main.Rows[0].ChildRows[9].Properties.Value = tempVar.ToString(Common.VarNumberFormatSharp);

            // Keeps the status code exactly as loaded, as a string, apart from the editable status
            // row.
            sInitStatusValue = tableAsset[0].STATE.ToString();

            // Codes "1" to "4" map to the localized Use, Pause, Sell and Disabled labels, and the
            // row Tag gets the same code as an int; any other code leaves row 11 unchanged.
            switch (tableAsset[0].STATE.ToString())
            {
                case "1":
                    vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use");
                    vGridControl_Main.Rows[0].ChildRows[11].Tag = System.Convert.ToInt32(tableAsset[0].STATE.ToString());
                    break;
                case "2":
                    vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Pause");
                    vGridControl_Main.Rows[0].ChildRows[11].Tag = System.Convert.ToInt32(tableAsset[0].STATE.ToString());
                    break;
                case "3":
                    vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Sell");
                    vGridControl_Main.Rows[0].ChildRows[11].Tag = System.Convert.ToInt32(tableAsset[0].STATE.ToString());
                    break;
                case "4":
                    vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Disabled");
                    vGridControl_Main.Rows[0].ChildRows[11].Tag = System.Convert.ToInt32(tableAsset[0].STATE.ToString());
                    break;
            }

            // Any status other than "1" reveals the stop date and reason rows; status "3" also
            // reveals the sale tax-invoice number and date rows.
            if (tableAsset[0].STATE.ToString() != "1")
            {
                vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Visible = true;
                // Unlike the other date rows, the stop date is written as a short date string
                // rather than a DateTime.
                vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value = Common.StringToDateTime(tableAsset[0].STOP_YMD.ToString()).ToShortDateString();
                vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Visible = true;
                vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value = tableAsset[0].REASONSELL.ToString();

                //매각세금계산서, 매각일자 항목
                if (tableAsset[0].STATE.ToString() == "3") // 매각
                {
                    vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Visible = true;
                    vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Properties.Value = tableAsset[0].VAT_CHIT_NO_BUY;
                    vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Visible = true;
                    vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Properties.Value = Common.StringToDateTime(tableAsset[0].VAT_YMD_BUY);
                }
            }

            DataTable dtchitList = getChitDataTable();

            // Quantity, origin country code and department code go to the extra-info grid; the
            // country code matches the CULTURE_CD value member set in setCountryCombo, and null
            // codes become empty strings.
            vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value = tableAsset[0].QUANTITY.ToString();
            vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value = tableAsset[0].CULTURE_CD.ToString();
            vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value = tableAsset[0].DEPARTMENT_CD == null ? string.Empty : tableAsset[0].DEPARTMENT_CD.ToString();

            vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value = tableAsset[0].STORE_CD == null ? string.Empty : tableAsset[0].STORE_CD.ToString();

            vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value = tableAsset[0].MANAGEMENT_CD == null ? string.Empty : tableAsset[0].MANAGEMENT_CD.ToString();
            // The record's chitType picks which voucher row under row 12 shows CHITCDINFO: the
            // three slip kinds go to children 0, 1 and 2, and the other two rows are not touched.
            if (tableAsset[0].chitType == AM_Enums.전표종류.입금전표)
            {
                vGridControl_Main.Rows[0].ChildRows[12].ChildRows[0].Properties.Value = tableAsset[0].CHITCDINFO.ToString();
            }
            if (tableAsset[0].chitType == AM_Enums.전표종류.출금전표)
            {
                vGridControl_Main.Rows[0].ChildRows[12].ChildRows[1].Properties.Value = tableAsset[0].CHITCDINFO.ToString();
            }
            if (tableAsset[0].chitType == AM_Enums.전표종류.대체전표)
            {
                vGridControl_Main.Rows[0].ChildRows[12].ChildRows[2].Properties.Value = tableAsset[0].CHITCDINFO.ToString();
            }

            vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value = tableAsset[0].VAT_CHIT_NO.ToString();

            // VAT invoice number fallback: the record's value first, then the form's VatNumber,
            // otherwise empty; in that last case VatYMD is also cleared, so the date step below
            // cannot take up a leftover VatYMD.
            if (tableAsset[0].VAT_CHIT_NO.ToString() != "")
            {
                vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value = tableAsset[0].VAT_CHIT_NO.ToString();
            }
            else
            {
                if (this.VatNumber != "")
                {
                    vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value = this.VatNumber;
                }
                else
                {
                    vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value = string.Empty;
                    this.VatYMD = "";
                }
            }

            // The VAT date follows the same order: the record's VAT_YMD, then the form's VatYMD,
            // otherwise an empty string.
            if (tableAsset[0].VAT_YMD.ToString() != "")
                vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value = Common.StringToDateTime(tableAsset[0].VAT_YMD.ToString());
            else if (this.VatYMD != "")
                vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value = Common.StringToDateTime(this.VatYMD);
            else
                vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value = string.Empty;


            // Total depreciation months and unit name go to rows 4 and 5 of the extra-info grid.
            vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value = tableAsset[0].TOT_DEP_MONTH.ToString();


            vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value = tableAsset[0].UNIT_NM.ToString();

            // gridControl Bind
            GetData(this.gridControl);
            // The position-change handler is attached only after GetData has bound gridControl.
            sourceBinding.PositionChanged += new EventHandler(sourceBinding_PositionChanged);
        }

        /// <summary>
        /// Reads record i's asset account code, doubles single quotes for the SQL literal, and
        /// returns the title column named by the configured language, e.g. languages "ENG" selects
        /// ACCTITLE_NM_ENG; a null code queries an empty literal, and no match returns "".
        /// </summary>
        public string GetFA_ACC_CD(int i)
        {

            string Temp = "";
            string ACCNM = "";
            Temp = tableAsset[i].FA_ACC_CD;

            string query = "SELECT ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET FROM acclist_info WHERE ACC_CD='" + (Temp ?? "").Replace("'", "''") + "'";

            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                ACCNM = ds.Tables[0].Rows[0]["ACCTITLE_NM_" + Utils.BaseSingleton<Config>.Instance.configData.languages].ToString();

            return ACCNM;
        }
        /// <summary>
        /// Same lookup as GetFA_ACC_CD, applied to record i's depreciation account code.
        /// </summary>
        public string GetFADEP_ACC_CD(int i)
        {

            string Temp = "";
            string ACCNM = "";
            Temp = tableAsset[i].FADEP_ACC_CD;

            string query = "SELECT ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET FROM acclist_info WHERE ACC_CD='" + (Temp ?? "").Replace("'", "''") + "'";

            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                ACCNM = ds.Tables[0].Rows[0]["ACCTITLE_NM_" + Utils.BaseSingleton<Config>.Instance.configData.languages].ToString();
            return ACCNM;
        }
        /// <summary>
        /// Same lookup for record i's expense account code, but the code is converted with ToString
        /// before quoting rather than coalesced from null.
        /// </summary>
        public string GetFAEX_ACC_CD(int i)
        {

            string Temp = "";
            string ACCNM = "";
            Temp = tableAsset[i].FAEX_ACC_CD.ToString();

            string query = "SELECT ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET FROM acclist_info where ACC_CD='" + Temp.Replace("'", "''") + "'";

            DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                ACCNM = ds.Tables[0].Rows[0]["ACCTITLE_NM_" + Utils.BaseSingleton<Config>.Instance.configData.languages].ToString();
            return ACCNM;
        }

        /// <summary>
        /// The integer state is used directly to pick a language key from sNAMESTATE, and that key
        /// is resolved to display text through LanguageManager.
        /// </summary>
        public string GetStateName(int state)
        {
            string STATE_NAME = sNAMESTATE[state];
            return Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(STATE_NAME);
        }

        /// <summary>
        /// 리스트에 출력할 데이터 가공
        /// </summary>
        /// <returns></returns>
        private List<FixedAssetManagement> ProcessingList()
        {
            // Builds one FixedAssetManagement per tableAsset record in the same order, so
            // listFixedAsset[i] always matches tableAsset[i]; each record costs three acclist_info
            // queries, so 50 records mean 150 round trips.
            List<FixedAssetManagement> listFixedAsset = new List<FixedAssetManagement>();
            for (int i = 0; i < this.tableAsset.Count; i++)
            {
                FixedAssetManagement list = new FixedAssetManagement(
                                                tableAsset[i].FA_ACC_CD,
                                                tableAsset[i].FADEP_ACC_CD,
                                                tableAsset[i].FAEX_ACC_CD,
                                                tableAsset[i].FA_NM,             
                                                tableAsset[i].FA_NM_EN,
                                                tableAsset[i].ACQ_MONEY,
                                                tableAsset[i].ACQ_YMD,
                                                tableAsset[i].USE_YMD,
                                                tableAsset[i].DEP_MONTH,
                                                tableAsset[i].QUANTITY,
                                                tableAsset[i].STATE,
                                                "",
                                                tableAsset[i].HANG_MONEY,
                                                tableAsset[i].Type
                                                );
                listFixedAsset.Add(list);

                // Indexing by i is valid because the item was just added at position i; the raw
                // codes passed to the constructor are overwritten here with localized account
                // titles.
                listFixedAsset[i].FA_ACC_CD = GetFA_ACC_CD(i);
                listFixedAsset[i].FADEP_ACC_CD = GetFADEP_ACC_CD(i);
                listFixedAsset[i].FAEX_ACC_CD = GetFAEX_ACC_CD(i);

                // The status name and the VAT and unit fields are set after construction instead
                // of being passed to the constructor.
                listFixedAsset[i].STATENAME = GetStateName(tableAsset[i].STATE);
                listFixedAsset[i].VAT_CHIT_NO = tableAsset[i].VAT_CHIT_NO;
                listFixedAsset[i].VAT_YMD = tableAsset[i].VAT_YMD;
                listFixedAsset[i].VAT_CHIT_NO_BUY = tableAsset[i].VAT_CHIT_NO_BUY;
                listFixedAsset[i].VAT_YMD_BUY = tableAsset[i].VAT_YMD_BUY;

                listFixedAsset[i].UNIT_NM = tableAsset[i].UNIT_NM;

            }
            return listFixedAsset;
        }

        /// <summary>
        /// The form font is applied first, and control setup runs before setLanguageforControls.
        /// </summary>
        private void Init()
        {
            Common.SetFont(this); //  폼의 폰트 일괄 적용
            registEvent();
            initControl();
            setLanguageforControls();
        }

        // 선택한 Chit Code를 기준으로 
        // DataSet인 chitDS 를 설정한다.
        // Detail, Debit/Credit 조회
        private void getBasicData()
        {
            string chitCD;
            // Takes the first selected row of gridSelectView, so at least one row must be selected
            // or the index throws.
            int idx = gridSelectView.GetSelectedRows()[0];

            // The incoming voucher code CHIT_CD_IN wins; CHIT_CD_OUT is used only when the
            // incoming code is empty.
            if ((gridSelectView.GetRowCellValue(idx, "CHIT_CD_IN").ToString() != "") && (gridSelectView.GetRowCellValue(idx, "CHIT_CD_IN").ToString()) != null)
            {
                chitCD = gridSelectView.GetRowCellValue(idx, "CHIT_CD_IN").ToString();
            }
            else
            {
                chitCD = gridSelectView.GetRowCellValue(idx, "CHIT_CD_OUT").ToString();
            }
            // The 2000-01-01 to 2100-01-01 range is passed with the language, 0, the chit code and
            // the decision value; when the code is empty no query runs and chitDS keeps its
            // previous contents.
            if (chitCD != "")
            {
                chitDS = Utils.BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company,
                                                 new object[] {
                                                            new DateTime(2000,1,1) ,
                                                            new DateTime(2100,1,1) ,
                                                            Utils.BaseSingleton<Config>.Instance.configData.languages,
                                                            0,
                                                            chitCD,
                                                            GlobalData.Instance.data.decision });
            }
            // The trace fires only when chitDS is null, so a leftover result from an earlier call
            // suppresses it even if this call queried nothing.
            if (null == chitDS)
            {
                Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL, chitCD + " [ No Chit Data ]");
            }
        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void initControl()
        {
            // Clears both sidebar selections and fills the three account lookups, country,
            // department and management sources before any record is shown.
            leftSideBarRowSelected = string.Empty;
            rightSideBarRowSelected = string.Empty;
            SetExpenseFixedComboBox();
            SetDepFixedComboBox();
            SetFixedComboBox();
            setCountryCombo();
            setDepartment();
            setManagement();
            rItemDateEdit_Title_5.ShowToday = true;
            rItemDateEdit_Title_6.ShowToday = true;
            rItemDateEdit_StopYMD.ShowToday = true;

            // Status items are added as Use, Pause, Sell, Disabled, so positions 0 to 3 correspond
            // to the status codes "1" to "4" handled in setFixedAssetInfoWithDataTable.
            rItemComboBox_Status.Items.Add(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use"));
            rItemComboBox_Status.Items.Add(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Pause"));
            rItemComboBox_Status.Items.Add(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Sell"));
            rItemComboBox_Status.Items.Add(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Disabled"));

            // The list grid gets an auto-filter row, whole-row multi-selection and no in-place
            // editing.
            grdView.OptionsView.ShowAutoFilterRow = true;
            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;

            // In new-entry mode the first voucher row under row 12 becomes read-only, and the
            // status row shows Use with a Tag holding the integer of the input-state enum rather
            // than a code from a record.
            if (inputState == AM_Enums.입력상태.입력)
                vGridControl_Main.Rows[0].ChildRows[12].ChildRows[0].Properties.ReadOnly = true;

            if (inputState == AM_Enums.입력상태.입력) //입력할때 상태를 사용으로 변경
            {
                vGridControl_Main.Rows[0].ChildRows[11].Properties.Value = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("State_Use");
                vGridControl_Main.Rows[0].ChildRows[11].Tag = (int)AM_Enums.입력상태.입력;
            }

            Common.SetFont(rItemLookUpEdit_Title_1);
            Common.SetFont(rItemLookUpEdit_Title_2);
            Common.SetFont(rItemLookUpEdit_Title_3);
            Common.SetFont(rItemDateEdit_Title_5);
            Common.SetFont(rItemDateEdit_Title_6);
            Common.SetFont(rItemCheckEdit);
            Common.SetFont(rItemButtonEdit);
            Common.SetFont(rItemLookUpEdit_Status);
            Common.SetFont(rItemButtonEdit_Chit_In);

            Common.SetFont(rItemLookUpEdit_Country);

            Common.SetFont(rItemButtonEdit_CARGO);
            Common.SetFont(rItemLookUpEdit_TeamInfo);
            Common.SetFont(rItemComboBox_Status);
            Common.SetFont(rItemMemoExEdit1);
            Common.SetFont(rItemButtonEdit_Chit_Out);
            Common.SetFont(rItemButtonEdit_Chit_MIX);
            Common.SetFont(rItemDateEdit_StopYMD);
            Common.SetFont(rItemLookUpEdit_ManagementInfo);
            // Users whose level equals Common.USER_LV[4] get the Save button disabled.
            if (GlobalData.Instance.data.userLV == Common.USER_LV[4])
            {
                btnSave.Enabled = false;
            }
        }

        private void SetExpenseFixedComboBox()
        {

            // NOT LIKE without a wildcard excludes only codes exactly equal to the four base
            // codes, while the OR group keeps longer codes starting with them or with four other
            // prefixes; a code equal to _s641 itself is dropped, one that merely starts with it is
            // kept.
            string SelectBaseDataQuery = "SELECT ACC_CD AS CD, CONCAT( ACC_CD,'/ ',ACCTITLE_NM_" + Utils.BaseSingleton<Config>.Instance.configData.languages + ") AS NM " +
                                         "FROM acclist_info WHERE DECISION = '" + (GlobalData.Instance.data.decision ?? "").Replace("'", "''") +
                                         "' AND (ACC_CD NOT LIKE '" + Account_C200_Manager._s641 + "') AND (ACC_CD NOT LIKE '" + Account_C200_Manager._s642 + "') AND (ACC_CD NOT LIKE '" + Account_C200_Manager._s627 + "') AND (ACC_CD NOT LIKE '" + Account_C200_Manager._s623 + "') " +
                                         "AND (ACC_CD LIKE '" + Account_C200_Manager._s641 + "%' OR ACC_CD LIKE '" + Account_C200_Manager._s642 + "%' OR ACC_CD LIKE '" + Account_C200_Manager._s627 + "%' OR ACC_CD LIKE '" + Account_C200_Manager._s623 + "%' " +
                                         "OR ACC_CD LIKE '" + Account_C200_Manager._s811 + "%'  OR ACC_CD LIKE '" + Account_C200_Manager._s154 + "%' OR ACC_CD LIKE '" + Account_C200_Manager._s635 + "%' OR ACC_CD LIKE '" + Account_C200_Manager._s241 + "%'";
            // Extra OR clauses are appended while the group is still open, so each must start with
            // OR; "6421" and "154" have no % and match only those exact codes.
            if (GlobalData.Instance.data.decision == "48")
            {
                SelectBaseDataQuery = SelectBaseDataQuery + "OR ACC_CD LIKE '" + "6421" + "' OR ACC_CD LIKE '" + "154" + "' OR ACC_CD LIKE '" + Account_C200_Manager._s632 + "%'";
            }

            // The specific companyCD values add further account prefixes to the same open OR
            // group.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1613")
            {
                SelectBaseDataQuery = SelectBaseDataQuery + string.Format("OR ACC_CD LIKE '{0}%'", Account_C200_Manager._s622);
            }
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1626")
            {
                SelectBaseDataQuery = SelectBaseDataQuery + string.Format("OR ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%'", Account_C200_Manager._s6421, Account_C200_Manager._s6411);
            }


            // Closes the OR group and limits the list to rows with ISDEL null and ISABLEINPUT '1';
            // the other two account lookups also accept an ISDEL other than '1'.
            SelectBaseDataQuery = SelectBaseDataQuery + " ) AND (ISDEL is NULL) AND ISABLEINPUT = '1';";

            DataTable tableBaseData = Utils.BaseSingleton<Net_Procedur>.Instance.execute(SelectBaseDataQuery, Net_DB.Net_DB_Company).Tables[0];

            // The table's default view is sorted by code before binding, and PopulateColumns
            // builds the CD and NM lookup columns.
            tableBaseData.DefaultView.Sort = "CD asc";
            rItemLookUpEdit_Title_1.DataSource = tableBaseData;
            rItemLookUpEdit_Title_1.ValueMember = "CD";
            rItemLookUpEdit_Title_1.DisplayMember = "NM";
            rItemLookUpEdit_Title_1.PopulateColumns();
        }

        private void SetDepFixedComboBox()
        {

            // Depreciation account choices are codes of the current decision that start with 214,
            // 142 or 242 and are open for input.
            string SelectBaseDataQuery = "SELECT ACC_CD AS CD, CONCAT( ACC_CD,'/ ',ACCTITLE_NM_" + Utils.BaseSingleton<Config>.Instance.configData.languages + ") AS NM " +
                                         "FROM acclist_info WHERE DECISION = '"+ (GlobalData.Instance.data.decision ?? "").Replace("'", "''") + "' AND " +
                                         "(ACC_CD LIKE '214%' OR ACC_CD LIKE '142%' OR ACC_CD LIKE '242%') " +
                                         "AND ISABLEINPUT = '1' AND (ISDEL IS NULL OR ISDEL !='1')";

            DataTable tableBaseData = Utils.BaseSingleton<Net_Procedur>.Instance.execute(SelectBaseDataQuery, Net_DB.Net_DB_Company).Tables[0];
            tableBaseData.DefaultView.Sort = "CD asc";
            rItemLookUpEdit_Title_2.DataSource = tableBaseData;
            rItemLookUpEdit_Title_2.ValueMember = "CD";
            rItemLookUpEdit_Title_2.DisplayMember = "NM";
            rItemLookUpEdit_Title_2.PopulateColumns();

        }

        private void SetFixedComboBox()
        {
            string[] array = new string[] {
                    Account_C200_Manager._s211+"%", Account_C200_Manager._s212,
                    " "+Account_C200_Manager._s213+"%", Account_C200_Manager._s217
                };

            // The query passes through string.Format with six prefix placeholders, each followed
            // by %, so any literal brace added to this text must be doubled.
            string SelectBaseDataQuery = "SELECT ACC_CD AS CD,CONCAT( ACC_CD,'/ ',ACCTITLE_NM_" + Utils.BaseSingleton<Config>.Instance.configData.languages + ") AS NM " +
                                     "FROM acclist_info WHERE DECISION = '"+ (GlobalData.Instance.data.decision ?? "").Replace("'", "''") + "' AND " +
                                     "(ACC_CD LIKE '{0}%' OR ACC_CD LIKE '{1}%' OR ACC_CD LIKE '{2}%' OR ACC_CD LIKE '{3}%' OR ACC_CD LIKE '{4}%' OR ACC_CD LIKE '{5}%') " +
                                     "AND ISABLEINPUT = '1' AND (ISDEL IS NULL OR ISDEL !='1');";

            // The six arguments fill {0} to {5} in order, so changing the prefix list means
            // changing the placeholders and arguments together.
            SelectBaseDataQuery = string.Format(SelectBaseDataQuery, Account_C200_Manager._s211, Account_C200_Manager._s212, Account_C200_Manager._s213, Account_C200_Manager._s217, Account_C200_Manager._s142, Account_C200_Manager._s242);
            DataTable tableBaseData = Utils.BaseSingleton<Net_Procedur>.Instance.execute(SelectBaseDataQuery, Net_DB.Net_DB_Company).Tables[0];
            tableBaseData.DefaultView.Sort = "CD asc";
            rItemLookUpEdit_Title_3.DataSource = tableBaseData;
            rItemLookUpEdit_Title_3.ValueMember = "CD";
            rItemLookUpEdit_Title_3.DisplayMember = "NM";
            rItemLookUpEdit_Title_3.PopulateColumns();
        }

        private void setCountryCombo()
        {
            // Loads every culture row with its name in each language.
            string SelectCountryCode = "SELECT CULTURE_CD, CULTURE_NM_KOR, CULTURE_NM_VIET, CULTURE_NM_ENG, CULTURE_NM_NATURE FROM cultures_vw";
            DataTable tableCountry = Utils.BaseSingleton<Net_Procedur>.Instance.execute(SelectCountryCode, Net_DB.Net_DB_Company).Tables[0];
            string sLang = Utils.BaseSingleton<Config>.Instance.configData.languages;
            // The displayed name follows the configured language, e.g. sLang "KOR" shows
            // CULTURE_NM_KOR while the stored value stays CULTURE_CD.
            rItemLookUpEdit_Country.ValueMember = "CULTURE_CD";
            rItemLookUpEdit_Country.DisplayMember = ("CULTURE_NM_" + sLang);
            rItemLookUpEdit_Country.DataSource = tableCountry;
            // Columns exist only after PopulateColumns, which is why hiding and captioning come
            // after it.
            rItemLookUpEdit_Country.PopulateColumns();

            // Every column is hidden first, then only the configured-language name and the English
            // name are shown; with sLang "ENG" both refer to the same single column.
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo column in rItemLookUpEdit_Country.Columns)
            {
                column.Visible = false;
            }
            rItemLookUpEdit_Country.Columns["CULTURE_NM_" + sLang].Visible = true;
            rItemLookUpEdit_Country.Columns["CULTURE_NM_ENG"].Visible = true;

            // Captions combine the localized "CountryOfOrigin" label with the localized language
            // name in parentheses.
            rItemLookUpEdit_Country.Columns["CULTURE_NM_" + sLang].Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CountryOfOrigin") + "(" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSLanguage_" + sLang) + ")";
            rItemLookUpEdit_Country.Columns["CULTURE_NM_ENG"].Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CountryOfOrigin") + "(" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TSLanguage_ENG") + ")";
        }
    }
}
