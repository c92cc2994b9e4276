// Control fields and InitializeComponent of frmFixedAssetManager: the form has no designer file.
// Kept plain: the controls are created and placed; the rows of the two vertical grids stand where the code
// reads them (vGridControl_Main.Rows[0].ChildRows[n], vGridControl_ETC.Rows[0].ChildRows[n]), each with the
// editor the code fills and handles.
using System;
using System.Windows.Forms;

namespace AccountManager
{
    public partial class frmFixedAssetManager
    {
        private DateTime datetimeVAT_YMD_BUY;
        private DateTime datetimeSTOP_YMD;
        private DateTime datetimeUSE_YMD;
        private DateTime datetimeACQ_YMD;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl_Main;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl_ETC;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rItemLookUpEdit_TeamInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rItemLookUpEdit_Country;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rItemLookUpEdit_ManagementInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView_Prepaid;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl gridControl_DepMonth;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_DepMonth;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rItemComboBox_Status;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rItemLookUpEdit_Title_1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rItemLookUpEdit_Title_2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rItemLookUpEdit_Title_3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton bnt_delete;
        private DevExpress.XtraEditors.SimpleButton btnclose;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rItemDateEdit_Title_5;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rItemDateEdit_Title_6;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rItemDateEdit_StopYMD;
        private DevExpress.XtraEditors.SimpleButton bnt_saveAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rItemLookUpEdit_VAT_CHIT_NO;
        private DevExpress.XtraGrid.GridControl GridControl_Prepaid;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton bnt_cancel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_20;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_21;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rItemButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rItemLookUpEdit_Status;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rItemButtonEdit_Chit_In;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rItemButtonEdit_CARGO;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit rItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rItemButtonEdit_Chit_Out;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rItemButtonEdit_Chit_MIX;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rItemDateEdit_VAT_YMD_BUY;
        private System.Windows.Forms.Label lblEndDay;
        private System.Windows.Forms.Label lblOldDays;
        private System.Windows.Forms.Label lblRemainDays;
        private System.Windows.Forms.Label lblOldMonths;
        private System.Windows.Forms.Label lblRemainMonths;
        private System.Windows.Forms.Label lblMonthMoney;
        private System.Windows.Forms.Label lblSumMoney;
        private System.Windows.Forms.Label lblRemainMoney;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl gboxPrepaidExpenses;
        private System.Windows.Forms.Label lblPrepaidExpensesDescription;
        private System.Windows.Forms.Label lbl_NotaBene;
        private System.Windows.Forms.Label lbl_DepMessage;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.Label lbl_DepEndDay;
        private System.Windows.Forms.Label lbl_DepDay;
        private System.Windows.Forms.Label lbl_RamainDay;
        private System.Windows.Forms.Label lbl_DepMonth;
        private System.Windows.Forms.Label lbl_RamainMonth;
        private System.Windows.Forms.Label DEPMONTHMONEY;
        private System.Windows.Forms.Label ACCUMONEY;
        private System.Windows.Forms.Label REMAINMONEY;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category_Main_Info;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category_sub_Money;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row_ETC_Title_1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rItemButtonEdit_DEPMonth;
        private System.Windows.Forms.Panel panelButtons;

        /// <summary>
        /// Names of the last row of the side grid (vGridControl_ETC) and of the main grid: Tab there
        /// moves on to the save button / to the side grid.
        /// </summary>
        private string RigtRowFlag = "row_ETC_Title_1";
        private string LeftRowFlag = "row_TITLE_21";

        private void InitializeComponent()
        {
            this.vGridControl_Main = new DevExpress.XtraVerticalGrid.VGridControl();
            this.vGridControl_ETC = new DevExpress.XtraVerticalGrid.VGridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.rItemLookUpEdit_TeamInfo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rItemLookUpEdit_Country = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rItemLookUpEdit_ManagementInfo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.GridView_Prepaid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_DepMonth = new DevExpress.XtraGrid.GridControl();
            this.grdView_DepMonth = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rItemComboBox_Status = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rItemLookUpEdit_Title_1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rItemLookUpEdit_Title_2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rItemLookUpEdit_Title_3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.bnt_delete = new DevExpress.XtraEditors.SimpleButton();
            this.btnclose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.rItemDateEdit_Title_5 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.rItemDateEdit_Title_6 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.rItemDateEdit_StopYMD = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bnt_saveAll = new DevExpress.XtraEditors.SimpleButton();
            this.rItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rItemLookUpEdit_VAT_CHIT_NO = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.GridControl_Prepaid = new DevExpress.XtraGrid.GridControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.bnt_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.rItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rItemLookUpEdit_Status = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rItemButtonEdit_Chit_In = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rItemButtonEdit_CARGO = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.rItemButtonEdit_Chit_Out = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rItemButtonEdit_Chit_MIX = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rItemDateEdit_VAT_YMD_BUY = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.lblEndDay = new System.Windows.Forms.Label();
            this.lblOldDays = new System.Windows.Forms.Label();
            this.lblRemainDays = new System.Windows.Forms.Label();
            this.lblOldMonths = new System.Windows.Forms.Label();
            this.lblRemainMonths = new System.Windows.Forms.Label();
            this.lblMonthMoney = new System.Windows.Forms.Label();
            this.lblSumMoney = new System.Windows.Forms.Label();
            this.lblRemainMoney = new System.Windows.Forms.Label();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gboxPrepaidExpenses = new DevExpress.XtraEditors.GroupControl();
            this.lblPrepaidExpensesDescription = new System.Windows.Forms.Label();
            this.lbl_NotaBene = new System.Windows.Forms.Label();
            this.lbl_DepMessage = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lbl_DepEndDay = new System.Windows.Forms.Label();
            this.lbl_DepDay = new System.Windows.Forms.Label();
            this.lbl_RamainDay = new System.Windows.Forms.Label();
            this.lbl_DepMonth = new System.Windows.Forms.Label();
            this.lbl_RamainMonth = new System.Windows.Forms.Label();
            this.DEPMONTHMONEY = new System.Windows.Forms.Label();
            this.ACCUMONEY = new System.Windows.Forms.Label();
            this.REMAINMONEY = new System.Windows.Forms.Label();
            this.category_Main_Info = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.category_sub_Money = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rItemButtonEdit_DEPMonth = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            this.vGridControl_Main.Name = "vGridControl_Main";
            this.vGridControl_ETC.Name = "vGridControl_ETC";
            this.grdView.Name = "grdView";
            this.gridControl.Name = "gridControl";
            this.btnSave.Name = "btnSave";
            this.btnclose.Name = "btnclose";
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton2.Name = "simpleButton2";
            this.bnt_delete.Name = "bnt_delete";
            this.bnt_saveAll.Name = "bnt_saveAll";
            this.bnt_cancel.Name = "bnt_cancel";
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.gridControl.MainView = this.grdView;
            this.grdView.GridControl = this.gridControl;
            this.gridControl_DepMonth.MainView = this.grdView_DepMonth;
            this.grdView_DepMonth.GridControl = this.gridControl_DepMonth;
            this.GridControl_Prepaid.MainView = this.GridView_Prepaid;
            this.GridView_Prepaid.GridControl = this.GridControl_Prepaid;
            this.grdView_DepMonth.OptionsBehavior.Editable = false;
            this.GridView_Prepaid.OptionsBehavior.Editable = false;

            // vGridControl_Main: the asset (accounts, name, dates, depreciation months, amounts, state, vouchers)
            DevExpress.XtraVerticalGrid.Rows.CategoryRow category_Asset = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_1 = row("row_TITLE_1", this.rItemLookUpEdit_Title_1);       // [0] expense account
            DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_2 = row("row_TITLE_2", this.rItemLookUpEdit_Title_2);       // [1] depreciation account
            DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_3 = row("row_TITLE_3", this.rItemLookUpEdit_Title_3);       // [2] asset account
            this.row_TITLE_4 = row("row_TITLE_4", null);                                                                    // [3] asset name
            this.row_TITLE_4.ChildRows.Add(row("row_TITLE_4_1", null));                                                     //     product code
            this.row_TITLE_4.ChildRows.Add(row("row_TITLE_4_2", null));                                                     //     name (ENG)
            DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_5 = row("row_TITLE_5", this.rItemDateEdit_Title_5);         // [4] acquired
            DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_6 = row("row_TITLE_6", this.rItemDateEdit_Title_6);         // [5] in use from
            DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_7 = row("row_TITLE_7", this.rItemCheckEdit);                // [6] prepaid expense
            DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_8 = row("row_TITLE_8", this.rItemButtonEdit_DEPMonth);      // [7] depreciation months
            this.category_sub_Money.Name = "category_sub_Money";                                                            // [8] acquisition amount
            this.category_sub_Money.ChildRows.Add(row("row_TITLE_9", this.rItemButtonEdit));                                //     exchange rate
            this.category_sub_Money.ChildRows.Add(row("row_TITLE_10", null));                                               //     amount (VND)
            this.category_sub_Money.ChildRows.Add(row("row_TITLE_11", null));                                               //     amount (USD)
            DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_12 = row("row_TITLE_12", null);                            // [9] depreciated so far
            DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_13 = row("row_TITLE_13", null);                            // [10] book value
            DevExpress.XtraVerticalGrid.Rows.EditorRow row_TITLE_14 = row("row_TITLE_14", this.rItemComboBox_Status);        // [11] state
            row_TITLE_14.ChildRows.Add(row("row_TITLE_15", this.rItemDateEdit_StopYMD));                                    //     since
            row_TITLE_14.ChildRows.Add(row("row_TITLE_18", this.rItemMemoExEdit1));                                         //     reason (text: not reformatted as an amount)
            row_TITLE_14.ChildRows.Add(row("row_TITLE_22", null));                                                          //     sale VAT invoice (text, too)
            row_TITLE_14.ChildRows.Add(row("row_TITLE_16", this.rItemDateEdit_VAT_YMD_BUY));                                //     its date
            foreach (DevExpress.XtraVerticalGrid.Rows.BaseRow r in row_TITLE_14.ChildRows) r.Visible = false;             // shown for a state other than in use
            DevExpress.XtraVerticalGrid.Rows.CategoryRow row_TITLE_19 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();  // [12] vouchers
            row_TITLE_19.Name = "row_TITLE_19";
            this.row_TITLE_20 = row("row_TITLE_20", this.rItemButtonEdit_Chit_In);                                          //     receipt
            this.row_TITLE_21 = row("row_TITLE_21", this.rItemButtonEdit_Chit_Out);                                         //     payment
            row_TITLE_19.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
                this.row_TITLE_20, this.row_TITLE_21, row("row_TITLE_17", this.rItemButtonEdit_Chit_MIX),                    //     transfer
                row("row_TITLE_23", this.rItemLookUpEdit_VAT_CHIT_NO), row("row_TITLE_24", null) });                         //     VAT invoice, its date
            category_Asset.Name = "category_Asset";
            category_Asset.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
                row_TITLE_1, row_TITLE_2, row_TITLE_3, this.row_TITLE_4, row_TITLE_5, row_TITLE_6, row_TITLE_7, row_TITLE_8,
                this.category_sub_Money, row_TITLE_12, row_TITLE_13, row_TITLE_14, row_TITLE_19 });
            this.vGridControl_Main.Rows.Add(category_Asset);
            this.vGridControl_Main.RowHeaderWidth = 220;
            this.vGridControl_Main.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridControl_Main_CellValueChanged);

            // vGridControl_ETC: the options (store, quantity, origin, place, months depreciated, unit, management code)
            DevExpress.XtraVerticalGrid.Rows.CategoryRow category_Option = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            category_Option.Name = "category_Option";
            this.category_Main_Info.Name = "category_Main_Info";                                                           // [0] store
            this.row_ETC_Title_1 = row("row_ETC_Title_1", this.rItemButtonEdit_CARGO);                                      //     store code
            DevExpress.XtraVerticalGrid.Rows.EditorRow row_ETC_Title_2 = row("row_ETC_Title_2", null);                      //     store name
            row_ETC_Title_2.Properties.ReadOnly = true;
            this.category_Main_Info.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { this.row_ETC_Title_1, row_ETC_Title_2 });
            category_Option.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
                this.category_Main_Info, row("row_ETC_Title_3", null), row("row_ETC_Title_4", this.rItemLookUpEdit_Country),
                row("row_ETC_Title_5", this.rItemLookUpEdit_TeamInfo), row("row_ETC_Title_6", null), row("row_ETC_Title_7", null),
                row("row_ETC_Title_8", this.rItemLookUpEdit_ManagementInfo) });
            this.vGridControl_ETC.Rows.Add(category_Option);
            this.vGridControl_ETC.RowHeaderWidth = 180;

            // the editors' buttons
            this.rItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rItemButtonEdit_Click);
            this.rItemButtonEdit_CARGO.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rItemButtonEdit_CARGO_Click);
            this.rItemButtonEdit_DEPMonth.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rItemButtonEdit_DEPMonth_Click);
            this.rItemButtonEdit_Chit_In.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rItemButtonEdit_Chit_In_Click);
            this.rItemButtonEdit_Chit_Out.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rItemButtonEdit_Chit_Out_Click);
            this.rItemButtonEdit_Chit_MIX.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rItemButtonEdit_Chit_MIX_Click);
            this.rItemComboBox_Status.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // page 1: the asset; page 2: the options, the depreciation worked out and its months
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage2);
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.vGridControl_Main.Dock = DockStyle.Fill;
            this.xtraTabPage1.Controls.Add(this.vGridControl_Main);
            this.vGridControl_ETC.Dock = DockStyle.Left;
            this.vGridControl_ETC.Width = 400;
            System.Windows.Forms.Label[] captions = { this.lbl_DepEndDay, this.lbl_DepDay, this.lbl_RamainDay, this.lbl_DepMonth, this.lbl_RamainMonth, this.DEPMONTHMONEY, this.ACCUMONEY, this.REMAINMONEY };
            System.Windows.Forms.Label[] values = { this.lblEndDay, this.lblOldDays, this.lblRemainDays, this.lblOldMonths, this.lblRemainMonths, this.lblMonthMoney, this.lblSumMoney, this.lblRemainMoney };
            for (int i = 0; i < captions.Length; i++)
            {
                captions[i].SetBounds(8, 26 + i * 22, 150, 20);
                values[i].SetBounds(160, 26 + i * 22, 150, 20);
                values[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.groupControl2.Controls.Add(captions[i]);
                this.groupControl2.Controls.Add(values[i]);
            }
            this.groupControl2.Dock = DockStyle.Top;
            this.groupControl2.Height = 210;
            this.gridControl_DepMonth.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.gridControl_DepMonth);
            this.groupControl1.Dock = DockStyle.Fill;
            this.GridControl_Prepaid.Dock = DockStyle.Fill;
            this.groupControl3.Controls.Add(this.GridControl_Prepaid);
            this.groupControl3.Dock = DockStyle.Right;
            this.groupControl3.Width = 220;
            this.lblPrepaidExpensesDescription.Dock = DockStyle.Fill;
            this.gboxPrepaidExpenses.Controls.Add(this.lblPrepaidExpensesDescription);
            this.gboxPrepaidExpenses.Dock = DockStyle.Bottom;
            this.gboxPrepaidExpenses.Height = 60;
            this.lbl_NotaBene.Dock = DockStyle.Bottom;
            this.lbl_DepMessage.Dock = DockStyle.Bottom;
            this.xtraTabPage2.Controls.Add(this.groupControl1);
            this.xtraTabPage2.Controls.Add(this.groupControl3);
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            this.xtraTabPage2.Controls.Add(this.gboxPrepaidExpenses);
            this.xtraTabPage2.Controls.Add(this.lbl_DepMessage);
            this.xtraTabPage2.Controls.Add(this.lbl_NotaBene);
            this.xtraTabPage2.Controls.Add(this.vGridControl_ETC);

            // the buttons: save/close alone, or the list's insert, save, delete, save all and cancel
            System.Windows.Forms.Control[] buttons = { this.btnSave, this.btnclose, this.simpleButton2, this.simpleButton1, this.bnt_delete, this.bnt_saveAll, this.bnt_cancel };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].SetBounds(5 + i * 125, 5, 120, 26);
                this.panelButtons.Controls.Add(buttons[i]);
            }
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            this.simpleButton2.Click += new System.EventHandler(this.bnt_Insert_Click);
            this.simpleButton1.Click += new System.EventHandler(this.bnt_Save_Click);
            this.bnt_delete.Click += new System.EventHandler(this.bnt_delete_Click);
            this.bnt_saveAll.Click += new System.EventHandler(this.bnt_saveAll_Click);
            this.bnt_cancel.Click += new System.EventHandler(this.bnt_cancle_Click);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 36;
            this.gridControl.Dock = DockStyle.Bottom;
            this.gridControl.Height = 200;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelButtons);
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmFixedAssetManager";
            this.ResumeLayout(false);
        }

        /// <summary>A row of the vertical grids, named as the code finds it, edited with the given editor.</summary>
        private static DevExpress.XtraVerticalGrid.Rows.EditorRow row(string name, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            DevExpress.XtraVerticalGrid.Rows.EditorRow r = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            r.Name = name;
            r.Properties.RowEdit = edit;
            return r;
        }
    }
}
