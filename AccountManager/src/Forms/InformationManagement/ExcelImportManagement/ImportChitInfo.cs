/*
 * Plain data holders. ImportChitInfo bundles one chit_Insert with its detail and description
 * lists, a hashtable and a list of row numbers. CheckMessage pairs an index with text, and
 * Description2 carries one text per language.
 */
using System.Collections;
using System.Collections.Generic;

namespace AccountManager.Forms.InformationManagement.ExcelImportManagement
{
    public class CheckMessage
    {
        /// <summary>
        /// The initial 1 is always replaced by the constructor argument.
        /// </summary>
        public int subItemIndex = 1;
        public string Content = string.Empty;

        public CheckMessage(int subItemIndex, string content)
        {
            this.subItemIndex = subItemIndex;
            this.Content = content;
        }
    }

    public class Description2
    {
        public string Des_VIET;
        public string Des_ENG;
        public string Des_KOR;
    }

    public class ImportChitInfo
    {
        public int excelRowIndex;
        public string cbChitTypeValue;
        public chit_Insert chit;
        public List<chitDetail_Insert> chitDetail;
        public List<chitDescription_Insert> chitDescription;
        public List<Description2> listDescription2;
        public Hashtable chitDetailDescriptionHashList;
        public List<int> listExcelRows;

        /// <summary>
        /// Allocates every collection so that callers can add to them at once.
        /// </summary>
        public ImportChitInfo()
        {
            this.chit = new chit_Insert();
            this.chitDetail = new List<chitDetail_Insert>();
            this.chitDescription = new List<chitDescription_Insert>();
            this.listDescription2 = new List<Description2>();
            this.chitDetailDescriptionHashList = new Hashtable();
            this.listExcelRows = new List<int>();
        }

        /// <summary>
        /// Stores the given references as they are. listDescription2 and listExcelRows stay null
        /// here, and excelRowIndex stays 0.
        /// </summary>
        public ImportChitInfo(chit_Insert chit, List<chitDetail_Insert> chitDetail, List<chitDescription_Insert> chitDescription, Hashtable chitDetailDescriptionHashList)
        {
            this.chit = chit;
            this.chitDetail = chitDetail;
            this.chitDescription = chitDescription;
            this.chitDetailDescriptionHashList = chitDetailDescriptionHashList;
        }
    }
}
