using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// 창고관리 (menu Menu_StoreInfo): the warehouse list. Opened with a store code it is a
    /// picker: a double-click raises SelectStore with the row and closes the window.
    /// getDataSimple reads one warehouse for the input screens.
    /// </summary>
    public partial class frmStoreInfo : XtraForm
    {
        public delegate void StoreInfoEventHandler(Store_Info info);
        public event StoreInfoEventHandler SelectStore;

        private string storeCD = string.Empty;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;

        public frmStoreInfo()
        {
            InitializeComponent();
            this.Load += (s, e) => getData();
            this.grdView.DoubleClick += grdView_DoubleClick;
        }

        /// <param name="storeCD">the store to focus ("" = none)</param>
        public frmStoreInfo(string storeCD) : this()
        {
            this.storeCD = storeCD ?? string.Empty;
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
            this.ClientSize = new Size(640, 420);
            this.Controls.Add(this.gridControl1);
            this.Name = "frmStoreInfo";
            this.Text = "frmStoreInfo";
        }

        private static DataTable getStores(string type, string filter)
        {
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company, new object[] { type, filter });
            return (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : null;
        }

        private void getData()
        {
            try
            {
                this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_31");
                DataTable dt = getStores("1", string.Empty);
                if (dt == null) return;
                this.gridControl1.DataSource = dt.DefaultView;
                this.grdView.PopulateColumns();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.grdView.Columns)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
                for (int i = 0; i < this.grdView.RowCount; i++)
                    if (storeCD != string.Empty && this.grdView.GetRowCellValue(i, "STORE_CD") + "" == storeCD)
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
            if (row == null || SelectStore == null) return;
            SelectStore(toInfo(row));
            this.Close();
        }

        private static Store_Info toInfo(DataRow row)
        {
            Store_Info info = new Store_Info();
            DataColumnCollection c = row.Table.Columns;
            Func<string, string> v = name => c.Contains(name) ? row[name].ToString() : string.Empty;
            info.StoreCD = v("STORE_CD");
            info.StoreNM = v("STORE_NM");
            info.StoreKindCD = v("STORE_KIND_CD");
            info.AddressDO = v("ADDRESS_DO");
            info.Address = v("ADDRESS");
            info.ContactCD = v("CONTACT_CD");
            info.StoreTel1 = v("STORE_TEL1");
            info.StoreTel2 = v("STORE_TEL2");
            info.StoreTel3 = v("STORE_TEL3");
            info.Remark = v("REMARK");
            info.IsUse = v("ISUSE");
            return info;
        }

        /// <summary>
        /// One warehouse by code; type is the list kind getStore_Info is asked for. Always returns
        /// an instance: when no row matches, the fields stay empty.
        /// </summary>
        public static Store_Info getDataSimple(string cd, string type)
        {
            string filter = "STORE_CD = '" + (cd ?? string.Empty).Replace("'", "''") + "'";
            DataTable dt = getStores(type, filter);
            if (dt != null && dt.Rows.Count > 0)
                return toInfo(dt.Rows[0]);
            Store_Info info = new Store_Info();
            info.StoreCD = info.StoreNM = string.Empty;
            return info;
        }
    }
}
