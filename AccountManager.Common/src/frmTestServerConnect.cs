/*
 * Lets the user pick a test database server from the table testserverlist_info and switches the
 * shared connection settings to it. Construction saves the current testServerConnect value, forces
 * it to 0, reinitialises DBConnectManager, reads the server table over the manager connection,
 * binds it to the lookup and copies each row into GlobalData's connectDataTestList. The OK path
 * writes the chosen "no" and reinitialises again, and OnClosed restores the saved number on any
 * other close. Each change to testServerConnect is followed at once by DBConnectManager.init().
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Utils;

namespace AccountManager
{
    /// <summary>
    /// Test-server picker. Opening it resets the active server to 0 and reconnects. Closing it
    /// without OK restores the previous server number.
    /// </summary>
    public class frmTestServerConnect : DevExpress.XtraEditors.XtraForm
	{
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        /// <summary>
        /// Set only by the init overloads, so it holds the server number in effect when the form
        /// was constructed, not at the moment it closes.
        /// </summary>
        int prevServerNo = 0;
        private System.ComponentModel.IContainer components = null;

        public frmTestServerConnect()
		{	
			// InitializeComponent must run before init, because registEvent attaches to btnOK and
			// setTestserverlist binds lookUpEdit1, and both are created there.
			InitializeComponent();
			init();
		}
        /// <summary>
        /// The index is a row position in the loaded server table and is passed to ItemIndex. It is
        /// not a server "no" value.
        /// </summary>
        public frmTestServerConnect(int index)
		{	
			InitializeComponent();
			init(index);
		}


        private void init()
        {
			Common.SetFont(this);		
			registEvent();
         
            prevServerNo = BaseSingleton<Config>.Instance.configData.testServerConnect;
            // The server number is set to 0 before DBConnectManager reinitialises. The server list
            // is then read from the SUB connection, so the list always comes from the server-0
            // settings.
            BaseSingleton<Config>.Instance.configData.testServerConnect = 0;
            BaseSingleton<DBConnectManager>.Instance.init();

			initControl();

            string queryStr = "select no, serverAdress, port, id, pw, updateFolder, `comment` from testserverlist_info;";
            // The "no" column of this table becomes the lookup's value, and that value is what OK
            // later stores as testServerConnect.
            DataTable serverListTable = BaseSingleton<Net_Procedur>.Instance.executeTable(queryStr, Net_DB.Net_DB_Manager);
            setTestserverlist(serverListTable, 0);
            // Rows are appended to the global test-server list without clearing it first. Opening
            // the dialog twice therefore adds duplicate entries.
            initConnectDataTestList(serverListTable);
		}

        /// <summary>
        /// Identical to init() except for the starting selection. The parameterless overload always
        /// selects row 0.
        /// </summary>
        private void init(int index)
        {
			Common.SetFont(this);		
			registEvent();
          
            prevServerNo = BaseSingleton<Config>.Instance.configData.testServerConnect;
            BaseSingleton<Config>.Instance.configData.testServerConnect = 0;
            BaseSingleton<DBConnectManager>.Instance.init();

			initControl();
 
            string queryStr = "select no, serverAdress, port, id, pw, updateFolder, `comment` from testserverlist_info;";
            DataTable serverListTable = BaseSingleton<Net_Procedur>.Instance.executeTable(queryStr, Net_DB.Net_DB_Manager);
            // The index is applied only when the list has at least one row. It must lie within the
            // row count.
            setTestserverlist(serverListTable, index);
            initConnectDataTestList(serverListTable);
        }

		/// <summary>
		/// 사용되기 전에 초기화가 실행되어야 하는 컨트롤들을 초기화합니다.
		/// </summary>
		private void initControl()
        {
        }

        private void initConnectDataTestList(DataTable dt)
        {
            if (null == dt) return;
            ConnectData dataItem = null;
            // Each column is read with ToString, so a DBNull field becomes an empty string, and
            // "no" is parsed with StringEx.ToInt32.
            foreach (DataRow row in dt.Rows)
            {
                dataItem = new ConnectData();
                dataItem.serverNo = StringEx.ToInt32(row["no"].ToString());
                dataItem.serverAdress = row["serverAdress"].ToString();
                dataItem.dBConnectPort = row["port"].ToString();
                dataItem.dBConnectID = row["id"].ToString();
                dataItem.dBConnectPW = row["pw"].ToString();
                dataItem.updateFolder = row["updateFolder"].ToString();
                dataItem.comment = row["comment"].ToString();
                BaseSingleton<GlobalData>.Instance.connectDataTestList.Add(dataItem);
            }
        }

        private void registEvent()
		{
			// KeyPreview is set in the designer, so the form sees Enter and Escape even while the
			// lookup has focus.
			this.KeyDown += new KeyEventHandler(frmTestServerConnect_KeyDown);
			btnOK.Click += new EventHandler(btnOK_Click);
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, LookAndFeel);
        }
		
		/// <summary>
		/// Any close other than OK, including Escape or the window's close button, rolls back to
		/// the saved server number and reconnects.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
            if (this.DialogResult != DialogResult.OK)
            {
                BaseSingleton<Config>.Instance.configData.testServerConnect = prevServerNo;
                BaseSingleton<DBConnectManager>.Instance.init();
            }

            // Dispose is called inside OnClosed, so the form cannot be shown again after it
            // closes.
            this.Dispose();
            base.OnClosed(e);
		}

		#region KeyEvent
		private void frmTestServerConnect_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyData)
			{
				case Keys.Enter :
					// The EventArgs are null here, which works because btnOK_Click does not read
					// them. If nothing is selected, Enter does nothing.
					btnOK_Click(btnOK,null);
					break;
				case Keys.Escape :
					// Closing this way leaves DialogResult not OK, so OnClosed restores
					// prevServerNo.
					this.Close();
					break;
			}
		}
        #endregion KeyEvent

        #region SaveData
        public void btnOK_Click(object sender, EventArgs e)
        {

            // EditValue is null when nothing is selected, so the click is ignored then. The value
            // is the "no" column, because ValueMember is set to it.
            if (null == lookUpEdit1.EditValue) return;
            // The new number is stored before init() so that DBConnectManager rebuilds its
            // connection for the chosen server.
            BaseSingleton<Config>.Instance.configData.testServerConnect = StringEx.ToInt32(lookUpEdit1.EditValue.ToString());
            BaseSingleton<DBConnectManager>.Instance.init();

			// DialogResult must be OK before Close, or OnClosed would treat the close as a cancel
			// and revert the server number just set.
			this.DialogResult = DialogResult.OK;
			this.Close();

        }
        #endregion SaveData
        private void setTestserverlist(DataTable dt, int index)
        {
            if (null == dt) return;

            lookUpEdit1.DataBindings.Clear();
            lookUpEdit1.Properties.DataSource = dt;
            // ForceInitialize and PopulateColumns create one lookup column per table column. The
            // hiding loop below depends on those columns existing.
            lookUpEdit1.Properties.ForceInitialize();
            lookUpEdit1.Properties.PopulateColumns();


            // The dropdown shows the comment text, while the stored value is the numeric "no".
            lookUpEdit1.Properties.DisplayMember = "comment";
            lookUpEdit1.Properties.ValueMember = "no";

            lookUpEdit1.Properties.ShowHeader = false;

            lookUpEdit1.Properties.NullText = string.Empty;
            for (int i = 0; i < lookUpEdit1.Properties.Columns.Count; i++)
            {

                DevExpress.XtraEditors.Controls.LookUpColumnInfo column = lookUpEdit1.Properties.Columns[i];
                string columnName = column.FieldName;

                // Address and credential columns are hidden from the dropdown, but they stay in
                // the bound table. Only "no" and "comment" are shown.
                if ("serverAdress" == columnName || "port" == columnName || "id" == columnName || "pw" == columnName
                    || "updateFolder" == columnName)
                {
                    column.Visible = false;
                }

            }

            if (dt.Rows.Count > 0)
            {
                // With index 0 the first server row is preselected, so OK works without the user
                // opening the dropdown.
                lookUpEdit1.ItemIndex = index;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestServerConnect));
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(218, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(97, 21);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(12, 12);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit1.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit1.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit1.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEdit1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEdit1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEdit1.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEdit1.Properties.ValidateOnEnterKey = true;
            this.lookUpEdit1.Size = new System.Drawing.Size(200, 20);
            this.lookUpEdit1.TabIndex = 1;
            // 
            // frmTestServerConnect
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(325, 44);
            this.Controls.Add(this.lookUpEdit1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTestServerConnect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select!!! Connect Server";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
