/*
 * A small dialog that picks the target code for moving records away from a source code, for
 * stores, banks, accounts or departments. The constructor stores the menu and both codes, sets the
 * prompt, and shows the source code. It then loads candidate targets through a stored-procedure
 * call for that menu. When a target code is passed in, or only one candidate exists, the target is
 * shown as a fixed label instead of a drop-down. Selection changes write m_toCode, which callers
 * read through ToCode after OK returns DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using Utils;


namespace AccountManager
{
	public partial class frmMoveToOtherCode : XtraForm
	{
		public string ToCode
		{
			get { return m_toCode; }
			private set { m_toCode = value; }
		}

		private string m_fromCode = string.Empty;
		private string m_toCode = string.Empty;
		private code m_menu = code.BILL_BOOK;

        /// <summary>
        /// Registers no events and binds no targets; only the public constructor does that.
        /// </summary>
        private frmMoveToOtherCode()
		{
			InitializeComponent();
			Common.SetFont(this);
		}

		/// <summary>
		/// m_toCode must be set before BindginTarget runs, because a non-blank toCode skips every
		/// lookup and is shown as-is.
		/// </summary>
		public frmMoveToOtherCode(code menu, string fromCode, string toCode = null)
		{
			m_menu = menu;
			m_fromCode = fromCode;
			m_toCode = toCode;

			InitializeComponent();
			Common.SetFont(this);
			RegistEvents();
			Initialization();

			SetFromCode(fromCode);
			BindginTarget();
		}

		protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
		{
			return new Utils.MyFormPainter(this, this.LookAndFeel);
		}

		#region Init & Update UI

		private void Initialization()
		{
			UpdateUI();
		}

		private void RegistEvents()
		{
			btnOK.Click += new EventHandler(btnOK_Click);
			cbxTarget.SelectedValueChanged += new EventHandler(cbxTarget_SelectedValueChanged);
		}

		private void UpdateUI()
		{
			btnOK.Text = LanguageManager.Instance.getLanguage("btnOK");

			switch (m_menu)
			{
				case code.STORE_CD_POPUP:
					lblMsg.Text = LanguageManager.Instance.getLanguage("MsgSelectMoveToStore");
					break;
				case code.BANK_CD_POPUP:
					//거래처은행 - 일괄변경 버튼
					lblMsg.Text = LanguageManager.Instance.getLanguage("MsgSelectMoveToBank");
					break;
				case code.BILL_BOOK:
					//계정별원장 - 이관버튼
					lblMsg.Text = LanguageManager.Instance.getLanguage("MsgSelectMoveToAcc");
					break;
				case code.DEPARTMENT_POPUP:
					//부서관리 - 일괄변경
					lblMsg.Text = LanguageManager.Instance.getLanguage("MsgSelectMoveToDepartment");
					break;
			}
		}

		/// <summary>
		/// Backslashes are doubled first so the backslashes added before double quotes are not
		/// doubled again. Examples: O'Neil becomes O''Neil, and a"b becomes a\"b. Null is returned
		/// unchanged.
		/// </summary>
		private static string EscapeSqlValue(string value)
		{
			if (value == null)
				return value;

			return value.Replace("\\", "\\\\").Replace("'", "''").Replace("\"", "\\\"");
		}

		/// <summary>
		/// Queries only while no target is fixed. Returns the first result table, or null when
		/// there is no result.
		/// </summary>
		private DataTable GetSameLevelAccList()
		{
			if (StringUtil.IsNullOrWhiteSpace(m_toCode))
			{
				DataSet ds = Net_Procedur.Instance.execute(
					"CALL getSameLevelAccList('" + EscapeSqlValue(m_fromCode) + "', '" + EscapeSqlValue(Config.Instance.configData.languages) + "');"
				);

				if (ds != null && ds.Tables.Count > 0)
					return ds.Tables[0];
			}

			return null;
		}

		private DataTable GetStoreList()
		{
			if (StringUtil.IsNullOrWhiteSpace(m_toCode))
			{
				// The clause is passed to the procedure inside double quotes, which is why the
				// escaping also covers double quotes.
				string whereClause = "STORE_CD != '" + EscapeSqlValue(m_fromCode) + "'";

				DataSet ds = Net_Procedur.Instance.execute(
					"CALL getStore_Info('4', \"" + whereClause + "\");"
				);

				if (ds != null && ds.Tables.Count > 0)
					return ds.Tables[0];
			}

			return null;
		}

		private DataTable GetDepartmentList()
		{
			if (StringUtil.IsNullOrWhiteSpace(m_toCode))
			{
				string whereClause = "DEPARTMENT_CD != '" + EscapeSqlValue(m_fromCode) + "'";

				DataSet ds = Net_Procedur.Instance.execute(
					 "CALL getDepartment_Info('2', 'KOR', \"" + whereClause + "\");"
				);

				if (ds != null && ds.Tables.Count > 0)
					return ds.Tables[0];
			}

			return null;
		}

		private DataTable GetBankList()
		{
			if (StringUtil.IsNullOrWhiteSpace(m_toCode))
			{
				string whereClause = "BANK_CD != '" + EscapeSqlValue(m_fromCode) + "'";

				DataSet ds = Net_Procedur.Instance.execute(
					"CALL getBank_Info('9', \"" + whereClause + "\");"
				);
				
				if (ds != null && ds.Tables.Count > 0)
					return ds.Tables[0];
			}

			return null;
		}

		private void BindginTarget()
		{
			string valueMember = string.Empty;
			string displayMember = string.Empty;

			DataTable table = null;

			if (StringUtil.IsNullOrWhiteSpace(m_toCode))
			{
				switch (m_menu)
				{
					case code.BANK_CD_POPUP:
						table = GetBankList();
						valueMember = "BANK_CD";
						displayMember = "BANK_NM";
						break;
					case code.BILL_BOOK:
						table = GetSameLevelAccList();
						valueMember = "ACC_CD";
						displayMember = "ACC_NM";
						break;
					case code.STORE_CD_POPUP:
						table = GetStoreList();
						valueMember = "STORE_CD";
						displayMember = "STORE_NM";
						break;
					case code.DEPARTMENT_POPUP:
						table = GetDepartmentList();
						valueMember = "DEPARTMENT_CD";
						displayMember = "DEPARTMENT_NM";
						break;
				}

				// More than one row fills the drop-down. Exactly one row is picked automatically
				// and shown as a label. No rows or no table hides the drop-down and leaves
				// m_toCode empty with no label.
				if (table != null && table.Rows.Count > 1)
				{
					cbxTarget.DataSource = table;
					cbxTarget.DisplayMember = displayMember;
					cbxTarget.ValueMember = valueMember;
				}
				else if (table != null && table.Rows.Count == 1)
				{
					// Reads the menu's value column, such as BANK_CD, from the only row.
					m_toCode = table.Rows[0][valueMember].ToString();
					cbxTarget.Visible = false;
					lblToCode.Visible = true;
					lblToCode.Text = m_toCode;
				}
				else
				{
					cbxTarget.Visible = false;
				}
			}
			else
			{
				cbxTarget.Visible = false;
				lblToCode.Visible = true;
				lblToCode.Text = m_toCode;
 
			}
		}

		private void SetFromCode(string code)
		{
			// Departments show the looked-up name, which is empty when not found; other menus show
			// the raw code.
			lblFromCode.Text = IsDepartmentMenu() ? getDepartmentName(code) : code;
		}

		private bool IsDepartmentMenu()
		{
			return m_menu == code.DEPARTMENT_POPUP;
		}

		#endregion

        #region Events

        private void btnOK_Click(object sender, EventArgs e)
		{
			// Setting DialogResult makes ShowDialog return OK; the chosen code is read afterwards
			// from ToCode.
			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void cbxTarget_SelectedValueChanged(object sender, EventArgs e)
		{
			// Guards against the events raised while the drop-down is unbound or has no selection.
			if (cbxTarget.DataSource == null || cbxTarget.SelectedValue == null)
				return;

			if (m_menu == code.BILL_BOOK)
			{
				// Account values are expected as "[code]name". For "[1110]Cash", idx is 5 and
				// Substring(1, 4) gives "1110". With no ']' (idx is -1) or an empty "[]", m_toCode
				// keeps its previous value.
				int idx = cbxTarget.SelectedValue.ToString().IndexOf(']');

				if (idx > 1)
					m_toCode = cbxTarget.SelectedValue.ToString().Substring(1, idx - 1);
			}
			else
			{
				m_toCode = cbxTarget.SelectedValue.ToString();
			}
		}

		#endregion
        /// <summary>
        /// Loads every department in the configured language and scans for an exact code match,
        /// returning the first match. Returns an empty string when the call yields no table or no
        /// row matches.
        /// </summary>
        private string getDepartmentName(string code)
        {
            string departmentName = string.Empty;

            DataSet ds = Net_Procedur.Instance.execute(
                 "CALL getDepartment_Info('2', '" + EscapeSqlValue(Config.Instance.configData.languages) + "', '');"
            );

            if (ds == null || ds.Tables.Count <= 0)
                return departmentName;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if (code == row["DEPARTMENT_CD"].ToString())
                {
                    departmentName = row["DEPARTMENT_NM"].ToString();
                    break;
                }
            }

            return departmentName;
        }
    }
}
