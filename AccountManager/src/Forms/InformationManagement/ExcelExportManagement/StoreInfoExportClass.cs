/*
 * Builds a blank Excel template for store information and reports each stage, with a timestamp, in
 * a status memo. ProcessExport gets a target file name, builds the localized column titles, and
 * passes them to SaveToExcelBaseFile. saveToExcelBaseFileFromWorkBook fills a given workbook:
 * titles go in row 1, a description of each column in row 3, and lists of allowed code values from
 * row 4 down under three of the columns. The form's ProcessFinished flag is cleared before the
 * work starts and set again in a finally block. The progress bar is sized to the column count and
 * advanced once per column.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Utils;
using Microsoft.Office.Interop.Excel;
using AccountManager.Forms.InformationManagement.CommonUtils;
using System.Windows.Forms;
////
//// 매장정보 엑셀내보내기 클라스
////

namespace AccountManager.Forms.InformationManagement.ExcelExportManagement
{
    /// <summary>
    /// Holds the UI controls it reports to, plus the form whose ProcessFinished flag marks an
    /// export in progress.
    /// </summary>
    public class StoreInfoExportClass : ExportExcelBaseClass
    {
        private ProgressBarControl progressBarControl;
        private MemoEdit memoEditWindowStatus;
        frmFileIOManagement frmExcelIE = null;

        /// <summary>
        /// Stores the three references as given. None is checked for null, and ProcessExport uses
        /// all three.
        /// </summary>
        public StoreInfoExportClass( ProgressBarControl progressBarControl, MemoEdit memoEditWindowStatus, frmFileIOManagement frmExcelIE)
        {
            this.progressBarControl = progressBarControl;
            this.memoEditWindowStatus = memoEditWindowStatus;
            this.frmExcelIE = frmExcelIE;
        }

        /// <summary>
        /// /// 실제 저장 batch 처리(처음 excel 파일로 저장하는 처리)
        /// </summary>
        public void ProcessExport(string generatedFileName)
        {
            progressBarReset(progressBarControl);
            // If this yields null or an empty string, the method returns without logging anything
            // and without touching ProcessFinished.
            string 생성된엑셀파일명 = getFileNameFromDialog(generatedFileName);  // 엑셀파일을 저장할 파일이름 얻기(파일이름은 비표시해제를 눌러서 파일보존버튼을 누를 경우 얻어지는 파일이름)

            if (!string.IsNullOrEmpty(생성된엑셀파일명))
            {
                List<string> columnNames = null;

                try
                {
                    ////메모창 내용 갱신
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_31", true)
                        + @": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31", true)
                        + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString()
                        + @"]" + "\r\n";

                    // Cleared here and reset in the finally block, so the flag returns to true
                    // even if the export throws.
                    frmExcelIE.ProcessFinished = false;

                    ////메모창 내용 갱신
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_36", true)
                        + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString()
                        + @"]" + "\r\n";
                    
                    // The wait form is shown only while the column titles are built, not during
                    // the workbook write.
                    Common.ShowWaitForm();

                    ////제목행 설정
                    columnNames = initExcelBaseFileColumnNames();

                    Common.CloseWaitForm();

                    ////메모창 내용 갱신
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37", true)
                        + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString()
                        + @"]" + "\r\n";

                    ////배치처리시작
                    SaveToExcelBaseFile(columnNames, 생성된엑셀파일명);

                    ////새로저장한 파일이름을 메모창에 표시
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_39", true)
                        + @" " + 생성된엑셀파일명
                        + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString()
                        + @"]" + "\r\n";
                }
                catch (Exception ex)
                {
                    ////메모창 내용 갱신
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text 
                        + ex.Message
                        + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString()
                        + @"]" + "\r\n";
                    // The exception is written to the memo and the trace output but not rethrown,
                    // so the caller sees a normal return either way.
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                }
                finally
                {
                    frmExcelIE.ProcessFinished = true;

                    ////메모창 내용 갱신
                    memoEditWindowStatus.Text = memoEditWindowStatus.Text + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40", true)
                        + @" [" + System.DateTime.Now.ToShortDateString() + @" " + System.DateTime.Now.ToLongTimeString()
                        + @"]" + "\r\n";
                }
            }
        }

        /// <summary>
        /// Only forwards to the base implementation, so the column list and path reach it
        /// unchanged.
        /// </summary>
        public override void SaveToExcelBaseFile(List<string> columnNames, String exportFileDir)
        {
            base.SaveToExcelBaseFile(columnNames, exportFileDir);
        }

        /// <summary>
        /// /// 실제 쓰기작업
        /// </summary>
        /// <param name="columnNames">제목행</param>
        /// <param name="wb">웍북</param>
        public override void saveToExcelBaseFileFromWorkBook(List<string> columnNames, Workbook wb, String exportFileDir)
        {
            // Fills every optional COM argument of SaveAs that is not set explicitly.
            object missing = System.Reflection.Missing.Value;

            Worksheet wsSh1 = (Worksheet)wb.ActiveSheet; ////shee1

            Range Range = wsSh1.get_Range("A:I", System.Reflection.Missing.Value);  ////추가잘못우편번호로 칸을8에서9로 고쳤음
            Range.NumberFormat = "@";

            ////제목추가
            for (int colIndex = 0; colIndex < columnNames.Count; colIndex++)
            {
                String colTitle = columnNames[colIndex];
                // Excel cells are 1-based, so list index 0 goes to column A, and row 1 holds the
                // titles.
                wsSh1.Cells[1, colIndex + 1] = colTitle;
            }

            ////프로그레스바
            progressBarInit(progressBarControl, columnNames.Count);

            ////description값 쓰기
            for (int colIndex = 0; colIndex < columnNames.Count; colIndex++)
            {
                String columnDescription = columnNames[colIndex];
                // Row 2 is left empty. Row 3 gets each title followed by a localized explanatory
                // phrase.
                wsSh1.Cells[3, colIndex + 1] = columnDescription + ": " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_30", true);  //// 3번째행에 컬럼내용설명이 왼다

                ////실제값들 추가
                ////이부분들은 매우중요하니 변경할것이 있으면 표준과 꼭꼭 대보고 코딩할것!!!
                ////그렇지않으면 사고남!!!
                ////끼워넣어 수정할것이 있으면 무조건 columnNames속에서의 컬럼명시순서를 어기지말고 하지로진행!!!

                if (colIndex == 2)
                {
                    // Index 2 is the store-kind column (C). Each pair is written from row 4 down
                    // as "Key (Value)", so a pair with key K and value V becomes "K (V)" in C4,
                    // the next pair in C5, and so on.
                    List<KeyValuePair<string, string>> kindList = ExplainInfoUtils.getStoreKinds();
                    for (int i = 0; i < kindList.Count; i++)
                    {
                        KeyValuePair<string, string> kvp = kindList[i];
                        wsSh1.Cells[4 + i, colIndex + 1] = kvp.Key + @" (" + kvp.Value + @")";
                    }
                }

                // Index 3 is the AddressDO column (D). Its value list starts in D4, the same row
                // as the other lists.
                if (colIndex == 3)
                {
                    List<KeyValuePair<string, string>> addressList = ExplainInfoUtils.getAddress();
                    for (int i = 0; i < addressList.Count; i++)
                    {
                        KeyValuePair<string, string> kvp = addressList[i];
                        wsSh1.Cells[4 + i, colIndex + 1] = kvp.Key + @" (" + kvp.Value + @")";
                    }
                }

                // Index 9 is the IsUse column (J), the last of the ten titles.
                if (colIndex == 9)
                {
                    List<KeyValuePair<string, string>> useOrNotuseList = ExplainInfoUtils.getUseOrNotuse();
                    for (int i = 0; i < useOrNotuseList.Count; i++)
                    {
                        KeyValuePair<string, string> kvp = useOrNotuseList[i];
                        wsSh1.Cells[4 + i, colIndex + 1] = kvp.Key + @" (" + kvp.Value + @")";
                    }
                }

                // Runs for every column, including those without a value list, so the bar fills
                // exactly once the loop ends.
                progressBarPerform(progressBarControl);
            }
            
            ////해당워크시트페르 칼럼넓이 조정
            autoFitColumns(wsSh1);

            ////탐색하는 지정한 파일이름으로 저장
            wb.SaveAs(exportFileDir, XlFileFormat.xlOpenXMLWorkbook, missing, missing, missing, missing, XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing, missing);
        }

        /// <summary>
        /// /// 매장정보관리 엑셀내보내기 기본파일 초기화하기
        /// </summary>
        /// <returns></returns>
        private List<string> initExcelBaseFileColumnNames()
        {
            // The order of these entries fixes the column positions, and the writer picks out
            // indices 2, 3 and 9 by number. Inserting or removing an entry shifts which column
            // gets which value list, so those indices must change with it.
            return new List<string> { BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_CD", true)
                , BaseSingleton<LanguageManager>.Instance.getLanguage("STORE_NM", true)
                , BaseSingleton<LanguageManager>.Instance.getLanguage("StoreKindCD", true)
                , BaseSingleton<LanguageManager>.Instance.getLanguage("AddressDO", true)
                , BaseSingleton<LanguageManager>.Instance.getLanguage("lblADDR1", true)
                , BaseSingleton<LanguageManager>.Instance.getLanguage("lblTEL", true) + "(1)"
                , BaseSingleton<LanguageManager>.Instance.getLanguage("lblTEL", true) + "(2)"
                , BaseSingleton<LanguageManager>.Instance.getLanguage("lblTEL", true) + "(3)"
                , BaseSingleton<LanguageManager>.Instance.getLanguage("lblREMARK", true)
                , BaseSingleton<LanguageManager>.Instance.getLanguage("IsUse", true) };
        }
    }
}
