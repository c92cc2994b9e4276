/*
 * Saves edits to a company record and fills the lookup lists on the company form. updateData works
 * only in the 입력상태.수정 state; it calls checkData to validate the Company_Info and then sends a
 * hand-built SET clause through Net_SetCompany_Info. It then updates IS_CLOSE_INFO_PROCESS in the
 * manager database, and, while the user-charge group is visible, rebuilds usercharge rows and
 * login and user creation calls for each checked user. sqlText, sqlNumber and sqlName escape every
 * value spliced into those statements. The set and get helpers bind DevExpress lookups to fixed or
 * queried tables and move dates between pickers and yyyyMMdd strings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AM_Net_Manager;
using Utils;
using static AccountManager.AM_Enums;
namespace AccountManager
{
	public partial class frmCompanyInfo : XtraForm
	{
		/// <summary>
		/// Escapes a value for use between single quotes: null becomes an empty string, each
		/// backslash is doubled, then each single quote is doubled, so O'B\x becomes O''B\\x.
		/// Callers add the surrounding quotes themselves.
		/// </summary>
		private static string sqlText(object value)
		{
			return value == null ? string.Empty : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
		}
		/// <summary>
		/// Emits an integer as bare SQL text when it parses as a long under invariant Integer
		/// rules, which allow a leading sign and surrounding white space. Anything else becomes a
		/// quoted, escaped literal: "0123" stays 0123, "12a" becomes '12a', and null becomes ''.
		/// </summary>
		private static string sqlNumber(object value)
		{
			string text = value == null ? string.Empty : value.ToString();
			long number;
			if (long.TryParse(text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number))
			{
				return text;
			}
			return "'" + sqlText(text) + "'";
		}
		/// <summary>
		/// Quotes an identifier in backticks, doubling any backtick inside it, so am_c200_0001
		/// becomes `am_c200_0001`; null yields an empty quoted name.
		/// </summary>
		private static string sqlName(string name)
		{
			return "`" + (name ?? string.Empty).Replace("`", "``") + "`";
		}
		/// <summary>
		/// Returns false at once unless the form is in 입력상태.수정. Otherwise it validates, writes, and
		/// reports any exception in a message box and returns false, so callers only see a bool.
		/// </summary>
		private bool updateData(Company_Info info)
		{
			bool result;
			if (inputState != 입력상태.수정)
			{
				result = false;
			}
			else
			{
				// The wait form is shown before the try so the finally block closes it on every
				// path, including validation failure and exceptions.
				Common.ShowWaitForm(this);
				try
				{
					// checkData shows its own message and moves focus to the offending control, so
					// a false result here needs no further feedback.
					if (this.checkData(info))
					{
						// Builds column = 'value' pairs separated by commas, with no comma after
						// the last pair. Most values come from info, but the four signer names and
						// both check boxes are read straight from the form controls. Checked boxes
						// become '1' and unchecked '0'. For example, a company name A'B becomes
						// COMPANY_NM = 'A''B'.
						string setClause = string.Concat(new object[]
						{
							"COMPANY_NM = '",
							sqlText(info.companyNM),
							"', ",
							"TAX_CD = '",
							sqlText(info.taxCD),
							"', ",
							"ADDRESS_DO = '",
							sqlText(info.addressDo),
							"', ",
							"ADDRESS = '",
							sqlText(info.address),
							"', ",
							"COMPANY_TYPE = '",
							sqlText(info.companyType),
							"', ",
							"OWNER_NM = '",
							sqlText(info.ownerNM),
							"', ",
							"CRN = '",
							sqlText(info.CRN),
							"', ",
							"BRN = '",
							sqlText(info.BRN),
							"', ",
							"BUSINESS_TYPE = '",
							sqlText(info.businessType),
							"', ",
							"KIND_BUSINESS = '",
							sqlText(info.kindBusiness),
							"', ",
							"TEL = '",
							sqlText(info.tel),
							"', ",
							"EMAIL = '",
							sqlText(info.email),
							"', ",
							"FAX = '",
							sqlText(info.fax),
							"', ",
							"STOCKCALC_TYPE = '",
							sqlText(info.stockcalcType),
							"', ",
							"OPEN_YMD = '",
							sqlText(info.openYMD),
							"', ",
							"DECISION = '",
							sqlText(info.decision),
							"', ",
							"DE_USER_ID = '",
							sqlText(info.deUserID),
							"', ",
							"VAT_METHOD = '",
							sqlText(info.sVATMethod),
							"', ",
							"CHIEF_ACC = '",
							sqlText(this.txtChiefAcc.Text.Trim()),
							"', ",
							"CASHIER = '",
							sqlText(this.txtCashier.Text.Trim()),
							"', ",
							"STOREKEEPER = '",
							sqlText(this.txtStorekeeper.Text.Trim()),
							"', ",
							"PREPARED = '",
							sqlText(this.txtRepared.Text.Trim()),
							"', ",
							"ISDISPLAY = '",
							this.ckIsDisplayReport.Checked ? "1" : "0",
							"', ",
							"ISDISPLAYUSER = '",
							this.ckIsdisplayUserLog.Checked ? "1" : "0",
							"', ",
							"CLOSING_DAY = '",
							sqlText(info.sClosingDay),
							"', ",
							"NUMBER_DIGIT = '",
							sqlText(info.NUMBER_DIGIT),
							"', ",
							"INVENTORY_TYPE = '",
							sqlText(info.sInventory_Type),
							"'"
						});
						// The slot order must match what Net_SetCompany_Info expects. Slot 7 is
						// sent empty and slot 8 carries the SET clause. The VAT method and closing
						// day travel both inside the clause and again in slots 9 and 10.
						object[] parameters = new object[11];
						parameters[0] = "UPDATE";
						parameters[1] = info.companyCD;
						parameters[2] = BaseSingleton<Config>.Instance.configData.userID;
						parameters[3] = StringEx.ToInt32(Common.VarUSERSN);
						parameters[4] = BaseSingleton<GlobalData>.Instance.data.companyLV;
						parameters[5] = info.deCompanyCD;
						parameters[6] = info.accDateCD;
						parameters[7] = string.Empty;
						parameters[8] = setClause;
						parameters[9] = info.sVATMethod;
						parameters[10] = info.sClosingDay;
						BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetCompany_Info, Net_DB.Net_DB_Company, parameters);
						// A separate statement against the manager database touches only rows with
						// ISDEL = 'N'. It runs after the company-database call, so if that call
						// throws, this flag is not written.
						string sql = string.Format("update company_info set IS_CLOSE_INFO_PROCESS = '{0}' where company_cd = '{1}' and ISDEL = 'N';", sqlText(info.sCLOSE_INFO_PROCESS.ToString()), sqlText(info.companyCD.ToString()));
						BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Manager);
						// grUserCharge is visible only when setLookUpResponsibleUser found both an
						// admin company level and an admin user level, so only those users rewrite
						// the charge list.
						if (this.grUserCharge.Visible)
						{
							// The batch starts by deleting every usercharge row for the company
							// and then appends one insert per checked user. Unchecked users lose
							// their rows when the batch runs. The login batch is seeded with a
							// CreateUserLogin call for the current user.
							string userChargeSql = string.Format("Delete from usercharge where Company_CD={0};", sqlNumber(info.companyCD));
							string loginSql = string.Empty;
							loginSql += string.Format("call CreateUserLogin('{0}',{1},{2},1);", sqlText(BaseSingleton<Config>.Instance.configData.userID), sqlNumber(info.companyCD), sqlNumber(info.deCompanyCD));
							// Checked items are DataRowViews over dsUser's table, and ValueMember
							// is SN, so each insert stores the user's SN.
							foreach (object item in this.ckResponsibleUser.CheckedItems)
							{
								DataRow userRow = ((DataRowView)item).Row;
								// Rows with an empty SN are skipped entirely: they get no
								// usercharge insert, no login call and no schema check.
								if (userRow[this.ckResponsibleUser.ValueMember].ToString() != string.Empty)
								{
									userChargeSql = userChargeSql + string.Format("Insert into usercharge(Company_CD,User_SN,CompanyParent_CD) values({0},{1},{2});", sqlNumber(info.companyCD), sqlNumber(userRow[this.ckResponsibleUser.ValueMember].ToString()), sqlNumber(info.deCompanyCD));
									loginSql += string.Format("call CreateUserLogin('{0}',{1},{2},1);", sqlText(userRow["userid"].ToString()), sqlNumber(info.companyCD), sqlNumber(info.deCompanyCD));
									bool hasAmSchema = false;
									bool hasC200Schema = false;
									bool hasC133Schema = false;
									// Each query returns one row when the named schema exists. The
									// three results pick which per-company schemas need the user
									// added.
									DataTable amSchema = BaseSingleton<Net_Procedur>.Instance.executeTable(string.Format("SELECT SCHEMA_NAME FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME = 'am_{0}'", sqlText(info.companyCD)), Net_DB.Net_DB_Manager);
									DataTable c200Schema = BaseSingleton<Net_Procedur>.Instance.executeTable(string.Format("SELECT SCHEMA_NAME FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME = 'am_c200_{0}'", sqlText(info.companyCD)), Net_DB.Net_DB_Manager);
									DataTable c133Schema = BaseSingleton<Net_Procedur>.Instance.executeTable(string.Format("SELECT SCHEMA_NAME FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME = 'am_c133_{0}'", sqlText(info.companyCD)), Net_DB.Net_DB_Manager);
									if (amSchema != null && amSchema.Rows.Count > 0)
									{
										hasAmSchema = true;
									}
									if (c200Schema != null && c200Schema.Rows.Count > 0)
									{
										hasC200Schema = true;
									}
									if (c133Schema != null && c133Schema.Rows.Count > 0)
									{
										hasC133Schema = true;
									}
									string userSql = string.Empty;
									string secondUserSql = string.Empty;
									// Chooses target schemas from the three flags: only c200 gives
									// am_c200_, only c133 gives am_c133_, only am gives am_. The
									// pairs am+c200 and am+c133 give am_ plus the second schema.
									// Any other combination adds no CreateUserInAMCompany call.
									if (!hasAmSchema && hasC200Schema && !hasC133Schema)
									{
										// The select quotes the schema as an identifier through
										// sqlName, while the later CALL passes the same schema
										// name as a quoted string through sqlText.
										userSql = string.Format("select USERID, USERNM from {0}.user_info where userid='{1}'", sqlName("am_c200_" + info.companyCD), sqlText(userRow["userid"].ToString()));
										DataSet users = BaseSingleton<Net_Procedur>.Instance.execute(userSql, Net_DB.Net_DB_Company);
										// An empty user_info result means the user is missing from
										// that schema, so a creation call is appended rather than
										// run immediately.
										if (users.Tables[0].Rows.Count == 0)
										{
											loginSql += string.Format(" call CreateUserInAMCompany('{0}','{1}','{2}');", sqlText(userRow["userid"].ToString()), sqlText(userRow["usernm"].ToString()), string.Format("am_c200_{0}", sqlText(info.companyCD)));
										}
									}
									else
									{
										if (!hasAmSchema && !hasC200Schema && hasC133Schema)
										{
											userSql = string.Format("select USERID, USERNM from {0}.user_info where userid='{1}'", sqlName("am_c133_" + info.companyCD), sqlText(userRow["userid"].ToString()));
											DataSet users = BaseSingleton<Net_Procedur>.Instance.execute(userSql, Net_DB.Net_DB_Company);
											if (users.Tables[0].Rows.Count == 0)
											{
												loginSql += string.Format(" call CreateUserInAMCompany('{0}','{1}','{2}');", sqlText(userRow["userid"].ToString()), sqlText(userRow["usernm"].ToString()), string.Format("am_c133_{0}", sqlText(info.companyCD)));
											}
										}
										else
										{
											if (hasAmSchema && !hasC200Schema && !hasC133Schema)
											{
												userSql = string.Format("select USERID, USERNM from {0}.user_info where userid='{1}'", sqlName("am_" + info.companyCD), sqlText(userRow["userid"].ToString()));
												DataSet users = BaseSingleton<Net_Procedur>.Instance.execute(userSql, Net_DB.Net_DB_Company);
												if (users.Tables[0].Rows.Count == 0)
												{
													loginSql += string.Format(" call CreateUserInAMCompany('{0}','{1}','{2}');", sqlText(userRow["userid"].ToString()), sqlText(userRow["usernm"].ToString()), string.Format("am_{0}", sqlText(info.companyCD)));
												}
											}
											else
											{
												if (hasAmSchema && hasC200Schema && !hasC133Schema)
												{
													userSql = string.Format("select USERID, USERNM from {0}.user_info where userid='{1}'", sqlName("am_" + info.companyCD), sqlText(userRow["userid"].ToString()));
													DataSet users = BaseSingleton<Net_Procedur>.Instance.execute(userSql, Net_DB.Net_DB_Company);
													if (users.Tables[0].Rows.Count == 0)
													{
														loginSql += string.Format(" call CreateUserInAMCompany('{0}','{1}','{2}');", sqlText(userRow["userid"].ToString()), sqlText(userRow["usernm"].ToString()), string.Format("am_{0}", sqlText(info.companyCD)));
													}
													// In the am+c200 case the user is checked and
													// created independently in both schemas, so one can
													// already hold the user while the other gets a call.
													secondUserSql = string.Format("select USERID, USERNM from {0}.user_info where userid='{1}'", sqlName("am_c200_" + info.companyCD), sqlText(userRow["userid"].ToString()));
													DataSet secondUsers = BaseSingleton<Net_Procedur>.Instance.execute(secondUserSql, Net_DB.Net_DB_Company);
													if (secondUsers.Tables[0].Rows.Count == 0)
													{
														loginSql += string.Format(" call CreateUserInAMCompany('{0}','{1}','{2}');", sqlText(userRow["userid"].ToString()), sqlText(userRow["usernm"].ToString()), string.Format("am_c200_{0}", sqlText(info.companyCD)));
													}
												}
												else
												{
													if (hasAmSchema && !hasC200Schema && hasC133Schema)
													{
														userSql = string.Format("select USERID, USERNM from {0}.user_info where userid='{1}'", sqlName("am_" + info.companyCD), sqlText(userRow["userid"].ToString()));
														DataSet users = BaseSingleton<Net_Procedur>.Instance.execute(userSql, Net_DB.Net_DB_Company);
														if (users.Tables[0].Rows.Count == 0)
														{
															loginSql += string.Format(" call CreateUserInAMCompany('{0}','{1}','{2}');", sqlText(userRow["userid"].ToString()), sqlText(userRow["usernm"].ToString()), string.Format("am_{0}", sqlText(info.companyCD)));
														}
														// Same double check as above, with am_c133_ as the
														// second schema.
														secondUserSql = string.Format("select USERID, USERNM from {0}.user_info where userid='{1}'", sqlName("am_c133_" + info.companyCD), sqlText(userRow["userid"].ToString()));
														DataSet secondUsers = BaseSingleton<Net_Procedur>.Instance.execute(secondUserSql, Net_DB.Net_DB_Company);
														if (secondUsers.Tables[0].Rows.Count == 0)
														{
															loginSql += string.Format(" call CreateUserInAMCompany('{0}','{1}','{2}');", sqlText(userRow["userid"].ToString()), sqlText(userRow["usernm"].ToString()), string.Format("am_c133_{0}", sqlText(info.companyCD)));
														}
													}
												}
											}
										}
									}
								}
							}
							if (loginSql != string.Empty)
							{
								// Login and user-creation calls run on the company database before
								// the usercharge rewrite on the manager database. If this batch
								// throws, the catch returns false and usercharge is left
								// unchanged.
								BaseSingleton<Net_Procedur>.Instance.execute(loginSql, Net_DB.Net_DB_Company);
							}
							BaseSingleton<Net_Procedur>.Instance.execute(userChargeSql, Net_DB.Net_DB_Manager);
						}
						result = true;
					}
					else
					{
						result = false;
					}
				}
				catch (Exception ex)
				{
					BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
					result = false;
				}
				finally
				{
					Common.CloseWaitForm();
				}
			}
			return result;
		}
		/// <summary>
		/// Validates the form before a save. It returns false with no message when getDataTable
		/// yields null. Next it checks permissions for the current input state, then required
		/// fields in a fixed order. The first failing field gets focus and a localized message.
		/// </summary>
		private bool checkData(Company_Info info)
		{
			bool result;
			DataTable companies = this.getDataTable();
			if (null == companies)
			{
				result = false;
			}
			else
			{
				// In edit mode the record being edited is already in the table, so one matching
				// code is allowed. For example, editing 0001 with a single 0001 row passes, but a
				// second 0001 row fails; in input mode any match fails.
				int allowedSameCodes = 0;
				if (inputState == 입력상태.수정)
				{
					allowedSameCodes = 1;
				}
				// Admin means COMPANY_LV[0] for the company level, and USER_LV[0] or USER_LV[1]
				// for the user level.
				bool isAdminCompany = Common.COMPANY_LV[0] == BaseSingleton<GlobalData>.Instance.data.companyLV;
				bool isAdminUser = Common.USER_LV[0] == BaseSingleton<GlobalData>.Instance.data.userLV || Common.USER_LV[1] == BaseSingleton<GlobalData>.Instance.data.userLV;
				// Creating requires both admin company and admin user. Editing requires only an
				// admin user, and any other state fails with no message.
				if (inputState == 입력상태.입력)
				{
					if (!isAdminCompany || !isAdminUser)
					{
						BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msglimitAdmin", true), "info", MessageBoxExButton.OK);
						// A refused create attempt is traced with the configured company code and
						// user id.
						string traceText = "create Company [ " + BaseSingleton<Config>.Instance.configData.companyCD + " : " + BaseSingleton<Config>.Instance.configData.userID + " ]";
						BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL, traceText, new object[0]);
						return false;
					}
				}
				else
				{
					if (inputState == 입력상태.수정)
					{
						if (!isAdminUser)
						{
							BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgTopAdminMustModify", true), "info", MessageBoxExButton.OK);
							return false;
						}
					}
					else
					{
						return false;
					}
				}
				
				// An empty code moves focus to the company name box and shows no message.
				if (string.Empty == info.companyCD)
				{
					this.txt_CompanyName.Focus();
					result = false;
				}
				else
				{
					// Company codes must be exactly four characters long.
					if (4 != info.companyCD.Length)
					{
						this.txt_CompanyCD.Focus();
						BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgCompanyCDLength", true), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager", true), MessageBoxExButton.OK);
						result = false;
					}
					else
					{
						// Single quotes are doubled so the code fits the DataTable.Select filter
						// literal.
						DataRow[] sameCodeRows = companies.Select("COMPANY_CD ='" + info.companyCD.Replace("'", "''") + "'");
						if (sameCodeRows != null && sameCodeRows.Length > allowedSameCodes)
						{
							this.txt_CompanyCD.Focus();
							BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgEqualCode", true), "info", MessageBoxExButton.OK);
							result = false;
						}
						else
						{
							if (string.Empty == info.accDateCD)
							{
								this.txt_AccountCnt.Focus();
								BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_WRONG_INPUT_INFO", true), "info", MessageBoxExButton.OK);
								result = false;
							}
							else
							{
								if (string.Empty == info.deCompanyCD)
								{
									this.cbx_Charge.Focus();
									BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MgsChargeCompany", true), "info", MessageBoxExButton.OK);
									result = false;
								}
								else
								{
									if (string.Empty == info.taxCD)
									{
										this.txt_TaxCode.Focus();
										BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_WRONG_INPUT_INFO", true), "info", MessageBoxExButton.OK);
										result = false;
									}
									else
									{
										if (string.Empty == info.addressDo)
										{
											this.cbxAddressDO.Focus();
											BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectAddress", true), "info", MessageBoxExButton.OK);
											result = false;
										}
										else
										{
											if (string.Empty == info.address)
											{
												this.txtAddress.Focus();
												// The message joins two localized texts around " :
												// ".
												string message = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("lblADDR1", true) + " : " + BaseSingleton<LanguageManager>.Instance.getLanguage("msgTextvalid", true), new object[0]);
												BaseSingleton<Ne_MessageBox>.Instance.show(message, "info", MessageBoxExButton.OK);
												result = false;
											}
											else
											{
												result = true;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Loads companies with COMPANY_LV '1' from the manager database into the charge lookup.
		/// The current ItemIndex is saved before rebinding and restored afterward, so the selection
		/// is kept by position, not by code.
		/// </summary>
		private void setCharge()
		{
			string sql = "SELECT COMPANY_CD, COMPANY_NM FROM company_info WHERE COMPANY_LV = '1'";
			DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Manager);
			if (dataSet != null && dataSet.Tables.Count > 0)
			{
				int itemIndex = this.cbx_Charge.ItemIndex;
				this.cbx_Charge.DataBindings.Clear();
				this.cbx_Charge.Properties.DataSource = dataSet.Tables[0];
				this.cbx_Charge.Properties.ForceInitialize();
				this.cbx_Charge.Properties.PopulateColumns();
				this.cbx_Charge.Properties.DisplayMember = "COMPANY_NM";
				this.cbx_Charge.Properties.ValueMember = "COMPANY_CD";
				this.cbx_Charge.Properties.ShowHeader = false;
				this.cbx_Charge.Properties.NullText = string.Empty;
				// Hides the first populated column, COMPANY_CD in the select order, so only the
				// name shows.
				this.cbx_Charge.Properties.Columns[0].Visible = false;
				this.cbx_Charge.ItemIndex = itemIndex;
			}
		}
		/// <summary>
		/// Both the lookup's Enabled state and the group's visibility come from the same admin
		/// test, which is also what lets updateData rewrite usercharge.
		/// </summary>
		private void setLookUpResponsibleUser()
		{
			bool bAdmin = Common.COMPANY_LV[0] == BaseSingleton<GlobalData>.Instance.data.companyLV;
			bool isAdminUser = Common.USER_LV[0] == BaseSingleton<GlobalData>.Instance.data.userLV || Common.USER_LV[1] == BaseSingleton<GlobalData>.Instance.data.userLV;
			this.lookUpResponsibleUser.Enabled = (bAdmin && isAdminUser);
			this.grUserCharge.Visible = (bAdmin && isAdminUser);
			// Lists users of the configured company with userlv 21 or 31 whose ISDEL is null or
			// not '1'. fullname joins id and name, for example u01-Name.
			string sql = "select userid, usernm,concat(userid,'-',usernm) as fullname,SN from user_info where company_cd='" + sqlText(BaseSingleton<Config>.Instance.configData.companyCD) + "' and (userlv='21' or userlv='31') and (ISDEL is null OR ISDEL != '1')";
			// dsUser stays on the form because updateData reads the checked rows from it.
			this.dsUser = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Manager);
			if (this.dsUser != null && this.dsUser.Tables.Count > 0)
			{
				this.ckResponsibleUser.DataSource = this.dsUser.Tables[0];
				this.ckResponsibleUser.ValueMember = "SN";
				this.ckResponsibleUser.DisplayMember = "fullname";
			}
		}
		/// <summary>
		/// Builds a two-row list whose first entry shows 200 when Common.is200 is set and 15
		/// otherwise, with a stored value of 15 either way; the second entry is 48. Only NAME is
		/// shown, and the editor starts on the first row's value, "15".
		/// </summary>
		private void setLookUpDecision()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("NAME");
			dataTable.Columns.Add("VALUE");
			if (Common.is200)
			{
				dataTable.Rows.Add(new object[]
				{
					"200",
					"15"
				});
			}
			else
			{
				dataTable.Rows.Add(new object[]
				{
					"15",
					"15"
				});
			}
			dataTable.Rows.Add(new object[]
			{
				"48",
				"48"
			});
			this.lookUpEdit_Decision.DataBindings.Clear();
			this.lookUpEdit_Decision.Properties.DataSource = dataTable;
			this.lookUpEdit_Decision.Properties.ForceInitialize();
			this.lookUpEdit_Decision.Properties.PopulateColumns();
			this.lookUpEdit_Decision.Properties.DisplayMember = "NAME";
			this.lookUpEdit_Decision.Properties.ValueMember = "VALUE";
			this.lookUpEdit_Decision.Properties.ShowHeader = false;
			this.lookUpEdit_Decision.Properties.NullText = string.Empty;
			for (int i = 0; i < this.lookUpEdit_Decision.Properties.Columns.Count; i++)
			{
				LookUpColumnInfo lookUpColumnInfo = this.lookUpEdit_Decision.Properties.Columns[i];
				string fieldName = lookUpColumnInfo.FieldName;
				if ("NAME" != fieldName)
				{
					lookUpColumnInfo.Visible = false;
				}
			}
			if (dataTable.Rows.Count > 0)
			{
				this.lookUpEdit_Decision.EditValue = dataTable.Rows[0]["VALUE"].ToString();
			}
		}
		/// <summary>
		/// Offers closing days 25 through 31 as strings, shows only NAME, and starts on "25".
		/// </summary>
		private void setLookUpClosingDay()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("NAME");
			dataTable.Columns.Add("VALUE");
			dataTable.Rows.Add(new object[]
			{
				"25",
				"25"
			});
			dataTable.Rows.Add(new object[]
			{
				"26",
				"26"
			});
			dataTable.Rows.Add(new object[]
			{
				"27",
				"27"
			});
			dataTable.Rows.Add(new object[]
			{
				"28",
				"28"
			});
			dataTable.Rows.Add(new object[]
			{
				"29",
				"29"
			});
			dataTable.Rows.Add(new object[]
			{
				"30",
				"30"
			});
			dataTable.Rows.Add(new object[]
			{
				"31",
				"31"
			});
			this.lookUpEdit_ClosingDay.DataBindings.Clear();
			this.lookUpEdit_ClosingDay.Properties.DataSource = dataTable;
			this.lookUpEdit_ClosingDay.Properties.ForceInitialize();
			this.lookUpEdit_ClosingDay.Properties.PopulateColumns();
			this.lookUpEdit_ClosingDay.Properties.DisplayMember = "NAME";
			this.lookUpEdit_ClosingDay.Properties.ValueMember = "VALUE";
			this.lookUpEdit_ClosingDay.Properties.ShowHeader = false;
			this.lookUpEdit_ClosingDay.Properties.NullText = string.Empty;
			for (int i = 0; i < this.lookUpEdit_ClosingDay.Properties.Columns.Count; i++)
			{
				LookUpColumnInfo lookUpColumnInfo = this.lookUpEdit_ClosingDay.Properties.Columns[i];
				string fieldName = lookUpColumnInfo.FieldName;
				if ("NAME" != fieldName)
				{
					lookUpColumnInfo.Visible = false;
				}
			}
			if (dataTable.Rows.Count > 0)
			{
				this.lookUpEdit_ClosingDay.EditValue = dataTable.Rows[0]["VALUE"].ToString();
			}
		}
		private void setlookUpEdit_NUMBER_DIGIT()
		{
			DataTable dataTable = new DataTable();
			// VALUE is typed as int here, so EditValue holds an int such as 2 rather than a string
			// as in the other lookups.
			dataTable.Columns.Add("VALUE", typeof(int));
			dataTable.Columns.Add("NAME");
			// Each name is the digit count followed by the localized lng_digits text, so 2 shows
			// as "2 " plus that text.
			dataTable.Rows.Add(new object[]
			{
				2,
				2 + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lng_digits", true)
			});
			dataTable.Rows.Add(new object[]
			{
				3,
				3 + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lng_digits", true)
			});
			dataTable.Rows.Add(new object[]
			{
				4,
				4 + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lng_digits", true)
			});
			dataTable.Rows.Add(new object[]
			{
				5,
				5 + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lng_digits", true)
			});
			dataTable.Rows.Add(new object[]
			{
				6,
				6 + " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lng_digits", true)
			});
			this.lookUpEdit_NUMBER_DIGIT.DataBindings.Clear();
			this.lookUpEdit_NUMBER_DIGIT.Properties.DataSource = dataTable;
			this.lookUpEdit_NUMBER_DIGIT.Properties.ForceInitialize();
			this.lookUpEdit_NUMBER_DIGIT.Properties.PopulateColumns();
			this.lookUpEdit_NUMBER_DIGIT.Properties.DisplayMember = "NAME";
			this.lookUpEdit_NUMBER_DIGIT.Properties.ValueMember = "VALUE";
			this.lookUpEdit_NUMBER_DIGIT.Properties.ShowHeader = false;
			this.lookUpEdit_NUMBER_DIGIT.Properties.NullText = string.Empty;
			for (int i = 0; i < this.lookUpEdit_NUMBER_DIGIT.Properties.Columns.Count; i++)
			{
				LookUpColumnInfo lookUpColumnInfo = this.lookUpEdit_NUMBER_DIGIT.Properties.Columns[i];
				// Shows only the NAME column and hides the rest.
				lookUpColumnInfo.Visible = ("NAME" == lookUpColumnInfo.FieldName);
			}
			if (dataTable.Rows.Count > 0)
			{
				this.lookUpEdit_NUMBER_DIGIT.EditValue = dataTable.Rows[0]["VALUE"];
			}
		}
		/// <summary>
		/// An empty string resets the picker to now and unchecks it. Otherwise '/', '-' and '.' are
		/// stripped, and the remainder must start with an eight-digit yyyyMMdd value. For example,
		/// yyyy-MM-dd becomes yyyyMMdd, is reordered to dd/MM/yyyy, and is parsed exactly with
		/// invariant culture.
		/// </summary>
		public void setDateValue(DateTimePicker datetimename, string datetimevalue)
		{
			string dateText = datetimevalue;
			if (string.Empty == dateText)
			{
				datetimename.Value = DateTime.Now;
				datetimename.Checked = false;
			}
			else
			{
				datetimename.Checked = true;
				dateText = dateText.Replace("/", "").Replace("-", "").Replace(".", "");
				dateText = dateText.Substring(6, 2) + "/" + dateText.Substring(4, 2) + "/" + dateText.Substring(0, 4);
				datetimename.Value = DateTime.ParseExact(dateText, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Reads the picker's displayed text, not its Value, and strips '/', '-' and '.'. An
		/// eight-character result is read as ddMMyyyy and reordered to yyyyMMdd. Any other length
		/// is returned stripped but not reordered. This relies on the picker showing day, month and
		/// a four-digit year in that order.
		/// </summary>
		public string getDateValue(DateTimePicker datetimename)
		{
			string dateText = datetimename.Text.ToString();
			dateText = dateText.Replace("/", "").Replace("-", "").Replace(".", "");
			if (dateText.Length == 8)
			{
				dateText = dateText.Substring(4, 4) + dateText.Substring(2, 2) + dateText.Substring(0, 2);
			}
			return dateText;
		}
		private void getAddress(DevExpress.XtraEditors.LookUpEdit lookUpEdit, string type)
		{
			// Calls the getAddress procedure with the escaped type and binds its NAME/VALUE
			// result, showing NAME only and selecting the first item.
			string sql = "CALL getAddress('" + sqlText(type) + "')";
			DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
			if (dataSet != null && dataSet.Tables.Count > 0)
			{
				lookUpEdit.DataBindings.Clear();
				lookUpEdit.Properties.DataSource = dataSet.Tables[0];
				lookUpEdit.Properties.ForceInitialize();
				lookUpEdit.Properties.PopulateColumns();
				lookUpEdit.Properties.DisplayMember = "NAME";
				lookUpEdit.Properties.ValueMember = "VALUE";
				lookUpEdit.Properties.ShowHeader = false;
				lookUpEdit.Properties.NullText = string.Empty;
				for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++)
				{
					LookUpColumnInfo lookUpColumnInfo = lookUpEdit.Properties.Columns[i];
					string fieldName = lookUpColumnInfo.FieldName;
					if ("NAME" != fieldName)
					{
						lookUpColumnInfo.Visible = false;
					}
				}
				lookUpEdit.ItemIndex = 0;
			}
		}
		private int getLogDataInputMax()
		{
			int result = 0;
			// Counts log_data_input rows whose BODY contains setCompany_Info. It returns 0 when no
			// table or row comes back.
			string sql = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setCompany_Info%'";
			DataSet dataSet = BaseSingleton<Net_Procedur>.Instance.execute(sql, Net_DB.Net_DB_Company);
			if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
			{
				result = StringEx.ToInt32(dataSet.Tables[0].Rows[0]["Count"].ToString());
			}
			return result;
		}
		private void ucGridNavBar1_Load(object sender, EventArgs e)
		{
		}
		private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The first change after bInit is cleared only sets the flag, so setting the initial
			// value shows no warning. Later changes show the MSG_VAT_EFFECT notice.
			if (!this.bInit)
			{
				this.bInit = true;
			}
			else
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_VAT_EFFECT", true), "info", MessageBoxExButton.OK);
			}
		}
		private void rd_CLOSE_INFO_PROCESS_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void buttonBankAccount_Click(object sender, EventArgs e)
		{
			// Opens the bank account dialog modally, passing the trimmed company name shown on
			// this form.
			frmCompany_BankAccount frmCompany_BankAccount = new frmCompany_BankAccount(this.txt_CompanyName.Text.Trim());
			frmCompany_BankAccount.ShowDialog();
			frmCompany_BankAccount = null;
		}
	}
}
