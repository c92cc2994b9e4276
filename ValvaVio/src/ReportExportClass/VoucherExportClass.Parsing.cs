/*
 * Helpers for the voucher export: they advance a progress bar and its label, split multi-line cell
 * text into lines, and format a detail range on the current worksheet.
 */
using System;
using System.Windows.Forms;
using ValvaVio.ExcelClass;
using static ValvaVio.ReportManager;
using Excel=Microsoft.Office.Interop.Excel;
using Utils;

namespace ValvaVio.ReportExportClass
{
    //******************************************************************
    // Source Class Name 	: VoucherExportClass
    // Class Description 	: Voucher Export
    // Function List1 		: ParsingConvert
    //       ExportType
    // Modify Date	    	: 07/28/2009
    //***********************************************************
    
    partial class VoucherExportClass
    {


        //Progress 설정
        void setProgress(ref System.Windows.Forms.ProgressBar progressBar1, ref System.Windows.Forms.Label Labelprogress, ref int iCurrentIndex, int iCount)
        {
            double dbResult;

            // iCurrentIndex is incremented through ref before the percent is taken, and the result
            // is capped at 99. Index 0 with iCount 3 gives "33.33 %" and a bar value of 33, and
            // the last of 4 steps gives "99.00 %". An iCount of 0 gives infinity in double
            // division, which the cap also turns into 99.
            dbResult = (++iCurrentIndex * 100d) / iCount;
            if (dbResult > 99) dbResult = 99;
            Labelprogress.Text = Labelprogress.Tag + " " + dbResult.ToString("N2") + " %";

            // The bar value is the percent rounded by N0 formatting, so it never exceeds 99.
            progressBar1.Value = Convert.ToInt16(dbResult.ToString("N0"));

        }


        //**************************************************
        // Method Name			: ParsingConvert
        // Method Description	: 문자 변환
        //  
        // Input Arguments    	: sInfo
        // Output Arguments 	: string[]
        // Create Date			: 2004/11/25
        //***************************************************
        public string[] ParsingConvert(string sInfo)
        {
            string[] CellLine = null;

            // Text that contains any '\r' has every '\n' removed and is split on '\r', so "a\r\nb"
            // gives "a" and "b"; other text is split on '\n'. A trailing line break leaves an
            // empty last element.
            if (sInfo.IndexOf('\r') != -1)
            {
                sInfo = sInfo.Replace("\n", "");
                CellLine = sInfo.Split('\r');
            }
            else
            {
                CellLine = sInfo.Split('\n');
            }


            for (int idx = 0; idx < CellLine.Length; idx++)
            {
                // Each tab in every line becomes five spaces.
                if (CellLine[idx].IndexOf("\t") > -1)
                {
                    CellLine[idx] = CellLine[idx].Replace("\t", "     ");
                }
            }

            return CellLine;
        }


       


        void SetWrapTextAndBorderForDetail(string range)
        {
            // Works on excelManager._xlWorkSheet, which must already hold the open sheet; range is
            // an Excel address such as "A1:C3".
            excelManager._xlWorkSheet.get_Range(range, System.Reflection.Missing.Value).WrapText = true;
            excelManager._xlWorkSheet.get_Range(range, System.Reflection.Missing.Value).Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
        }

    

    }//Class END
}
