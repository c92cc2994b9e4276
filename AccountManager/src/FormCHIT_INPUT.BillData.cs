/*
 * Loads a saved chit (header, detail lines and descriptions) into the entry form, and fills the
 * chit tables from incoming bill data. updateChitData reads four tables through the get…Table
 * helpers, copies the header into the header controls, merges per-line descriptions into the
 * detail rows, binds the detail grid and then rebuilds its sum rows. The three bill loaders work
 * the same way. Each derives a VAT type code from ISNOTVAT and the VAT rate and builds a
 * chitDetail_Insert. It then reuses, removes or adds detail rows depending on how many already
 * exist, writes amounts, calls setDataForVATRow and finally calls AcceptChanges. Detail rows they
 * remove are queued in CommonFunc.deleteChitDetailList. They also share chitType, oldChitType,
 * inputState and textBoxDescription with the rest of the form.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace AccountManager
{
    /// <summary>
    /// 전표입력 대화 상자 <br />
    /// 수식(기본핵심 코드) 양식 추가 완료 (2011.03.24) <br />
    /// 
    /// </summary>
    public partial class FormCHIT_INPUT : DevExpress.XtraEditors.XtraForm
    {
        #region Event

        /// <summary>
        /// Handles edits to the MG_NM editor. Only an emptied value triggers work here: the focused
        /// grid row's name and code are cleared together, so a row is never left with a code that
        /// no longer matches its blank name.
        /// </summary>
        private void item_EditValueChanged_MG_NM(object sender, EventArgs e)
        {
            TextEdit editor = (TextEdit)sender;
            string value = editor.Text.ToString();

            if (string.IsNullOrEmpty(value))
            {
                //그리드 현재 열 초기화
                if (grdView != null && grdView.FocusedRowHandle >= 0)
                {
                    // The cast assumes the grid is bound to a DataTable or DataView, whose rows
                    // are exposed as DataRowView.
                    System.Data.DataRowView dr = (System.Data.DataRowView)grdView.GetRow(grdView.FocusedRowHandle);

                    dr["MG_NM"] = string.Empty;
                    dr["MG_CD"] = string.Empty;

                    // Commits the edited row back to the bound source so the grid shows the
                    // cleared cells at once.
                    grdView.UpdateCurrentRow();
                }

            }
        }

        /// <summary>
        /// 스페이스 키 입력 시 고정자산 버튼 클릭 처리
        /// </summary>
        private void buttonFixAsset_KeyDown(object sender, KeyEventArgs e)
        {
            Keys i = e.KeyData;

            if (i == System.Windows.Forms.Keys.Space)
            {
                // Space acts like a click on the asset button; null is passed in place of the
                // button event args.
                this.buttonFixAsset_ButtonClick(sender, null);
            }
        }

        #endregion

        #region 함수
        /// <summary>
        /// Reads the four chit tables fresh on every call and pushes their contents into the header
        /// controls, the description controls and the detail grid. The grid is bound at the end
        /// even when chitDS is null, so the grid then shows whatever getChitDetailDataTable
        /// returned, null included.
        /// </summary>
        void updateChitData()
        {
            DataTable chitDataTable = getChitDataTable();
            DataTable chitDetailDataTable = getChitDetailDataTable();
            DataTable chitDescriptionTable = getChitDescriptionTable();
            DataTable chitDetailDescriptionTable = getChitDetailDescriptionTable();


            if (chitDS != null)
            {
                if (chitDataTable != null)
                {
                    if (chitDataTable.Rows.Count > 0)
                    {
                        // oldChitNo keeps the number the chit was loaded with, separate from the
                        // text box the user may later edit.
                        oldChitNo = chitDataTable.Rows[0]["CHIT_NO"].ToString();
                        textBoxChitNo.Text = chitDataTable.Rows[0]["CHIT_NO"].ToString();

                        // A chit number with exactly five dash-separated parts selects the
                        // chit-type combo item equal to its first part; for example "X-1-2-3-4"
                        // selects the item "X". Any other shape leaves the combo unchanged.
                        string[] chitnoarr = textBoxChitNo.Text.Split('-');
                        if (chitnoarr.Length == 5)
                        {
                            if (cb_chitType.Properties.Items.Contains(chitnoarr[0]))
                            {
                                // Contains has already confirmed a match, and this loop finds its
                                // index; with duplicate items the last match wins.
                                for (int i = 0; i < cb_chitType.Properties.Items.Count; i++)
                                {
                                    if (chitnoarr[0] == cb_chitType.Properties.Items[i].ToString())
                                    {
                                        cb_chitType.SelectedIndex = i;
                                    }
                                }
                            }
                        }

                        // CHIT_YMD must hold a value Convert.ToDateTime accepts, otherwise the
                        // conversion throws before the remaining header fields are set.
                        dateTimePickerChit.Value = Convert.ToDateTime(chitDataTable.Rows[0]["CHIT_YMD"]);
                        lookUpEditChitType.EditValue = chitDataTable.Rows[0]["CHIT_TYPE"].ToString();

                        textBoxPayer.Text = chitDataTable.Rows[0]["PAYER_INFO"].ToString();
                        // Only the exact string "1" checks the lock box; DBNull, "0" or anything
                        // else leaves it unchecked.
                        chk_IsLock.Checked = chitDataTable.Rows[0]["IS_LOCK"].ToString() == "1" ? true : false;
                        // Appending "" turns a DBNull NOTE into an empty string instead of the
                        // text "System.DBNull".
                        textBoxNote.Text = chitDataTable.Rows[0]["NOTE"] + "";
                    }

                    #region 적요

                    // c counts description rows in view order: row 0 fills the fixed description
                    // box and language lookup, and every later row gets a new set of controls from
                    // AddDescriptionControls.
                    int c = 0;
                    if (chitDescriptionTable != null)
                    {
                        foreach (System.Data.DataRowView r in chitDescriptionTable.DefaultView)
                        {
                            DataRow row = r.Row;
                            if (c > 0)
                            {
                                AddDescriptionControls(row["DESCRIPTION"].ToString(), row["LANG_TYPE"]);
                            }
                            else
                            {
                                //적요
                                textBoxDescription.Text = row["DESCRIPTION"].ToString();
                                lookUpEditDescription.EditValue = row["LANG_TYPE"];
                            }
                            c += 1;
                        }

                        // The description controls stay editable only in the 입력 state; in any
                        // other state they are shown read-only.
                        bool mode = inputState == AM_Enums.입력상태.입력;
                        foreach (LookUpEdit lookUpEditDescriptionControl in lookUpEditDescriptionList)
                        {
                            lookUpEditDescriptionControl.Enabled = mode;
                        }
                        foreach (SimpleButton buttonDescriptionControl in buttonDescriptionList)
                        {
                            buttonDescriptionControl.Enabled = mode;
                        }
                        foreach (TextEdit textBoxDescriptionControl in textBoxDescriptionList)
                        {
                            textBoxDescriptionControl.Enabled = mode;
                        }
                    }

                    #endregion

                    #region 분개적요
                    // Detail-line descriptions are keyed by CHITDETAIL_CD and can occur several
                    // times per line, once per LANG_TYPE.
                    if (chitDetailDescriptionTable != null)
                    {

                        // ht collects all descriptions of one detail line joined by commas; for
                        // example two rows "a" and "b" for the same code give "a,b", which is
                        // later written to DESCRIPTION2.
                        Hashtable ht = new Hashtable();
                        string key = string.Empty;
                        int i = 0;
                        for (i = 0; i < chitDetailDescriptionTable.DefaultView.Count; i++)
                        {
                            System.Data.DataRowView r = chitDetailDescriptionTable.DefaultView[i];
                            DataRow row = r.Row;

                            string chitdetailcd = row["CHITDETAIL_CD"].ToString();
                            string description = row["DESCRIPTION"].ToString();
                            string types = row["LANG_TYPE"].ToString();

                            if (ht.ContainsKey(chitdetailcd))
                            {
                                ht[chitdetailcd] = ht[chitdetailcd].ToString() + ',' + description;
                            }
                            else
                            {
                                ht.Add(chitdetailcd, description);
                            }

                            // Each description row is also copied into the language-specific
                            // column of its detail line; LANG_TYPE "1" writes DESCRIPTION_1. The
                            // detail table must have such a column for every LANG_TYPE that
                            // appears, or the indexer throws. With two rows of the same language,
                            // the later one in view order wins.
                            foreach (System.Data.DataRow chitdetailRow in chitDetailDataTable.Rows)
                            {
                                string chitdetailrowchitdetailcd = chitdetailRow["CHITDETAIL_CD"].ToString();
                                if (chitdetailrowchitdetailcd.Equals(chitdetailcd))
                                {
                                    chitdetailRow["DESCRIPTION_" + types] = description;
                                }
                            }
                        }

                        // A second pass is needed because the joined text in ht is only complete
                        // after every description row has been read.
                        foreach (System.Data.DataRow chitdetailRow in chitDetailDataTable.Rows)
                        {
                            string chitdetailcd = chitdetailRow["CHITDETAIL_CD"].ToString();
                            if (ht.ContainsKey(chitdetailcd))
                            {
                                chitdetailRow["DESCRIPTION2"] = ht[chitdetailcd].ToString();
                            }
                        }
                    }
                    #endregion

                    // Only writes a trace when no detail table was returned; the grid is still
                    // bound to null below.
                    if (null == chitDetailDataTable)
                    {
                        Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.NORMAL, " null == chitDetailDataTable!!!");
                    }
                }
            }

            dataGridViewDetail.DataSource = chitDetailDataTable;
            // Summaries are rebuilt after binding because the grid columns come from the newly
            // bound table.
            setGridColumnSummaryItem();
        }

        /// <summary>
        /// Only AMOUNT (no decimals) and FOREIGN-currency FC_AMOUNT (NUMBER_DIGIT decimals) get
        /// sums. The group summaries and the column footer are cleared before they are added.
        /// </summary>
        private void setGridColumnSummaryItem()
        {
            // Clearing first keeps repeated calls from stacking duplicate group sums.
            grdView.GroupSummary.Clear();
            string formatString = string.Empty;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdView.Columns)
            {
                if (col.FieldName == "AMOUNT")
                {
                    formatString = "N0";
                }
                else if (col.FieldName == "FC_AMOUNT")
                {
                    // The foreign-currency decimals follow Common.NUMBER_DIGIT; a value of 2 gives
                    // the format "N2", so 1234.5 shows as 1,234.50.
                    formatString = "N" + Common.NUMBER_DIGIT;
                }
                else
                {
                    formatString = string.Empty;
                }

                // Columns other than AMOUNT and FC_AMOUNT get no sums at all.
                if (string.Empty != formatString)
                {
                    //합계 설정.
                    DevExpress.XtraGrid.GridGroupSummaryItem item1 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                                                                                                                 col.FieldName,
                                                                                                                 col,
                                                                                                                 "{0:" + formatString + "}");
                    // The group sum is tied to the column itself, so it appears under AMOUNT or
                    // FC_AMOUNT in each group row.
                    grdView.GroupSummary.Add(item1);

                    //col에 Summary Clear.
                    col.Summary.Clear();

                    //그리드 총합계 설정.(클리어하면 총합계가 출력 되네..ㅡㅡ;;)
                    DevExpress.XtraGrid.GridColumnSummaryItem totalItem1 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                                                                                                                          col.FieldName,
                                                                                                                          "{0:" + formatString + "}");
                    // The column's footer summary is cleared and re-added, so each summed column
                    // ends up with exactly one footer total.
                    col.Summary.Add(totalItem1);
                }
            }
        }

        /// <summary>
        /// 매입매출에서 전표로 넘어오는 데이터 처리
        /// </summary>
        /// <param name="billInfo"></param>
        void setChitDataForBill(Bill_Info billInfo)
        {
            // Each early return leaves the form untouched when the bill or either chit table is
            // missing.
            if (null == billInfo) return;

            DataTable chitDataTable = getChitDataTable();
            if (null == chitDataTable) return;

            DataTable chitDetailDataTable = getChitDetailDataTable();
            if (null == chitDetailDataTable) return;

            // The date picker and payer box are set from the bill before any table work, so they
            // change even if a later step throws.
            dateTimePickerChit.Value = billInfo.BILL_YMD;
            textBoxPayer.Text = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE;	//거래처

            double amount = billInfo.BILL_INFO.BILL_INFO.AMOUNT;	//금액
            double vatAmout = 0;
            bool isExportInvoice = billInfo.BILL_INFO.BILL_INFO.ISEXPORT_INVOICE == "1";
            double amountFC = billInfo.BILL_INFO.BILL_INFO.AMOUNT_FC;	//금액(외화)
            double vatAmoutFC = 0;
            double exRate = billInfo.BILL_INFO.BILL_INFO.EX_RATE;	//환율

            // For an export invoice the local amount is derived from the foreign amount; for
            // example AMOUNT_FC 1000 at EX_RATE 1200 gives 1,200,000, which replaces AMOUNT.
            if (isExportInvoice) amount = amountFC * exRate;
            // VAT_INFO_TYPE codes used here are "0" for non-deductible or unrecognised rates, "1"
            // for zero-rated, "2" for the 5% invoice and "3" for the 10% invoice. Only "2" and "3"
            // produce a separate VAT line below.
            string VAT_INFO_TYPE = string.Empty;	//증빙유형
            // ISNOTVAT "1" overrides the rate entirely; a null flag is treated as "".
            if ((billInfo.BILL_INFO.BILL_INFO.ISNOTVAT ?? "") == "1") //불공제분 증빙
            {
                vatAmout = 0;
                VAT_INFO_TYPE = "0";
            }
            else
            {
                if (billInfo.BILL_INFO.BILL_INFO.VAT == 0)  //영세
                {
                    vatAmout = 0;
                    VAT_INFO_TYPE = "1";
                }
                else if (billInfo.BILL_INFO.BILL_INFO.VAT == 5)  //세금계산서(5%)
                {
                    // The local VAT is rounded half away from zero to a whole amount, while the
                    // foreign VAT on the next line keeps its fraction.
                    vatAmout = Math.Round(amount * (billInfo.BILL_INFO.BILL_INFO.VAT / 100), MidpointRounding.AwayFromZero);
                    vatAmoutFC = amountFC * (billInfo.BILL_INFO.BILL_INFO.VAT / 100);
                    VAT_INFO_TYPE = "2";
                }
                else if (billInfo.BILL_INFO.BILL_INFO.VAT == 10)  //세금계산서(10%)
                {
                    vatAmout = Math.Round(amount * (billInfo.BILL_INFO.BILL_INFO.VAT / 100), MidpointRounding.AwayFromZero);
                    vatAmoutFC = amountFC * (billInfo.BILL_INFO.BILL_INFO.VAT / 100);
                    VAT_INFO_TYPE = "3";
                }
                else VAT_INFO_TYPE = "0";
            }

            // VAT details go onto whichever row ends up carrying them: the main line when there is
            // no VAT line, otherwise the VAT line. DEPARTMENT_CD is fixed to "A001".
            chitDetail_Insert stvat = new chitDetail_Insert
            {
                CUSTOMER_CD = billInfo.BILL_INFO.BILL_INFO.CUSTOMER_CD,
                DEPARTMENT_CD = "A001",
                VAT_CHIT_NO = billInfo.BILL_INFO.BILL_INFO.BILL_NO,
                VAT_YMD = billInfo.BILL_INFO.BILL_INFO.BILL_YMD,
                VAT_AMOUNT = amount,
                VAT_TAXABLE_AMOUNT = vatAmout,
                VAT_INFO_TYPE = VAT_INFO_TYPE,
                VAT_COMPANY_ISSUE = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE,
                VAT_TAXCD_COMP = billInfo.BILL_INFO.BILL_INFO.TAX_CD,
                VAT_SERIAL_NO = billInfo.BILL_INFO.BILL_INFO.BILL_SYMBOL,
                VAT_INVOICE_NM = billInfo.BILL_INFO.BILL_INFO.FORM_SYMBOL
            };

            DataRow chitRow = null;
            DataRow chitDetailRow = null;
            DataRow chitDetailVatRow = null;

            // The number of existing detail rows picks the case. Two rows are an entry saved with
            // a VAT line, and one row is an entry with a single line. Any other count, zero or
            // more than two, is treated as a new chit.
            if (chitDetailDataTable.Rows.Count == 2)
            {
                //기존 입력 건은 분개 2건 임..
                chitRow = chitDataTable.Rows[0];
                // The saved chit type is restored into both chitType and oldChitType; int.Parse
                // throws if CHIT_TYPE is empty.
                this.oldChitType = this.chitType = (AM_Enums.전표종류)int.Parse(chitRow["CHIT_TYPE"].ToString());

                // The bill no longer needs a VAT line, so the saved second row is dropped. Its
                // VAT_ETC text is kept on stvat and its code is queued in
                // CommonFunc.deleteChitDetailList, so the removal can still be carried out after
                // AcceptChanges below erases the table's own record of it.
                if (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1")
                {
                    //불공제분 증빙, 영세일경우
                    chitDetailRow = chitDetailDataTable.Rows[0];
                    chitDetailVatRow = chitDetailDataTable.Rows[1];
                    stvat.VAT_ETC = chitDetailVatRow["VAT_ETC"] + "";

                    string deleteChitDetailCD = chitDetailVatRow["CHITDETAIL_CD"].ToString();
                    CommonFunc.deleteChitDetailList.Add(deleteChitDetailCD);
                    chitDetailDataTable.Rows.Remove(chitDetailVatRow);

                    string tableIndex = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);
                    // 1 is the detail row count left after the removal.
                    setChitDataNumList(tableIndex, 1);
                    chitDetailVatRow = null;
                }
                else
                {
                    //부가세 포함.
                    chitDetailRow = chitDetailDataTable.Rows[0];
                    chitDetailVatRow = chitDetailDataTable.Rows[1];
                }
            }
            else if (chitDetailDataTable.Rows.Count == 1)
            {
                //기존 건은 분개1건, 자동생성건.. 
                chitRow = chitDataTable.Rows[0];
                this.oldChitType = this.chitType = (AM_Enums.전표종류)int.Parse(chitRow["CHIT_TYPE"].ToString());

                if (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1")
                {
                    //불공제분 증빙, 영세일경우
                    chitDetailRow = chitDetailDataTable.Rows[0];
                    chitDetailVatRow = null;
                }
                else
                {
                    //부가세..?
                    chitDetailRow = chitDetailDataTable.Rows[0];
                    // The single saved line now needs a VAT line, so a new row is created and
                    // appended.
                    chitDetailVatRow = chitDetailDataTable.NewRow();

                    stvat.VAT_ETC = chitDetailRow["VAT_ETC"] + "";

                    // Passing an empty chitDetail_Insert resets the VAT fields of the existing
                    // line, since its VAT details move to the new VAT row. Its DEBIT and CREDIT
                    // accounts are also blanked on the next lines.
                    this.setDataForVATRow(chitDetailRow, new chitDetail_Insert());
                    chitDetailVatRow["CHITDETAIL_CD"] = getRandChitDetailCD();
                    chitDetailRow["DEBIT"] = chitDetailRow["CREDIT"] = "";
                    chitDetailVatRow["FC_TYPE"] = chitDetailRow["FC_TYPE"]; //부가세 CR 단위 강제적 거래처형태 추가 2014-05-08

                    chitDetailDataTable.Rows.Add(chitDetailVatRow);
                }

            }
            else
            {
                //신규 건..
                chitRow = chitDataTable.NewRow();
                chitRow["CHIT_TYPE"] = (int)AM_Enums.전표종류.대체전표;

                chitDataTable.Rows.Add(chitRow);

                if (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1")
                {
                    // New rows get random detail codes from getRandChitDetailCD so each line has
                    // its own key before it is saved.
                    chitDetailRow = chitDetailDataTable.NewRow();
                    chitDetailRow["CHITDETAIL_CD"] = getRandChitDetailCD();
                    chitDetailDataTable.Rows.Add(chitDetailRow);
                }
                else
                {
                    chitDetailRow = chitDetailDataTable.NewRow();
                    chitDetailVatRow = chitDetailDataTable.NewRow();

                    chitDetailRow["CHITDETAIL_CD"] = getRandChitDetailCD();
                    chitDetailVatRow["CHITDETAIL_CD"] = getRandChitDetailCD();

                    chitDetailDataTable.Rows.Add(chitDetailRow);
                    chitDetailDataTable.Rows.Add(chitDetailVatRow);
                }

            }


            // A null VAT row means a single line: the amount and the VAT details go onto the main
            // line itself.
            if (chitDetailVatRow == null)
            {
                chitDetailRow["AMOUNT"] = amount;
                if (isExportInvoice)
                {
                    chitDetailRow["FC_AMOUNT"] = amountFC;
                    chitDetailRow["FC_RATE"] = exRate;
                }
                setDataForVATRow(chitDetailRow, stvat);
            }
            else
            {
                // With a VAT line, the main line gets VAT_INFO_TYPE "0" and carries only the
                // supply amount. The VAT line carries the tax amount, a credit account taken from
                // getFirstSubAcc("33311") and the stvat details.
                chitDetailRow["CUSTOMER_CD"] = billInfo.BILL_INFO.BILL_INFO.CUSTOMER_CD;
                chitDetailRow["VAT_INFO_TYPE"] = "0";
                chitDetailRow["DEPARTMENT_CD"] = "A001";

                chitDetailRow["AMOUNT"] = amount;
                chitDetailVatRow["AMOUNT"] = vatAmout;
                // Foreign amounts and the rate are written only for export invoices; otherwise
                // those cells keep their prior values.
                if (isExportInvoice)
                {
                    chitDetailRow["FC_AMOUNT"] = amountFC;
                    chitDetailVatRow["FC_AMOUNT"] = vatAmoutFC;
                    chitDetailRow["FC_RATE"] = chitDetailVatRow["FC_RATE"] = exRate;
                }
                chitDetailVatRow["CREDIT"] = getFirstSubAcc("33311");

                setDataForVATRow(chitDetailVatRow, stvat);
            }

            chitRow["PAYER_INFO"] = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE;
            chitRow["CHIT_YMD"] = Common.StringToDateTime(billInfo.BILL_INFO.BILL_INFO.BILL_YMD);
            // The description is prefilled from the first bill detail's product name only in the
            // 입력 state, so an existing chit keeps its description.
            if (this.inputState == AM_Enums.입력상태.입력 && billInfo.BILL_DETAIL_DT.Rows.Count > 0)
                textBoxDescription.Text = billInfo.BILL_DETAIL_DT.Rows[0]["PRODUCT_NM"] + "";

            // AcceptChanges marks every row as unchanged, so later saving cannot rely on RowState
            // to find rows added or removed here.
            chitDataTable.AcceptChanges();
            chitDetailDataTable.AcceptChanges();
        }


        /// <summary>
        /// 쇼핑몰 전표 처리부분 (부가세만)
        /// </summary>
        /// <param name="billInfo"></param>
        void setChitDataForBillDetailVAT(Bill_Info billInfo)
        {
            // Rebuilds all detail lines from the bill's detail items, one debit line per item plus
            // a VAT line for each taxed item. Every existing detail row is discarded first.
            if (null == billInfo) return;

            DataTable chitDataTable = getChitDataTable();
            if (null == chitDataTable) return;

            DataTable chitDetailDataTable = getChitDetailDataTable();
            if (null == chitDetailDataTable) return;

            string strChitCD = "";
            string strChitDetailCD = "";

            string tableIndex = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);
            // vat_ratio holds the bill's EX_RATE and is used both to convert foreign amounts and
            // as each line's FC_RATE.
            double vat_ratio = billInfo.BILL_INFO.BILL_INFO.EX_RATE;
            double amount = 0;
            double vat_amout = 0;
            double amount1 = 0;
            double amount_fc = 0;
            double vat_amout_fc = 0;
            double amount1_fc = 0;
            bool isExportInvoice = false;

            // The loop runs backwards so removing a row does not shift the rows still to visit.
            // Each removed code is queued for deletion, and setChitDataNumList gets the count that
            // remains after the removal; with three rows it is called with 2, then 1, then 0.
            for (int i = chitDetailDataTable.Rows.Count - 1; i >= 0; i--)
            {
                int c = chitDetailDataTable.Rows.Count;
                DataRow chitDetailRow = chitDetailDataTable.Rows[i];

                // After the loop strChitCD holds the CHIT_CD of the first row, the last one
                // visited. It stays "" when the table was empty, and every new line reuses it.
                strChitCD = chitDetailRow["CHIT_CD"].ToString();
                strChitDetailCD = chitDetailRow["CHITDETAIL_CD"].ToString();

                CommonFunc.deleteChitDetailList.Add(strChitDetailCD);
                setChitDataNumList(tableIndex, c - 1);
                chitDetailDataTable.Rows.Remove(chitDetailRow);
                chitDetailDataTable.AcceptChanges();
            }

            foreach (billDetail_Insert billDetail in billInfo.stBILL_DETAIL)
            {
                #region stvat 정의

                //채권상세 데이터를 이용하여 전표 생성
                amount1 = billDetail.VAT_AMOUNT;
                amount1_fc = billDetail.VAT_AMOUNT_FC;
                isExportInvoice = billInfo.BILL_INFO.BILL_INFO.ISEXPORT_INVOICE == "1";
                amount = billDetail.BILL_AMOUNT;
                amount_fc = billDetail.BILL_AMOUNT_FC;

                // Export invoices convert both the supply and the VAT amount from foreign
                // currency; for example BILL_AMOUNT_FC 50 at a rate of 1200 gives 60,000.
                if (isExportInvoice)
                {
                    amount1 = amount1_fc * vat_ratio;
                    amount = amount_fc * vat_ratio;
                }

                string VAT_INFO_TYPE = string.Empty;
                // Each item is classified by its own VAT rate, except when the whole bill is
                // flagged non-deductible.
                if ((billInfo.BILL_INFO.BILL_INFO.ISNOTVAT ?? "") == "1") //불공제분 증빙
                {
                    VAT_INFO_TYPE = "0";
                }
                else
                {
                    if (billDetail.VAT == 0)  //영세
                    {
                        VAT_INFO_TYPE = "1";
                    }
                    else if (billDetail.VAT == 5)  //세금계산서(5%)
                    {
                        VAT_INFO_TYPE = "2";
                    }
                    else if (billDetail.VAT == 10)  //세금계산서(10%)
                    {
                        VAT_INFO_TYPE = "3";
                    }
                    else VAT_INFO_TYPE = "0";
                }

                // For codes "0" and "1" the debit line carries no invoice evidence: amounts are
                // zero, the issuer and tax fields are blank, and the type is normalised to "0".
                chitDetail_Insert stvat = new chitDetail_Insert
                {
                    CUSTOMER_CD = billInfo.BILL_INFO.BILL_INFO.CUSTOMER_CD,
                    DEPARTMENT_CD = "A001",
                    VAT_AMOUNT = (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1") ? 0 : amount,
                    VAT_TAXABLE_AMOUNT = 0,
                    VAT_COMPANY_ISSUE = (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1") ? string.Empty : billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE,
                    VAT_TAXCD_COMP = (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1") ? string.Empty : billInfo.BILL_INFO.BILL_INFO.TAX_CD,
                    VAT_INFO_TYPE = (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1") ? "0" : VAT_INFO_TYPE,
                    VAT_CHIT_NO = (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1") ? string.Empty : billInfo.BILL_INFO.BILL_INFO.BILL_NO,
                    VAT_SERIAL_NO = (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1") ? null : billInfo.BILL_INFO.BILL_INFO.BILL_SYMBOL,
                    VAT_YMD = (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1") ? null : billInfo.BILL_INFO.BILL_INFO.BILL_YMD,
                };


                #endregion

                //차변
                DataRow chitDetailRow = chitDetailDataTable.NewRow();

                //차변 데이터 설정.
                chitDetailRow["CHIT_CD"] = strChitCD;		//계산서 번호.
                chitDetailRow["AMOUNT"] = amount;			//공급가액 == 계산서 번호공급가액.
                chitDetailRow["FC_AMOUNT"] = amount_fc;			//공급가액 == 계산서 번호공급가액.
                chitDetailRow["CHITDETAIL_CD"] = getRandChitDetailCD(); //계산서 번호 상세코드.
                chitDetailRow["FC_RATE"] = vat_ratio; //환율
                chitDetailRow["TAX_CD"] = billInfo.BILL_INFO.BILL_INFO.TAX_CD; //계산서 번호 
                // The customer name comes from billInfo.stBILL_INFO, not from BILL_INFO.BILL_INFO
                // like the other bill fields.
                chitDetailRow["CUSTOMER_NM"] = billInfo.stBILL_INFO.VAT_COMPANY_ISSUE; //거래처명

                setDataForVATRow(chitDetailRow, stvat);

                chitDetailDataTable.Rows.Add(chitDetailRow);

                // Only taxed items, codes "2" and "3", get the second line holding the VAT amount
                // with the account from getFirstSubAcc("33311") on the credit side.
                if (VAT_INFO_TYPE != "0" && VAT_INFO_TYPE != "1")
                {
                    //대변
                    stvat = new chitDetail_Insert
                    {
                        CUSTOMER_CD = billInfo.BILL_INFO.BILL_INFO.CUSTOMER_CD,
                        DEPARTMENT_CD = "A001",
                        VAT_CHIT_NO = billInfo.BILL_INFO.BILL_INFO.BILL_NO,
                        VAT_YMD = billInfo.BILL_INFO.BILL_INFO.BILL_YMD,
                        VAT_AMOUNT = amount,
                        VAT_TAXABLE_AMOUNT = amount1,
                        VAT_INFO_TYPE = VAT_INFO_TYPE,
                        VAT_COMPANY_ISSUE = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE,
                        VAT_TAXCD_COMP = billInfo.BILL_INFO.BILL_INFO.TAX_CD,
                        VAT_SERIAL_NO = billInfo.BILL_INFO.BILL_INFO.BILL_SYMBOL,
                    };

                    DataRow chitDetailVatRow = chitDetailDataTable.NewRow();

                    //대변 데이터 설정.
                    chitDetailVatRow["CHIT_CD"] = strChitCD;				//계산서 번호.
                    chitDetailVatRow["CUSTOMER_CD"] = billInfo.BILL_INFO.BILL_INFO.CUSTOMER_CD;	//거래처코드.
                    chitDetailVatRow["AMOUNT"] = amount1;				//부가세액 == 계산서 번호부가세액.
                    chitDetailVatRow["FC_AMOUNT"] = amount1_fc;				//부가세액 == 계산서 번호부가세액.
                    chitDetailVatRow["CHITDETAIL_CD"] = getRandChitDetailCD();		//계산서 번호 상세코드.
                    chitDetailVatRow["CREDIT"] = getFirstSubAcc("33311");
                    chitDetailVatRow["TAX_CD"] = billInfo.BILL_INFO.BILL_INFO.TAX_CD;					//계산서 번호 
                    chitDetailVatRow["FC_RATE"] = vat_ratio; //환율


                    setDataForVATRow(chitDetailVatRow, stvat);

                    chitDetailDataTable.Rows.Add(chitDetailVatRow);
                }
            }

            // All lines are accepted together, so the rebuilt table starts with no pending
            // changes.
            chitDetailDataTable.AcceptChanges();

            // Header fields are set after the lines; the description is prefilled only in the 입력
            // state.
            if (this.inputState == AM_Enums.입력상태.입력 && billInfo.BILL_DETAIL_DT.Rows.Count > 0)
                textBoxDescription.Text = billInfo.BILL_DETAIL_DT.Rows[0]["PRODUCT_NM"] + "";
            dateTimePickerChit.Value = billInfo.BILL_YMD;
            textBoxPayer.Text = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE;

            DataRow chitRow = null;
            // A header row is created only when none exists; otherwise the existing header's chit
            // type is restored and its payer and date are left as stored.
            if (chitDataTable.Rows.Count == 0)
            {
                chitRow = chitDataTable.NewRow();
                chitRow["CHIT_TYPE"] = (int)AM_Enums.전표종류.대체전표;
                chitRow["PAYER_INFO"] = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE;
                chitRow["CHIT_YMD"] = Common.StringToDateTime(billInfo.BILL_INFO.BILL_INFO.BILL_YMD);
                chitDataTable.Rows.Add(chitRow);
                chitDataTable.AcceptChanges();
            }
            else
            {
                chitRow = chitDataTable.Rows[0];
                this.oldChitType = this.chitType = (AM_Enums.전표종류)int.Parse(chitRow["CHIT_TYPE"].ToString());
            }
        }

        /// <summary>
        /// 이니시스에서 전표로 넘어오는 데이터 처리
        /// </summary>
        /// <param name="billInfo"></param>
        void setChitDataForBill(Bill_Info_EInvoice billInfo)
        {
            // Follows the same flow as the Bill_Info overload, with three differences: the VAT
            // amount is not rounded, ADJUSTMENT_TYPE "5" nets the bill details to choose the VAT
            // account side, and one company code takes its description from the bill header.
            if (null == billInfo) return;

            DataTable chitDataTable = getChitDataTable();
            if (null == chitDataTable) return;

            DataTable chitDetailDataTable = getChitDetailDataTable();
            if (null == chitDetailDataTable) return;

            dateTimePickerChit.Value = billInfo.BILL_YMD;
            textBoxPayer.Text = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE;	//거래처

            double amount = billInfo.BILL_INFO.BILL_INFO.AMOUNT;	//금액
            double vatAmout = 0;
            bool isExportInvoice = billInfo.BILL_INFO.BILL_INFO.ISEXPORT_INVOICE == "1";
            double amountFC = billInfo.BILL_INFO.BILL_INFO.AMOUNT_FC;	//금액(외화)
            double vatAmoutFC = 0;
            double exRate = billInfo.BILL_INFO.BILL_INFO.EX_RATE;	//환율

            if (isExportInvoice) amount = amountFC * exRate;
            string VAT_INFO_TYPE = string.Empty;	//증빙유형
            if ((billInfo.BILL_INFO.BILL_INFO.ISNOTVAT ?? "") == "1") //불공제분 증빙
            {
                vatAmout = 0;
                VAT_INFO_TYPE = "0";
            }
            else
            {
                if (billInfo.BILL_INFO.BILL_INFO.VAT == 0)  //영세
                {
                    vatAmout = 0;
                    VAT_INFO_TYPE = "1";
                }
                else if (billInfo.BILL_INFO.BILL_INFO.VAT == 5)  //세금계산서(5%)
                {
                    // Unlike the Bill_Info overload, the local VAT is not rounded here, so it can
                    // carry a fraction.
                    vatAmout = amount * (billInfo.BILL_INFO.BILL_INFO.VAT / 100);
                    vatAmoutFC = amountFC * (billInfo.BILL_INFO.BILL_INFO.VAT / 100);
                    VAT_INFO_TYPE = "2";
                }
                else if (billInfo.BILL_INFO.BILL_INFO.VAT == 10)  //세금계산서(10%)
                {
                    vatAmout = amount * (billInfo.BILL_INFO.BILL_INFO.VAT / 100);
                    vatAmoutFC = amountFC * (billInfo.BILL_INFO.BILL_INFO.VAT / 100);
                    VAT_INFO_TYPE = "3";
                }
                else VAT_INFO_TYPE = "0";
            }

            chitDetail_Insert stvat = new chitDetail_Insert
            {
                CUSTOMER_CD = billInfo.BILL_INFO.BILL_INFO.CUSTOMER_CD,
                DEPARTMENT_CD = "A001",
                VAT_CHIT_NO = billInfo.BILL_INFO.BILL_INFO.BILL_NO,
                VAT_YMD = billInfo.BILL_INFO.BILL_INFO.BILL_YMD,
                VAT_AMOUNT = amount,
                VAT_TAXABLE_AMOUNT = vatAmout,
                VAT_INFO_TYPE = VAT_INFO_TYPE,
                VAT_COMPANY_ISSUE = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE,
                VAT_TAXCD_COMP = billInfo.BILL_INFO.BILL_INFO.TAX_CD,
                VAT_SERIAL_NO = billInfo.BILL_INFO.BILL_INFO.BILL_SYMBOL
            };

            DataRow chitRow = null;
            DataRow chitDetailRow = null;
            DataRow chitDetailVatRow = null;

            // Same row-count cases as the Bill_Info overload: two rows are reused or trimmed, one
            // row is extended, and any other count starts a new chit.
            if (chitDetailDataTable.Rows.Count == 2)
            {
                //기존 입력 건은 분개 2건 임..
                chitRow = chitDataTable.Rows[0];
                this.oldChitType = this.chitType = (AM_Enums.전표종류)int.Parse(chitRow["CHIT_TYPE"].ToString());

                if (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1")
                {
                    //불공제분 증빙, 영세일경우
                    chitDetailRow = chitDetailDataTable.Rows[0];
                    chitDetailVatRow = chitDetailDataTable.Rows[1];
                    stvat.VAT_ETC = chitDetailVatRow["VAT_ETC"] + "";

                    string deleteChitDetailCD = chitDetailVatRow["CHITDETAIL_CD"].ToString();
                    CommonFunc.deleteChitDetailList.Add(deleteChitDetailCD);
                    chitDetailDataTable.Rows.Remove(chitDetailVatRow);

                    string tableIndex = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);
                    setChitDataNumList(tableIndex, 1);
                    chitDetailVatRow = null;
                }
                else
                {
                    //부가세 포함.
                    chitDetailRow = chitDetailDataTable.Rows[0];
                    chitDetailVatRow = chitDetailDataTable.Rows[1];
                }
            }
            else if (chitDetailDataTable.Rows.Count == 1)
            {
                //기존 건은 분개1건, 자동생성건.. 
                chitRow = chitDataTable.Rows[0];
                this.oldChitType = this.chitType = (AM_Enums.전표종류)int.Parse(chitRow["CHIT_TYPE"].ToString());

                if (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1")
                {
                    //불공제분 증빙, 영세일경우
                    chitDetailRow = chitDetailDataTable.Rows[0];
                    chitDetailVatRow = null;
                }
                else
                {
                    //부가세..?
                    chitDetailRow = chitDetailDataTable.Rows[0];
                    chitDetailVatRow = chitDetailDataTable.NewRow();

                    stvat.VAT_ETC = chitDetailRow["VAT_ETC"] + "";

                    this.setDataForVATRow(chitDetailRow, new chitDetail_Insert());
                    chitDetailVatRow["CHITDETAIL_CD"] = getRandChitDetailCD();
                    chitDetailRow["DEBIT"] = chitDetailRow["CREDIT"] = "";
                    chitDetailVatRow["FC_TYPE"] = chitDetailRow["FC_TYPE"]; //부가세 CR 단위 강제적 거래처형태 추가 2014-05-08

                    chitDetailDataTable.Rows.Add(chitDetailVatRow);
                }

            }
            else
            {
                //신규 건..
                chitRow = chitDataTable.NewRow();
                chitRow["CHIT_TYPE"] = (int)AM_Enums.전표종류.대체전표;

                chitDataTable.Rows.Add(chitRow);

                if (VAT_INFO_TYPE == "0" || VAT_INFO_TYPE == "1")
                {
                    chitDetailRow = chitDetailDataTable.NewRow();
                    chitDetailRow["CHITDETAIL_CD"] = getRandChitDetailCD();
                    chitDetailDataTable.Rows.Add(chitDetailRow);
                }
                else
                {
                    chitDetailRow = chitDetailDataTable.NewRow();
                    chitDetailVatRow = chitDetailDataTable.NewRow();

                    chitDetailRow["CHITDETAIL_CD"] = getRandChitDetailCD();
                    chitDetailVatRow["CHITDETAIL_CD"] = getRandChitDetailCD();

                    chitDetailDataTable.Rows.Add(chitDetailRow);
                    chitDetailDataTable.Rows.Add(chitDetailVatRow);
                }

            }


            if (chitDetailVatRow == null)
            {
                chitDetailRow["AMOUNT"] = amount;
                if (isExportInvoice)
                {
                    chitDetailRow["FC_AMOUNT"] = amountFC;
                    chitDetailRow["FC_RATE"] = exRate;
                }
                setDataForVATRow(chitDetailRow, stvat);
            }
            else
            {
                // isFC switches the payment column read below to its foreign-currency variant for
                // export invoices.
                string isFC = "";
                double minusAmount = 0;

                chitDetailRow["CUSTOMER_CD"] = billInfo.BILL_INFO.BILL_INFO.CUSTOMER_CD;
                chitDetailRow["VAT_INFO_TYPE"] = "0";
                chitDetailRow["DEPARTMENT_CD"] = "A001";

                chitDetailRow["AMOUNT"] = amount;
                chitDetailVatRow["AMOUNT"] = vatAmout;
                if (isExportInvoice)
                {
                    chitDetailRow["FC_AMOUNT"] = amountFC;
                    chitDetailVatRow["FC_AMOUNT"] = vatAmoutFC;
                    chitDetailRow["FC_RATE"] = chitDetailVatRow["FC_RATE"] = exRate;
                    isFC = "_FC";
                }

                // For ADJUSTMENT_TYPE "5" the detail rows are netted: rows with IS_INCREASE_ITEM
                // "1" add their payment and every other row subtracts it. For example payments of
                // 500 (increase) and 800 (other) give -300, so the VAT account goes on the debit
                // side.
                if (billInfo.BILL_INFO.BILL_INFO.ADJUSTMENT_TYPE == "5")
                {
                    foreach (DataRow inputGrid in billInfo.BILL_DETAIL_DT.Rows)
                    {
                        // An empty payment cell is read as 0 instead of failing the conversion.
                        double chitAmount = Common.AsDouble((inputGrid["PAYMENT_AMOUNT" + isFC] + "" == "") ? "0" : inputGrid["PAYMENT_AMOUNT" + isFC] + "");
                        if ((inputGrid["IS_INCREASE_ITEM"] + "") != "1")
                            chitAmount = -chitAmount;
                        minusAmount += chitAmount;
                    }

                    // A zero net total counts as an increase and keeps the account on the credit
                    // side.
                    if (minusAmount >= 0)
                    {
                        chitDetailVatRow["CREDIT"] = getFirstSubAcc("33311");

                        // If the VAT row already held 33311 on the opposite side, that side is
                        // cleared, so the VAT row carries 33311 on one side only and the net
                        // line keeps its accounts.
                        if (chitDetailVatRow["DEBIT"] + "" == getFirstSubAcc("33311"))
                        {
                            chitDetailVatRow["DEBIT"] = "";
                        }

                    }
                    else
                    {
                        chitDetailVatRow["DEBIT"] = getFirstSubAcc("33311");

                        if (chitDetailVatRow["CREDIT"] + "" == getFirstSubAcc("33311"))
                        {
                            chitDetailVatRow["CREDIT"] = "";
                        }
                    }
                }
                else
                    chitDetailVatRow["CREDIT"] = getFirstSubAcc("33311");


                setDataForVATRow(chitDetailVatRow, stvat);
            }

            chitRow["PAYER_INFO"] = billInfo.BILL_INFO.BILL_INFO.VAT_COMPANY_ISSUE;
            chitRow["CHIT_YMD"] = Common.StringToDateTime(billInfo.BILL_INFO.BILL_INFO.BILL_YMD);

            //회사코드 1976은 적요 고정
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD == "1976")
            {
                if (this.inputState == AM_Enums.입력상태.입력)
                    textBoxDescription.Text = billInfo.BILL_INFO.BILL_INFO.DESCRIPTION;
            }
            else
            {
                if (this.inputState == AM_Enums.입력상태.입력 && billInfo.BILL_DETAIL_DT.Rows.Count > 0)
                    textBoxDescription.Text = billInfo.BILL_DETAIL_DT.Rows[0]["PRODUCT_NM"] + "";
            }

            // Accepting changes here, as in the other loaders, clears the row states before the
            // user sees the result.
            chitDataTable.AcceptChanges();
            chitDetailDataTable.AcceptChanges();
        }
        #endregion

    }
}
