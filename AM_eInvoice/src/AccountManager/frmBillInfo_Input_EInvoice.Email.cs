/*
 * Part of the bill entry form that mails an e-invoice, uploads it, reloads it from the database
 * and keeps its detail rows in line with a product selection. SendEmail and UpLoadFileToServer
 * each pass the form's bill and detail tables to an eInvoice_MailServices instance, and only act
 * if its innit call returns true. Each of the first three methods opens a wait form and closes it
 * in finally, so the wait form closes even after an exception. frmImportProduct_WorkFinished
 * reconciles the detail grid for adjustment types "3" and "5" and uses deleteRowNotChoice, which
 * removes whichever grid row is focused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

using Utils;

namespace AccountManager
{
    public partial class frmBillInfo_Input_EInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only errors thrown inside the try are shown to the user; an error returned by Send_Email
        /// is shown as a message, and an empty string counts as success.
        /// </summary>
        private void SendEmail(string sMailTo)
        {
            Common.ShowWaitForm(this);
            try
            {
                string sFolderSendMailPath = Application.StartupPath + @"\ZipEInvoice";
                if (!System.IO.Directory.Exists(sFolderSendMailPath))
                {
                    System.IO.Directory.CreateDirectory(sFolderSendMailPath);
                }

                // The name joins company code, bill number, form symbol and bill symbol, with
                // slashes and backslashes turned into underscores, then the zero-padded day and
                // month and the year. For example, form symbol "01GTKT0/001" becomes
                // "01GTKT0_001", and day 5, month 3 give "05_03" followed by the four-digit year.
                string sFileName = Config.Instance.configData.companyCD + "_" + txtBillNo.Text + "_" + txtFormSymbol.Text.Replace('/', '_').Replace('\\', '_')
                   + "_" + txtBillSymbol.Text.Replace('/', '_').Replace('\\', '_') + "_"
                   + dateTimePicker.Value.Day.ToString().PadLeft(2, '0') + "_" + dateTimePicker.Value.Month.ToString().PadLeft(2, '0') + "_"
                   + dateTimePicker.Value.Year.ToString();

                string sFile = sFolderSendMailPath + @"\" + sFileName + ".zip";

                string sFilePDF = sFolderSendMailPath + @"\" + sFileName + ".pdf";

                //xóa file đính kèm cũ
                string[] arrFilePath = System.IO.Directory.GetFiles(sFolderSendMailPath);
                // Every file in the folder whose path contains ".pdf" or ".zip" is deleted, so
                // attachments left by earlier sends do not pile up.
                foreach (string sPath in arrFilePath)
                {
                    if (sPath.Contains(".pdf") || sPath.Contains(".zip"))
                    {
                        System.IO.File.Delete(sPath);
                    }
                }

                // Copies are handed to the mail service, so renaming them to BillInfo and
                // BillDetailInfo leaves the form's own tables unchanged.
                DataTable dtBillInfo = this.getBillDataTable().Copy();
                dtBillInfo.TableName = "BillInfo";
                DataTable dtBillDetailInfo = this.getBillDetailDataTable().Copy();
                dtBillDetailInfo.TableName = "BillDetailInfo";
                AM_eInvoice.eInvoice_MailServices mailServices = new AM_eInvoice.eInvoice_MailServices();
                // When the bill table has no rows or innit returns false, nothing is sent and no
                // message or status change appears.
                if (dtBillInfo != null && dtBillInfo.Rows.Count > 0 && mailServices.innit(dtBillInfo, dtBillDetailInfo))
                {
                    string sError = mailServices.Send_Email(sMailTo);
                    if (sError == "")
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgSendMailSuccessful"));


                    }
                    else
                    {
                        Ne_MessageBox.Instance.show(sError);
                    }
                    // The status label is set after either outcome, success or error message.
                    lb_Status_SendMail.Text = LanguageManager.Instance.getLanguage("lb_StatusMail_Send");
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message);
            }
            finally
            {
                Common.CloseWaitForm();
            }

        }

        private void UpLoadFileToServer()
        {
            Common.ShowWaitForm(this);
            try
            {
                // Unlike the detail table, the bill table is not copied, so the form's own bill
                // table is renamed to BILL here.
                DataTable dtBill = this.getBillDataTable();
                dtBill.TableName = "BILL";
                DataTable dtBillDetailInfo = this.getBillDetailDataTable().Copy();
                dtBillDetailInfo.TableName = "BILLDETAIL";
                AM_eInvoice.eInvoice_MailServices mailServices = new AM_eInvoice.eInvoice_MailServices();
                if (dtBill != null && dtBill.Rows.Count > 0 && mailServices.innit(dtBill, dtBillDetailInfo))
                {
                    // The XML file is created before the upload call, in that order.
                    mailServices.createXmlFile();
                    mailServices.Upload_InvoiceFileToServer();
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        private void ReloadData()
        {
            Common.ShowWaitForm(this);
            try
            {
                // Backslashes are doubled and single quotes doubled so the code fits inside the
                // quoted SQL literal; a null code becomes an empty string.
                string sBillCD = (globalBillCD ?? "").Replace("\\", "\\\\").Replace("'", "''");
                // The same date is passed as both start and end, so the query covers only the day
                // chosen in the picker.
                string sSQL = "CALL bill_Select_EInvoice('" + dateTimePicker.Value.ToString("yyyyMMdd") + "', '" + dateTimePicker.Value.ToString("yyyyMMdd") + "', '" + sBillCD + "', '');";

                // There is no catch block, so a database error passes to the caller after the wait
                // form is closed.
                billDS = Net_Procedur.Instance.execute(sSQL);
                if (billDS != null && billDS.Tables.Count > 1)
                {
                    billDS.Tables[0].TableName = "BILL";
                    billDS.Tables[1].TableName = "BILLDETAIL";

                    // Tables are read by index, so the grids are only set when the procedure
                    // returned at least two result sets.
                    setGridMainDataProcess(billDS.Tables[0].DefaultView);
                    setGridDetailDataProcess(billDS.Tables[1].DefaultView);

                    // updateBillData runs only after both grids have been bound to the new tables.
                    updateBillData();
                }
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        private void frmImportProduct_WorkFinished(System.Data.DataTable dtChoiced)
        {
            // Type "3" matches rows on BILLDETAIL_CD_ORIGIN alone; type "5" also matches
            // IS_INCREASE_ITEM, so one origin item can appear as both an increase row and a
            // decrease row. Other types change no rows and only renumber the grid.
            if (_sAdjustmentType == "3")
            {
                //kiểm tra có mặt hàng nào ở Bill cũ mà k có ở Bill mới chọn -> xóa đi
                for (int i = grdView.RowCount - 1; i >= 0; i--)
                {
                    DataRow dr = grdView.GetDataRow(i);
                    // Rows with an empty origin code are kept, so lines added by hand survive the
                    // reconciliation.
                    if (dtChoiced.Select("BILLDETAIL_CD_ORIGIN = '" + dr["BILLDETAIL_CD_ORIGIN"] + "'").Length == 0 && dr["BILLDETAIL_CD_ORIGIN"] + "" != "")
                    {
                        // The loop runs from the last row to the first so that removing a row does
                        // not shift the rows still to be visited. Focus is moved first because
                        // deleteRowNotChoice deletes the focused row.
                        grdView.FocusedRowHandle = i;
                        this.deleteRowNotChoice();
                    }
                }
                //add bill detail mới chọn vào bill detail hiện tại nếu chưa có
                DataTable dtBillDetail = this.getBillDetailDataTable();
                foreach (DataRow dr in dtChoiced.Rows)
                {
                    if (dtBillDetail.Select("BILLDETAIL_CD_ORIGIN = '" + dr["BILLDETAIL_CD_ORIGIN"] + "'").Length == 0)
                    {
                        DataRow newBillDetailRow = dtBillDetail.NewRow();
                        dtBillDetail.Rows.Add(newBillDetailRow);
                        // Values are copied by position, so they land in the right columns only if
                        // the chosen table and the detail table share the same column order.
                        newBillDetailRow.ItemArray = dr.ItemArray;
                    }
                }
            }
            else if (_sAdjustmentType == "5")
            {
                //kiểm tra có mặt hàng nào ở Bill cũ mà k có ở Bill mới chọn -> xóa đi
                for (int i = grdView.RowCount - 1; i >= 0; i--)
                {
                    DataRow dr = grdView.GetDataRow(i);
                    // Unlike type "3", there is no exemption for an empty origin code here, so a
                    // row is kept only if the selection has its exact origin and increase flag
                    // pair.
                    if (dtChoiced.Select("BILLDETAIL_CD_ORIGIN = '" + dr["BILLDETAIL_CD_ORIGIN"] + "' AND IS_INCREASE_ITEM = '" + dr["IS_INCREASE_ITEM"] + "'").Length == 0)
                    {
                        grdView.FocusedRowHandle = i;
                        this.deleteRowNotChoice();
                    }
                }
                //add bill detail mới chọn vào bill detail hiện tại nếu chưa có
                DataTable dtBillDetail = this.getBillDetailDataTable();
                foreach (DataRow dr in dtChoiced.Rows)
                {
                    if (dtBillDetail.Select("BILLDETAIL_CD_ORIGIN = '" + dr["BILLDETAIL_CD_ORIGIN"] + "' AND IS_INCREASE_ITEM = '" + dr["IS_INCREASE_ITEM"] + "'").Length == 0)
                    {
                        DataRow newBillDetailRow = dtBillDetail.NewRow();
                        dtBillDetail.Rows.Add(newBillDetailRow);
                        newBillDetailRow.ItemArray = dr.ItemArray;
                    }
                }
            }
            // Renumbering runs once after all deletions and additions.
            this.setNoColumnForGrid(gridControl);
        }

        private void deleteRowNotChoice()
        {
            if (grdView.RowCount > 0)
            {
                DataRowView currentRowView = (DataRowView)grdView.GetFocusedRow();
                if (currentRowView == null) return;
                // A code containing "Rand_" is not added to deleteBillDetailList and does not
                // change the stored count; that row is only removed from the table.
                string billDetailCD = currentRowView.Row["BILLDETAIL_CD"].ToString();

                if (string.Empty != billDetailCD && billDetailCD.IndexOf("Rand_") < 0)
                {
                    this.deleteBillDetailList.Add(billDetailCD);
                    // count lại detailnum
                    DataTable dtBillDetail = this.getBillDetailDataTable();
                    string sTableName = "BILLDETAIL";
                    if (dtBillDetail != null)
                    {
                        int iBillDetailNum = 0;
                        for (int i = 0; i < dtBillDetail.Rows.Count; i++)
                        {
                            DataRow billDetailDataRow = dtBillDetail.Rows[i];
                            if (billDetailDataRow["BILLDETAIL_CD"].ToString().IndexOf("Rand_") < 0)
                                iBillDetailNum++;
                        }
                        // The count still includes the row about to be removed, hence the minus
                        // one. For example, four rows with one "Rand_" row give 3, and 2 is
                        // stored.
                        this.setBillDataNumList(sTableName, iBillDetailNum - 1);
                    }
                    billDataNumList.Remove(billDetailCD);
                }

                DataView dv = (DataView)grdView.DataSource;
                if (dv != null)
                {
                    // Removing the row through the view's underlying table also removes it from
                    // the grid bound to that view.
                    dv.Table.Rows.Remove(currentRowView.Row);
                }
                this.setNoColumnForGrid(gridControl);
            }
        }
    }

}
