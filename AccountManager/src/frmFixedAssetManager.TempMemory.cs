/*
 * Copies the current cell values of vGridControl_Main and vGridControl_ETC into the in-memory
 * asset record tableAsset[currentIndex]; no database call is made here. Both methods read every
 * cell into locals first and only then assign the record's fields inside one try block. An
 * out-of-range currentIndex therefore fails on the first assignment and is reported through
 * editFailed and a message box. The two methods differ only in the Type they leave on the record
 * and in where DEP_MONTH is read from.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using AccountManager.Class;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid.Events;
using Utils;


namespace AccountManager
{
    /// <summary>
    /// 고정자산 등록
    /// </summary>


    public partial class frmFixedAssetManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the grids' current values into tableAsset[currentIndex] and marks the record as
        /// modified, unless it is already marked deleted. Anything thrown before the try block
        /// below escapes to the caller, and nothing has been written at that point.
        /// </summary>
        private void EditTempMemory()
        {
            string currencyGroupSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyGroupSeparator;

            string peMonth = "";

            // The cast to bool throws if the checkbox cell is null. When it is unchecked, PE_MONTH
            // is "0" regardless of row 7.
            if ((bool)(vGridControl_Main.Rows[0].ChildRows[6].Properties.Value))
            {
                // With row 6 checked, row 7 must be non-null, since ToString runs on it here
                // outside the try block.
                peMonth = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString();
            }
            else
            {
                peMonth = "0";

            }
            // DEP_MONTH takes row 7 whether or not row 6 is checked, so the two month fields can
            // differ. Example: row 7 "60" with row 6 unchecked gives PE_MONTH "0" and DEP_MONTH
            // "60"; with row 6 checked both are "60".
            string depMonth = "";

            if ((vGridControl_Main.Rows[0].ChildRows[7].Properties.Value) == null)
            {

                depMonth = "0";

            }
            else
            {
                if ((vGridControl_Main.Rows[0].ChildRows[7].Properties.Value) == null)
                {
                    depMonth = "0";
                }
                else
                {
                    depMonth = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString();
                }

            }

            string quantity = "";
            // ToString runs on the quantity cell, so a null cell throws here before any field is
            // written; a blank cell becomes null.
            if (vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value.ToString() == "")
                quantity = null;
            else
                quantity = (string)vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value;

            string cultureCD = "";

            if (vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value == null)
            {
                cultureCD = null;
            }
            else if (vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value.ToString() == "")
            {
                // An empty culture cell is stored as "0", while a null cell is stored as null.
                cultureCD = "0";
            }
            else
            {
                // The row's Tag takes precedence over the displayed text when it is set.
                if (vGridControl_ETC.Rows[0].ChildRows[2].Tag != null)
                {
                    cultureCD = vGridControl_ETC.Rows[0].ChildRows[2].Tag.ToString();

                }
                else
                {
                    cultureCD = (string)vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value;

                }

            }

            string reasonSell = "";

            // A null remark cell is stored as an empty string, not null. A non-null value must be
            // a string because of the cast.
            if (vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value == null)
                reasonSell = "";
            else
                reasonSell = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value;

            // The purchase VAT chit number is cast, not converted, so the cell must hold a string
            // or null; it is stored as VAT_CHIT_NO_BUY.
            string VAT_CHIT_NO_BUY = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Properties.Value;
            object objnew11_3;
            string vatYMDBUY = "";
            // The field still holds DateTime's default value (year 1, Jan 1) when no date was
            // picked, so the grid cell is read instead.
            if (datetimeVAT_YMD_BUY.ToString("yyyyMMdd") == "00010101")
            {
                // If the cell cannot be converted to a date, the exception is swallowed and
                // vatYMDBUY stays empty.
                try
                {
                    // objnew11_3 is only scratch space, reused by each fallback read below.
                    objnew11_3 = vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Properties.Value;
                    vatYMDBUY = Convert.ToDateTime(objnew11_3).ToString("yyyyMMdd");

                }
                catch (Exception er)
                {
                    string err = er.Message.ToString();
                }

            }
            else
            {
                vatYMDBUY = datetimeVAT_YMD_BUY.ToString("yyyyMMdd");

            }


            string stopYMD = "";

            // The disposal date falls back to row 11's sub-row 0, the cell the status handler
            // shows for every status but the first; a failed conversion leaves STOP_YMD empty.
            if (datetimeSTOP_YMD.ToString("yyyyMMdd") == "00010101")
            {
                try
                {
                    objnew11_3 = vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value;
                    stopYMD = Convert.ToDateTime(objnew11_3).ToString("yyyyMMdd");
                }
                catch (Exception er)
                {
                    string err = er.Message.ToString();
                }

            }
            else
            {
                stopYMD = datetimeSTOP_YMD.ToString("yyyyMMdd");

            }

            string acqYMD = "";
            // No try here: a cell that cannot be converted throws out of the method before
            // anything is stored. A null cell converts to DateTime.MinValue and gives "00010101".
            if (datetimeACQ_YMD.ToString("yyyyMMdd") == "00010101")
            {
                objnew11_3 = vGridControl_Main.Rows[0].ChildRows[4].Properties.Value;
                acqYMD = Convert.ToDateTime(objnew11_3).ToString("yyyyMMdd");
            }
            else
            {
                acqYMD = datetimeACQ_YMD.ToString("yyyyMMdd");

            }
            string useYMD = "";
            // The use date falls back to row 5 in the same way the acquisition date falls back to
            // row 4.
            if (datetimeUSE_YMD.ToString("yyyyMMdd") == "00010101")
            {
                objnew11_3 = vGridControl_Main.Rows[0].ChildRows[5].Properties.Value;
                useYMD = Convert.ToDateTime(objnew11_3).ToString("yyyyMMdd");
            }
            else
            {
                useYMD = datetimeUSE_YMD.ToString("yyyyMMdd");

            }
            string storeCD = "";

            // A blank store cell becomes null. A null cell gives null too, since the cast keeps
            // null and null does not equal "".
            if ((string)vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value == "")
                storeCD = null;
            else
                storeCD = (string)vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value;

            double acqMoney = 0;
            double acqMoneyFC = 0;
            // When row 9 is empty, the foreign-currency amount comes from sub-row 1 of row 8
            // instead of row 10, and acqMoney stays 0.
            if (vGridControl_Main.Rows[0].ChildRows[9].Properties.Value == null)
            {
                acqMoney = 0;
                acqMoneyFC = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value.ToString());
            }
            else
            {
                acqMoney = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[9].Properties.Value.ToString());
                acqMoneyFC = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[10].Properties.Value.ToString());

            }

            // Row 8's sub-row 2 becomes FC_ACQMONEY; a null cell stores 0.
            double facMonenyFor = 0;

            if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value == null)
                facMonenyFor = 0;
            else
                facMonenyFor = StringEx.ToDouble(
                    vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value.ToString());

            double exRate = 0;

            // A missing exchange rate is stored as 0 and is not taken from anywhere else.
            if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value == null)
                exRate = 0;
            else
                exRate = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value.ToString());

            string productCD = "";

            // Row 3's sub-row 0 is stored as FA_PRODUCT_CD, while row 3 itself and its sub-row 1
            // become FA_NM and FA_NM_EN.
            if (vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value == null)
                productCD = "";
            else
                productCD = vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value.ToString();

            string depCode = "";

            // The department cell must be non-null, because ToString runs on it whenever the
            // comparison does not match.
            if (vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value == (object)"")
                depCode = null;
            else
                depCode = vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value.ToString();
            // Holds an empty string when the cell is null or blank, and otherwise a yyyyMMdd date.
            object objVAT_YMD = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value;
            // 부가세 처리일
            string VAT_YMD = objVAT_YMD != null && !string.IsNullOrEmpty(objVAT_YMD.ToString()) ? Convert.ToDateTime(objVAT_YMD).ToString("yyyyMMdd") : string.Empty;

            // Row 12's sub-rows 3 and 4 give VAT_CHIT_NO and VAT_YMD, while the purchase pair
            // VAT_CHIT_NO_BUY and VAT_YMD_BUY comes from row 11's sub-rows 2 and 3.
            string vatChitNo = "";

            if (vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value == null)
                vatChitNo = "";
            else
                vatChitNo = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value.ToString();

            string faCode = vGridControl_Main.Rows[0].ChildRows[2].Properties.Value.ToString();
            // Only the text before the first '/' is stored as the account code. A value with no
            // '/' is stored whole.
            string[] faCodeItem = faCode.Split('/');
            // Rows 1 and 0 are split the same way for FADEP_ACC_CD and FAEX_ACC_CD. All three rows
            // must be non-null, because ToString runs on them before the try block.
            string faDepCode = vGridControl_Main.Rows[0].ChildRows[1].Properties.Value.ToString();
            string[] faDepItem = faDepCode.Split('/');
            string faExCode = vGridControl_Main.Rows[0].ChildRows[0].Properties.Value.ToString();
            string[] faExItem = faExCode.Split('/');
            string totDepMonth = string.Empty;

            // ETC rows 4 and 5 give TOT_DEP_MONTH and UNIT_NM, stored as empty strings when null.
            if (vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value == null)
            {
                totDepMonth = string.Empty;
            }
            else
            {
                totDepMonth = vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value.ToString();
            }

            string UNIT_NM = string.Empty;

            if (vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value == null)
            {
                UNIT_NM = string.Empty;
            }
            else
            {
                UNIT_NM = vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value.ToString();
            }
            string managementCD = "";
            // ToString runs first, so the management cell must be non-null; a blank value is
            // stored as null.
            if (vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value.ToString() == "")
                managementCD = null;
            else
                managementCD = vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value.ToString();
            // If any assignment throws, the fields assigned before it keep their new values and
            // the rest keep their old ones. The error is shown in a message box and is not
            // rethrown.
            try
            {
                tableAsset[currentIndex].FA_ACC_CD = faCodeItem[0];
                tableAsset[currentIndex].FADEP_ACC_CD = faDepItem[0];
                tableAsset[currentIndex].FAEX_ACC_CD = faExItem[0];
                tableAsset[currentIndex].DEPARTMENT_CD = depCode; //부서코드
                // FA_NM and FA_NM_EN are cast, so row 3 and its sub-row 1 must hold strings or
                // null.
                tableAsset[currentIndex].FA_NM = (string)vGridControl_Main.Rows[0].ChildRows[3].Properties.Value;
                tableAsset[currentIndex].FA_NM_EN = (string)vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value;
                tableAsset[currentIndex].FC_ACQMONEY = facMonenyFor;
                tableAsset[currentIndex].EX_RATE = exRate;
                // ACQ_MONEY is the sum of both amounts, while HANG_MONEY takes only acqMoney. For
                // example, 1000 in row 9 and 50 in row 10 give ACQ_MONEY 1050 and HANG_MONEY 1000.
                tableAsset[currentIndex].ACQ_MONEY = acqMoneyFC + acqMoney;

                // STOP_YMD and VAT_YMD_BUY are empty after a failed fallback conversion. ACQ_YMD
                // and USE_YMD always hold eight digits, since their conversion either succeeds or
                // aborts the method.
                tableAsset[currentIndex].ACQ_YMD = acqYMD;
                tableAsset[currentIndex].USE_YMD = useYMD;
                tableAsset[currentIndex].DEP_MONTH = depMonth;
                // A "0" here means row 6 was unchecked, not that row 7 was empty.
                tableAsset[currentIndex].PE_MONTH = peMonth.ToString();
                // Convert.ToInt32(null) returns 0, so an empty quantity is stored as "0".
                // Non-numeric text throws and is reported by the catch below.
                tableAsset[currentIndex].QUANTITY = Convert.ToInt32(quantity).ToString();
                // The currency types are fixed and are never read from the grid.
                tableAsset[currentIndex].CC_TYPE = "VND";
                tableAsset[currentIndex].FC_TYPE = "USD";
                // STORE_CD and CULTURE_CD may be null, while REASONSELL and FA_PRODUCT_CD are
                // never null, since blank or missing cells give empty strings for those two.
                tableAsset[currentIndex].STORE_CD = storeCD;
                tableAsset[currentIndex].CULTURE_CD = cultureCD; ;
                // Row 11's Tag must hold a boxed int; any other type, or null, throws
                // InvalidCastException here.
                tableAsset[currentIndex].STATE = (int)vGridControl_Main.Rows[0].ChildRows[11].Tag;
                tableAsset[currentIndex].HANG_MONEY = acqMoney;

                tableAsset[currentIndex].STOP_YMD = stopYMD;
                tableAsset[currentIndex].REASONSELL = reasonSell;
                tableAsset[currentIndex].FA_PRODUCT_CD = productCD;
                // A record already flagged as deleted stays deleted, so editing it does not bring
                // it back. Every other state becomes modified.
                tableAsset[currentIndex].Type = tableAsset[currentIndex].Type != (AM_Enums.
                    입력상태.삭제) ? AM_Enums.입력상태.수정 : AM_Enums.입력상태.삭제;

                // Type changes midway through the block. An exception in the assignments above
                // leaves the old Type in place, while one in the fields below leaves the new Type
                // with those fields unwritten.
                tableAsset[currentIndex].TOT_DEP_MONTH = totDepMonth;
                // VAT_CHIT_NO is never null here, while VAT_CHIT_NO_BUY keeps a null cell as null.
                tableAsset[currentIndex].VAT_CHIT_NO = vatChitNo;
                tableAsset[currentIndex].VAT_YMD = VAT_YMD;
                tableAsset[currentIndex].VAT_CHIT_NO_BUY = VAT_CHIT_NO_BUY;
                tableAsset[currentIndex].VAT_YMD_BUY = vatYMDBUY;
                tableAsset[currentIndex].UNIT_NM = UNIT_NM;
                // MANAGEMENT_CD is null for a blank cell, so code reading the record must accept
                // null there as well as in STORE_CD and CULTURE_CD.
                tableAsset[currentIndex].MANAGEMENT_CD = managementCD;
            }
            catch (Exception errr)
            {
                // These methods only ever set editFailed to true, never back to false, so a caller
                // that checks it after a call has to clear it beforehand.
                editFailed = true;
                // The method then returns normally, so callers learn of the failure only through
                // editFailed.
                BaseSingleton<Ne_MessageBox>.Instance.show(errr.Message, "error", MessageBoxExButton.Close);
            }

        }


        /// <summary>
        /// 수정 임시 메모리에 값 설정
        /// </summary>
        private void EditTempMemoryWithChangeUpdateType()
        {
            // Same reading rules as EditTempMemory. The one difference in how the record's state
            // is set is noted at its assignment below.
            string currencyGroupSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyGroupSeparator;

            // With row 6 checked, row 7 must be non-null here as well, because ToString runs on it
            // before the try block.
            string peMonth = "";

            if ((bool)(vGridControl_Main.Rows[0].ChildRows[6].Properties.Value))
            {
                peMonth = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString();
            }
            else
            {
                peMonth = "0";

            }
            string depMonth = "";

            if ((vGridControl_Main.Rows[0].ChildRows[7].Properties.Value) == null)
            {

                depMonth = "0";

            }
            else
            {
                if ((vGridControl_Main.Rows[0].ChildRows[7].Properties.Value) == null)
                {
                    depMonth = "0";
                }
                else
                {
                    // Row 7 is cast with (string) here rather than converted with ToString, so a
                    // non-null value that is not a string throws before the try block.
                    depMonth = (string)vGridControl_Main.Rows[0].ChildRows[7].Properties.Value;
                }

            }

            string quantity = "";
            // The as-cast lets a null cell through as null, giving a null quantity instead of the
            // throw EditTempMemory has. A non-null value that is not a string passes the test and
            // then fails the cast in the else branch.
            if ((vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value as string) == "")
                quantity = null;
            else
                quantity = (string)vGridControl_ETC.Rows[0].ChildRows[1].Properties.Value;

            string cultureCD = "";

            if (vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value == null)
            {
                cultureCD = null;
            }
            else if (vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value.ToString() == "")
            {
                // Culture handling matches EditTempMemory: null stays null, blank becomes "0", and
                // a set Tag wins over the shown text.
                cultureCD = "0";
            }
            else
            {
                if (vGridControl_ETC.Rows[0].ChildRows[2].Tag != null)
                {
                    cultureCD = vGridControl_ETC.Rows[0].ChildRows[2].Tag.ToString();

                }
                else
                {
                    cultureCD = (string)vGridControl_ETC.Rows[0].ChildRows[2].Properties.Value;

                }

            }

            string reasonSell = "";

            if (vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value == null)
                reasonSell = "";
            else
                reasonSell = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[1].Properties.Value;

            string VAT_CHIT_NO_BUY = (string)vGridControl_Main.Rows[0].ChildRows[11].ChildRows[2].Properties.Value;
            object objnew11_3;
            string vatYMDBUY = "";
            // The purchase VAT date and the disposal date use the same default-field fallback and
            // swallowed conversion errors as EditTempMemory.
            if (datetimeVAT_YMD_BUY.ToString("yyyyMMdd") == "00010101")
            {
                try
                {
                    objnew11_3 = vGridControl_Main.Rows[0].ChildRows[11].ChildRows[3].Properties.Value;
                    vatYMDBUY = Convert.ToDateTime(objnew11_3).ToString("yyyyMMdd");

                }
                catch (Exception er)
                {
                    string err = er.Message.ToString();
                }

            }
            else
            {
                vatYMDBUY = datetimeVAT_YMD_BUY.ToString("yyyyMMdd");

            }

            string stopYMD = "";

            if (datetimeSTOP_YMD.ToString("yyyyMMdd") == "00010101")
            {
                try
                {
                    objnew11_3 = vGridControl_Main.Rows[0].ChildRows[11].ChildRows[0].Properties.Value;
                    stopYMD = Convert.ToDateTime(objnew11_3).ToString("yyyyMMdd");
                }
                catch (Exception er)
                {
                    string err = er.Message.ToString();
                }

            }
            else
            {
                stopYMD = datetimeSTOP_YMD.ToString("yyyyMMdd");

            }

            string acqYMD = "";
            // The acquisition and use dates again convert rows 4 and 5 without a catch, so a bad
            // cell aborts the method before the record is touched.
            if (datetimeACQ_YMD.ToString("yyyyMMdd") == "00010101")
            {
                objnew11_3 = vGridControl_Main.Rows[0].ChildRows[4].Properties.Value;
                acqYMD = Convert.ToDateTime(objnew11_3).ToString("yyyyMMdd");
            }
            else
            {
                acqYMD = datetimeACQ_YMD.ToString("yyyyMMdd");

            }
            string useYMD = "";
            if (datetimeUSE_YMD.ToString("yyyyMMdd") == "00010101")
            {
                objnew11_3 = vGridControl_Main.Rows[0].ChildRows[5].Properties.Value;
                useYMD = Convert.ToDateTime(objnew11_3).ToString("yyyyMMdd");
            }
            else
            {
                useYMD = datetimeUSE_YMD.ToString("yyyyMMdd");

            }
            string storeCD = "";

            if ((string)vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value == "")
                storeCD = null;
            else
                storeCD = (string)vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value;

            double acqMoney = 0;
            double acqMoneyFC = 0;
            // Amount selection matches EditTempMemory: an empty row 9 means acqMoney 0 and the
            // second amount from row 8's sub-row 1.
            if (vGridControl_Main.Rows[0].ChildRows[9].Properties.Value == null)
            {
                acqMoney = 0;
                acqMoneyFC = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value.ToString());
            }
            else
            {
                acqMoney = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[9].Properties.Value.ToString());
                acqMoneyFC = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[10].Properties.Value.ToString());

            }

            double facMonenyFor = 0;

            if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value == null)
                facMonenyFor = 0;
            else
                facMonenyFor = StringEx.ToDouble(
                    vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value.ToString());

            double exRate = 0;

            // Row 8's sub-row 0 becomes EX_RATE and sub-row 2 becomes FC_ACQMONEY, each 0 when
            // null.
            if (vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value == null)
                exRate = 0;
            else
                exRate = StringEx.ToDouble(vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value.ToString());

            string productCD = "";

            if (vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value == null)
                productCD = "";
            else
                productCD = vGridControl_Main.Rows[0].ChildRows[3].ChildRows[0].Properties.Value.ToString();

            string depCode = "";

            if (vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value == (object)"")
                depCode = null;
            else
                depCode = vGridControl_ETC.Rows[0].ChildRows[3].Properties.Value.ToString();
            object objVAT_YMD = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[4].Properties.Value;

            string VAT_YMD = string.Empty;

            // A null or blank row 12 sub-row 4 gives an empty VAT_YMD. Other text must convert to
            // a date, and a failure throws before the try block.
            if (objVAT_YMD != null)
            {
                VAT_YMD = !string.IsNullOrEmpty(objVAT_YMD.ToString()) ? Convert.ToDateTime(objVAT_YMD).ToString("yyyyMMdd") : string.Empty;
            }
            else
            {
                VAT_YMD = string.Empty;
            }

            string vatChitNo = "";

            if (vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value == null)
                vatChitNo = "";
            else
                vatChitNo = vGridControl_Main.Rows[0].ChildRows[12].ChildRows[3].Properties.Value.ToString();

            string faCode = vGridControl_Main.Rows[0].ChildRows[2].Properties.Value.ToString();
            // As in EditTempMemory, only the text before the first '/' of rows 2, 1 and 0 is
            // stored.
            string[] faCodeItem = faCode.Split('/');
            string faDepCode = vGridControl_Main.Rows[0].ChildRows[1].Properties.Value.ToString();
            string[] faDepItem = faDepCode.Split('/');
            string faExCode = vGridControl_Main.Rows[0].ChildRows[0].Properties.Value.ToString();
            string[] faExItem = faExCode.Split('/');
            // ETC rows 4 and 5 again give TOT_DEP_MONTH and UNIT_NM, empty when null.
            string totDepMonth = string.Empty;

            if (vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value == null)
            {
                totDepMonth = string.Empty;
            }
            else
            {
                totDepMonth = vGridControl_ETC.Rows[0].ChildRows[4].Properties.Value.ToString();
            }

            string UNIT_NM = string.Empty;

            if (vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value == null)
            {
                UNIT_NM = string.Empty;
            }
            else
            {
                UNIT_NM = vGridControl_ETC.Rows[0].ChildRows[5].Properties.Value.ToString();
            }
            // The management cell must be non-null, because ToString runs on it whenever the
            // comparison does not match.
            string managementCD = "";
            if (vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value == (object)"")
                managementCD = null;
            else
                managementCD = vGridControl_ETC.Rows[0].ChildRows[6].Properties.Value.ToString();
            try
            {
                // An out-of-range currentIndex throws on this first assignment, so nothing is
                // changed and editFailed is set.
                tableAsset[currentIndex].FA_ACC_CD = faCodeItem[0];
                tableAsset[currentIndex].FADEP_ACC_CD = faDepItem[0];
                tableAsset[currentIndex].FAEX_ACC_CD = faExItem[0];
                tableAsset[currentIndex].DEPARTMENT_CD = depCode; //부서코드
                tableAsset[currentIndex].FA_NM = (string)vGridControl_Main.Rows[0].ChildRows[3].Properties.Value;
                tableAsset[currentIndex].FA_NM_EN = (string)vGridControl_Main.Rows[0].ChildRows[3].ChildRows[1].Properties.Value;
                tableAsset[currentIndex].FC_ACQMONEY = facMonenyFor;
                tableAsset[currentIndex].EX_RATE = exRate;
                // Example: row 9 null and row 8's sub-row 1 "700" give ACQ_MONEY 700 and
                // HANG_MONEY 0, because acqMoney stays 0 on that path.
                tableAsset[currentIndex].ACQ_MONEY = acqMoneyFC + acqMoney;

                tableAsset[currentIndex].ACQ_YMD = acqYMD;
                tableAsset[currentIndex].USE_YMD = useYMD;
                // Reads row 7 directly instead of using depMonth, so a null cell throws here and
                // is caught below.
                tableAsset[currentIndex].DEP_MONTH = vGridControl_Main.Rows[0].ChildRows[7].Properties.Value.ToString();
                tableAsset[currentIndex].PE_MONTH = peMonth.ToString();
                // Because a null cell now gives a null quantity too, both a null and a blank
                // quantity cell store "0" here. Text that is not a whole number throws into the
                // catch.
                tableAsset[currentIndex].QUANTITY = Convert.ToInt32(quantity).ToString();
                tableAsset[currentIndex].CC_TYPE = "VND";
                tableAsset[currentIndex].FC_TYPE = "USD";
                tableAsset[currentIndex].STORE_CD = storeCD;
                tableAsset[currentIndex].CULTURE_CD = cultureCD; ;
                // The status handler stores SelectedIndex + 1 in this Tag, so choosing the first
                // status stores STATE 1 and the third stores 3.
                tableAsset[currentIndex].STATE = (int)vGridControl_Main.Rows[0].ChildRows[11].Tag;
                tableAsset[currentIndex].HANG_MONEY = acqMoney;

                tableAsset[currentIndex].STOP_YMD = stopYMD;
                tableAsset[currentIndex].REASONSELL = reasonSell;
                tableAsset[currentIndex].FA_PRODUCT_CD = productCD;

                // Unlike EditTempMemory, this always marks the record as new, whatever its earlier
                // state, including deleted.
                tableAsset[currentIndex].Type = AM_Enums.입력상태.입력;
                // Type is set midway through the block, so a failure at an earlier line leaves the
                // old Type. A failure at a later line leaves 입력 with some newer fields unwritten.
                tableAsset[currentIndex].TOT_DEP_MONTH = totDepMonth;
                tableAsset[currentIndex].VAT_CHIT_NO = vatChitNo;
                tableAsset[currentIndex].VAT_YMD = VAT_YMD;
                tableAsset[currentIndex].VAT_CHIT_NO_BUY = VAT_CHIT_NO_BUY;
                tableAsset[currentIndex].VAT_YMD_BUY = vatYMDBUY;
                tableAsset[currentIndex].UNIT_NM = UNIT_NM;
                tableAsset[currentIndex].MANAGEMENT_CD = managementCD;
            }
            catch (Exception errr)
            {
                // Any assignment failure is reported with the same one-way editFailed flag and
                // message box as in EditTempMemory.
                editFailed = true;
                BaseSingleton<Ne_MessageBox>.Instance.show(errr.Message, "error", MessageBoxExButton.Close);
            }
        }
    }
}
