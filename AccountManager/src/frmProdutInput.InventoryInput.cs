/*
 * Part of frmProdutInput that declares a callback delegate type and a nested data class for
 * inventory input. Neither is used or called within this part of the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AccountManager;
using ValvaVio;

namespace AccountManager
{
    public partial class frmProdutInput : DevExpress.XtraEditors.XtraForm
    {
        #region 선언부

        /// <summary>
        /// A handler of this type receives a chit detail code string and an InventoryData instance.
        /// </summary>
        public delegate void DeleInputOutput(string chitDetailCD, InventoryData inventoryData);

        /// <summary>
        /// Plain holder with public fields and no logic. The code strings start empty rather than
        /// null, and both quantities start at zero until a caller assigns them.
        /// </summary>
        public class InventoryInput
        {
            #region 선언부
            /// <summary>
            /// 품목코드
            /// </summary>
            public String product_CD = String.Empty;

            /// <summary>
            /// 입출고코드
            /// </summary>
            public string input_CD = string.Empty;

            /// <summary>
            /// 폐기전 재고수량
            /// </summary>
            public double oldRemainQuantity = 0;

            /// <summary>
            /// 폐기후 재고수량(실폐기가 일어난 라인일수도 있고 그렇지않을수도)
            /// </summary>
            public double newRemainQuntity = 0;
            #endregion
        }
        #endregion
    }
}
