using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 계정코드 관리 (menu TSAccitemAdd): the chart of accounts of the current decision. Opened from
    /// the voucher entry it is a picker: a double-click raises SelectAccountCode with the account
    /// and closes the window.
    /// </summary>
    public partial class frmAccountCodeInfo : XtraForm
    {
        public delegate void AccountCodeInfoEventHandler(AccountCode_Info info);
        public event AccountCodeInfoEventHandler SelectAccountCode;

        private string accountCD = string.Empty;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;

        public frmAccountCodeInfo()
        {
            InitializeComponent();
            this.Load += (s, e) => getData();
            this.grdView.DoubleClick += grdView_DoubleClick;
        }

        /// <param name="accountCD">the account to focus ("" = none)</param>
        public frmAccountCodeInfo(string accountCD) : this()
        {
            this.accountCD = accountCD ?? string.Empty;
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.grdView;
            this.gridControl1.Name = "gridControl1";
            this.grdView.GridControl = this.gridControl1;
            this.grdView.Name = "grdView";
            this.grdView.OptionsBehavior.Editable = false;
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.gridControl1);
            this.Name = "frmAccountCodeInfo";
            this.Text = "frmAccountCodeInfo";
        }

        private void getData()
        {
            try
            {
                this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_" + (int)AccessMenuCode.ACCOUNT_CODE_INFO);
                // The accounts of the current decision, as Function_Statements reads them.
                DataSet ds = Function_Statements.LoadAccList();
                if (ds == null || ds.Tables.Count == 0) return;
                this.gridControl1.DataSource = ds.Tables[0].DefaultView;
                this.grdView.PopulateColumns();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.grdView.Columns)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
                for (int i = 0; i < this.grdView.RowCount; i++)
                    if (accountCD != string.Empty && this.grdView.GetRowCellValue(i, "ACC_CD") + "" == accountCD)
                        this.grdView.FocusedRowHandle = i;
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
        }

        void grdView_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.grdView.GetFocusedDataRow();
            if (row == null || SelectAccountCode == null) return;
            AccountCode_Info info = new AccountCode_Info();
            info.AccountCD = row["ACC_CD"].ToString();
            info.AccTitleNM_KOR = row["ACCTITLE_NM_KOR"].ToString();
            info.AccTitleNM_ENG = row["ACCTITLE_NM_ENG"].ToString();
            info.AccTitleNM_VIET = row["ACCTITLE_NM_VIET"].ToString();
            info.IsAbleInput = row["ISABLEINPUT"].ToString();
            info.Decision = BaseSingleton<GlobalData>.Instance.data.decision;
            SelectAccountCode(info);
            this.Close();
        }
    }
}
