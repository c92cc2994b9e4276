/*
 * Event data for one group footer: its level, the row handle it belongs to, and a Visible flag
 * that handlers may change. Visible starts true, so the footer stays shown unless a handler sets
 * it to false.
 */
using System;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace HideableGroupRowFooters {
    public class ShowGroupFooterEventArgs : EventArgs {
        private int footerLevel;
        private int rowHandle;
        private bool footerVisible;

        public ShowGroupFooterEventArgs(int aFooterLevel, int rowHandle) {
            this.footerVisible = true;
            this.footerLevel = aFooterLevel;
            this.rowHandle = rowHandle;
        }

        public int FooterLevel {
            get {
                return this.footerLevel;
            }
        }

        public int RowHandle {
            get {
                return this.rowHandle;
            }
        }

        public bool Visible {
            get {
                return this.footerVisible;
            }
            set {
                this.footerVisible = value;
            }
        }
    }
}
