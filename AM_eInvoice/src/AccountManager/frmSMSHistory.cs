/*
 * Lists in a read-only grid the sms_history rows for one bill code, newest first. The constructor
 * stores the code and builds the controls, and the query waits until Load, where the title, button
 * text and column captions are also translated through LanguageManager.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AM_eInvoice;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// SMS 발송 이력: the SMS messages sent for one e-invoice (sms_history), newest first.
    /// STATUS 0 is a message the gateway accepted; any other value is its error code.
    /// </summary>
    public partial class frmSMSHistory : XtraForm
    {
        private readonly string billCD;
        private GridControl gridControl;
        private GridView grdView;
        private SimpleButton btn_Close;

        public frmSMSHistory(string _billCD)
        {
            billCD = _billCD;
            InitializeComponent();
            this.Load += frmSMSHistory_Load;
        }

        /// <summary>
        /// The grid is added before the button, so the bottom-docked button takes its strip first
        /// and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new GridControl();
            this.grdView = new GridView();
            this.btn_Close = new SimpleButton();
            this.gridControl.MainView = this.grdView;
            this.gridControl.Dock = DockStyle.Fill;
            this.grdView.OptionsBehavior.Editable = false;
            this.grdView.OptionsView.ShowGroupPanel = false;
            this.btn_Close.Dock = DockStyle.Bottom;
            this.btn_Close.Click += (s, e) => this.Close();
            this.ClientSize = new System.Drawing.Size(720, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.btn_Close);
        }

        private void frmSMSHistory_Load(object sender, EventArgs e)
        {
            LanguageManager lang = BaseSingleton<LanguageManager>.Instance;
            this.Text = lang.getLanguage("btn_SMSHistory", true);
            this.btn_Close.Text = lang.getLanguage("btn_Close", true);

            // REQUEST_ID breaks ties between rows with equal DATE_SENT, so the order is stable.
            DataTable dt = eInvoice_Common.query(Net_DB.Net_DB_Company,
                "SELECT DATE_SENT, PHONE_NUMBER, STATUS, CONTENT, REQUEST_ID FROM sms_history WHERE BILL_CD = @billCD ORDER BY DATE_SENT DESC, REQUEST_ID DESC",
                new MySqlParameter("@billCD", billCD));
            this.gridControl.DataSource = dt;
            this.grdView.PopulateColumns(dt);
            // Each caption is looked up by its database field name, such as DATE_SENT.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.grdView.Columns)
            {
                column.Caption = lang.getLanguage(column.FieldName, true);
            }
        }
    }
}
