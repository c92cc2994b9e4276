/*
 * Declares the fields for one part of a DevExpress form: layout panels, a split container, lookup
 * and text editors, a date picker, action buttons and a custom grid with its view. It also keeps a
 * value of the AM_Enums.Change_Stock enum and two DateTime fields. The form's Dispose override
 * releases the shared component container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraBars;
using AccountManager.Properties;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

namespace AccountManager
{
    public partial class frmInventoryChangeStore_INPUT : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraEditors.PanelControl plTop;
        private DevExpress.XtraEditors.LabelControl lblVisibleColumns;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ChkCb_colums_edit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDescription;
        private DevExpress.XtraEditors.SimpleButton buttonDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePickerChit;
        private DevExpress.XtraEditors.TextEdit textBoxDescription;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit textBoxChitNo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton buttonAutoInputChitNo;
        private DevExpress.XtraEditors.PanelControl panelActionButton;
        private DevExpress.XtraEditors.SimpleButton buttonPrint;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonModify;
        private DevExpress.XtraEditors.PanelControl plBottom;
        private HideableGroupRowFooters.MyGridControl dataGridViewDetail;
        private HideableGroupRowFooters.MyGridView grdView;
        /// <summary>
        /// These three standard WinForms grid column fields sit beside a DevExpress grid, and
        /// nothing shown here uses them.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DevExpress.XtraEditors.SimpleButton btn_ChitNoManage;
        private DevExpress.XtraEditors.ComboBoxEdit cb_chitType;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btnSelect_ChitNo_Style;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditChitType;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// With no initializer, this enum field starts at its zero value until something assigns
        /// it.
        /// </summary>
        AM_Enums.Change_Stock chitType;

        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue until assigned, so code that reads
        /// them first would see that value, not a real date.
        /// </summary>
        private System.DateTime dateTimeBegin;
        private System.DateTime dateTimeEnd;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases the container's components only when disposing is true, meaning an explicit
        /// Dispose call rather than finalization; the null check covers a form whose container was
        /// never created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both cases so the base form can release its handle and child controls.
            base.Dispose(disposing);
        }

    }
}
