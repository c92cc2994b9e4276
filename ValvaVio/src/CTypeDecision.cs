/*
 * Builds two lists of generated names and holds a pair of strings set by the second constructor.
 * SetAllTITAndRPT fills ListTit with "TIT_RIGHT_TOP1" through "TIT_RIGHT_TOP16" and ListRPT with
 * "rpt_form_no_01" and "rpt_form_no_02".
 */
using System.Collections.Generic;

namespace ValvaVio
{
    public class CTypeDecision
    {
        public string TIT_RIGHT_ { get; set; }
        public string RPT_FORM_NO_ { get; set; }

        //테이블에서 RPT 형식 정보
        public List<string> ListTit = new List<string>();
        public List<string> ListRPT = new List<string>();

        public CTypeDecision()
        {
        }

        public CTypeDecision(string type, string description)
        {
            this.TIT_RIGHT_ = type;
            this.RPT_FORM_NO_ = description;
        }

        //List 배열 셋팅
        public string SetTIT(int i)
        {
            string index = i.ToString();
            return "TIT_RIGHT_TOP" + index;
        }

        public string SetRPT(int i)
        {
            string index = i.ToString();
            // The "0" is a fixed part of the prefix, not padding, so i = 10 would give
            // "rpt_form_no_010".
            return "rpt_form_no_0" + index;
        }

        /// <summary>
        /// Appends to the lists without clearing them, so a second call leaves each name in its
        /// list twice.
        /// </summary>
        public void SetAllTITAndRPT()
        {
            for (int i = 1; i < 17; i++)
            {

                ListTit.Add(SetTIT(i));
            }

            for (int i = 1; i < 3; i++)
            {

                ListRPT.Add(SetRPT(i));
               
            }
        }
    }
}
