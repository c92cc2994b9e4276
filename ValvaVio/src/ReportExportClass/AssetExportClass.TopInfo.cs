/*
 * Splits report header text into lines on carriage returns, removing line feeds and widening tabs
 * to five spaces.
 */
using System;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// 資產報表匯出專用的共用函數
    /// </summary>
    partial class AssetExportClass
    {
        /// <summary>
        /// 將報表內的代碼轉換成資料
        /// </summary>
        /// <param name="sTopInfo">匯出的頁腳</param>
        public string[] TopInfoConvert(string sTopInfo)
        {
            // Line feeds are removed before splitting, so "a\r\nb" gives "a" and "b", but a bare
            // "a\nb" joins into "ab".
            sTopInfo = sTopInfo.Replace("\n", "");
            string[] sTopInfo_S = sTopInfo.Split('\r');

            for (int i = 0; i < sTopInfo_S.Length; i++)
            {
                if (sTopInfo_S[i].IndexOf("\t") > -1)
                {
                    // Each tab becomes five spaces, so "x\ty" becomes "x     y".
                    sTopInfo_S[i] = sTopInfo_S[i].Replace("\t", "     ");
                }
            }

            return sTopInfo_S;
        }
    }
}
