using System.Windows.Forms;
using System.Management;

using Utils;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace AccountManager
{
    /// <summary>
    /// Groups the enumerations shared by the voucher forms. The class itself has no members.
    /// </summary>
    public class AM_Enums
    {
        #region VourcherRule
        /// <summary>
        /// Members after the first count up from 1, so VAT=1, Inventory=2 and FixedAsset=3.
        /// </summary>
        public enum VourcherRule
        {
            VAT = 1,
            Inventory,
            FixedAsset
        }
        #endregion

        #region Menus
        public enum Menus
        {
            CHIT_PRIMARY = 0,
            CHIT_DETAIL = 1,
            CHIT_DESCRIPTION = 2,
            CHIT_VAT = 3
        }
        #endregion

        #region Change_Stock
        public enum Change_Stock
        {
            NONE = 0,   // 변경 없음
            Change_Store=1,
            Change_Amount=2,
            Change_Quantity=3,            
        }
        #endregion

        #region 재고이관종류
        public enum 재고이관종류
        {
            입고 = 1,
            출고 = 2,
            입출고 = 3,
        }
        #endregion

        #region Language
        /// <summary>
        /// Language suffixes of the multi-language columns (e.g. NM_KOR); the names are used as text.
        /// </summary>
        public enum Language
        {
            KOR,
            ENG,
            VIET,
        }
        #endregion

        #region enum

        /// <summary>
        /// 전표의 종류
        /// </summary>
        public enum 전표종류
        {
            /// <summary>
            /// The numbering continues from 1: 입금전표=1, 출금전표=2, 대체전표=3, Service=4, Clearing_debt=5,
            /// Change_store=6. Inserting a member renumbers every member after it.
            /// </summary>
            NONE = 0,   // 종류 미선택 (조회 조건으로는 전체)
            입금전표 = 1,
            출금전표,
            대체전표,
            Service,
            Clearing_debt,
            Change_store,
            AUTO = 99,  // 전표조회를 다른 전표의 참조/배분 선택으로 열 때 (저장되는 종류가 아님)
            // The VAT input and voucher checks also name these kinds; no screen passes them yet, so
            // their branches stay unused (not stored kinds either).
            매출전표 = 101,
            매입전표 = 102,
            외화자동결재금액 = 103,
            환율산정 = 104,
            // Kinds that the older screens (frmJournalGeneralLedger, frmProductionBusinessCost,
            // frmVATDeduction, frmVATOutput) name in their lists; no screen stores them.
            결의전표 = 105,
            일반전표 = 106,
            대체원본 = 107,
            대체사본 = 108,
            ST_ASSETS = 109,
            ST_MULTIPLE = 110,
            CASH_MOVE = 111,
            CASH_TRANSFER = 112
        }

        public enum AdjustType
        {
            입고 = 1,
            출고 = 2,
            // Product entry modes named by frmProdutInput; no screen opens it with them yet.
            생산정산 = 3,
            EXCESS_AND_SHORT_MULTI = 4,
            Event_료역 = 5,
        }

        /// <summary>
        /// 입력모드를 확인하기 위한 값들...
        /// </summary>
        public enum 입력상태
        {
            /// <summary>
            /// Counts up from 1, so 입력=1, 수정=2, 삭제=3, 조회=4.
            /// </summary>
            NONE = 0,   // 입력/수정 중이 아님
            입력 = 1,
            수정,
            삭제,
            조회,
        }

        public enum Databases
        {
            INFOR_SCHEMA=0,
            LOCAL=1,
            REMOTE=2,
            MANAGEMENT=3
        }

        public enum EInvoiceTemplateInput
        {
            /// <summary>
            /// Counts up from 1, so insert=1 through lookupWithReadOnly=5.
            /// </summary>
            insert = 1,
            modify,
            view,
            lookup,
            lookupWithReadOnly,
        }

        /// <summary>
        /// 전표에 사용되는 데이터 테이블들의 구분
        /// </summary>
        public enum 전표데이터테이블구분
        {
            /// <summary>
            /// Each member carries its table name in a StringValue attribute, next to an explicit
            /// index from 0 to 4.
            /// </summary>
            [StringValue("CHIT")]
            메인전표데이터테이블 = 0,
            [StringValue("CHITDETAIL")]
            서브전표데이터테이블 = 1,
            [StringValue("CHITDESCRIPTION")]
            적요데이터테이블 = 2,
            [StringValue("CHITDETAILDESCRIPTION")]
            서브전표적요데이터테이블 = 3,
            [StringValue("CHITVAT")]
            부가세데이터테이블 = 4
        }
        #endregion
    }
}
