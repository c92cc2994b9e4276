/*
 * Maps Net_Define procedure codes to stored procedure names and parameter layouts loaded from the
 * manager database, then runs those procedures or raw SQL over MySQL connections chosen by Net_DB.
 * init must run first: it fills procedureInfoHashtable, and every lookup by Net_Define depends on
 * that table, so an unregistered code makes the execute and query-building methods return null.
 * Each public executor holds lock(this) while it gets a connection from getDBConnection, runs it
 * through netExecute and, when HasCloseConnection is set, closes the cached connections.
 * HasOpenConnection and OpenConnection let a caller keep one company and one manager connection
 * open across several calls, and a separate group of methods creates and drops per-company
 * databases.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using Utils;
using System.Collections;

namespace AccountManager
{
    /// <summary>
    /// Numeric values are the member positions, and procedurInfoParsing casts the ProcedureNo
    /// column straight to this enum, so a row's number must equal a member's position; inserting a
    /// member in the middle shifts every later value and breaks the mapping to Procedure_info rows.
    /// </summary>
    public enum Net_Define
    {
        /// <summary>
        /// Value 0, then Net_Login is 1 and Net_GetLogExcel is 2, and so on down the list.
        /// </summary>
        Net_Null,

        Net_Login,
        Net_GetLogExcel,
        Net_SetLogExcel,

        Net_Items_Select,
        Net_Department_Select,
        Net_GetCD_info,	//	더이상 사용하지 않음
        Net_Chit_Select,
        Net_ChitDetail_Select,
        Net_Chit_Select_Etc,
        Net_GetAccledger,	//	계정별원장조회
        Net_GetVAT_info,	//	부가세신고원조회
        Net_GetVATList_info,	//	부가세 매입매출내역조회
        Net_GetDayMonth_info,	//	매입매출일계월계표조회
        Net_GetCustomerledger,	//	거래처원장
        Net_GetAccDetail,	//	계정별 상세내역 (전표 출력시)
        Net_GetMgledger,	//	관리항목별 상세내역
        Net_GetJournal_info,	//	분개장조회
        Net_GetTrial_info,	//	합계잔품표 (월별)
        Net_GetBankBook,	//	은행출금원장
        Net_GetCashBook,	//	현금출금장
        Net_GetDetailReportOfProfit,	//	손익계산서 상세
        Net_GetGeneralReportOfProfit,	//	손익계산서 표준
        Net_GetCustomerCategory,	//	거래처종류별전표합계표
        Net_SetLogDataInput,

        /*Combine*/
        Net_Chit_Insert,    //	Chit와 ChitDetail 합침.
        Net_Chit_Update,
        Net_Chit_Delete,
        Net_ChitDetail_Insert,  //  사용하지 않음.
        Net_ChitDetail_Update,  //  사용하지 않음.
        Net_ChitDetail_Delete,  //	사용하지 않음.
        Net_ChitDescription_Insert,
        Net_ChitDescription_Update,
        Net_ChitDescription_Delete,
        Net_SetInventory_Input,
        Net_SetInventory_Output,
        Net_SetOBYMD,   /*사용하지 않음.*/
        
        Net_ChitDetailDescription_Select,
        Net_ChitDetailDescription_Insert,
        Net_ChitDetailDescription_Update,
        Net_ChitDetailDescription_Delete,			
        Net_GetInventory_Adjust, //	제품 현품표
        Net_SetSessionInfo,
        Net_UpdateSessionInfo,
        Net_GetVersionInfo,
        Net_GetIntervalInfo,

        /*기초등록-계정관리*/
        Net_GetAcclist_Info, //	계정과목조회
        Net_GetSameLevelAccCount, //	계정과목조회
        Net_IsUseAcc,
        
        /* 계정과목 설정 */
        Net_SetAcclist_Info,
        /* 은행계좌등록 */
        Net_SetBank_Info,
        Net_GetBank_Info,
        /*전표출력전체 : 전기이월기초잔액 저장 */
        Net_PcsOpeningBalance,
        /*거래처정보*/
        Net_GetCustomer_Info,
        Net_SetCustomer_Info,
        /* 부서환경설정*/
        Net_GetDepartment_Info,
        Net_SetDepartment_info,
        
        /* 회사등록조회 */
        Net_GetCompany_Info,
        Net_SetCompany_Info,
        
        /*관리항목관리*/
        Net_GetManagement_Info,
        Net_SetManagement_Info,
        Net_IsUseMg,
			
        /* 사용자등록*/
        Net_GetUser_Info,
        Net_SetUser_Info,
        /* 창고등록*/
        Net_GetStore_Info,
        Net_SetStore_Info,
        /* 창고종류*/
        Net_GetStoreKind_Info,
        Net_SetStoreKind_Info,			
        /* 제품종류*/
        Net_GetProductKind_Info,
        Net_SetProductKind_Info,
        /* 제품단위*/
        Net_GetProductUnit_Info,
        Net_SetProductUnit_Info,
        /*제품규격등록*/
        Net_GetProductStandard_Info,
        Net_SetProductStandard_Info,
        /* 제품정보등록*/
        Net_GetProduct_Info,
        Net_SetProduct_Info,			
        /*직원등록*/
        Net_SetEmployee_info,
        Net_GetEmployee_info,
        Net_SetEmployee_Salary, // /*직원급여항목등록*/
        Net_GetEmployee_Salary, // /*직원급여항목등록*/
        Net_SetCompany_Salary, // /*회사급여항목등록*/
        Net_GetCompany_Salary, // /*회사급여항목등록*/
        Net_GetSalary, // 급여처리내역 조회	

        Net_GetVatAllocationTable, //부가세 안분계산표 조회	
        Net_GetInventoryAssetJournal_Info, //재료비 분개장 조회	
        //고정자산
        Net_Getfixedassets_book, //고정자산 관리대장
        Net_GetfixedassetsSpec_info_All,
        Net_Getfixedassets_info, //고정자산 등록
        Net_Setfixedassets_info, //고정자산 등록
        Net_Setfixedassets_Exception, //고정자산 예외사항 등록

        Net_setOpenningBill,

        /// <summary>
        /// Its value equals the number of members declared before it, so it can act as a count, as
        /// long as it stays last.
        /// </summary>
        Net_Count
    }

    /// <summary>
    /// Selects the connection that getDBConnection returns: the company DB (the default for raw
    /// queries), the manager DB (where the procedure metadata is read), or the website DB.
    /// </summary>
    public enum Net_DB
    {
        Net_DB_Company, //회사 DB
        Net_DB_Manager, //빌환경 설정 DB
        Net_DB_WebSite, //웹사이트 DB
    }

    /// <summary>
    /// One shared instance through BaseSingleton; the lock(this) blocks below serialize its query
    /// calls.
    /// </summary>
    public class Net_Procedur : BaseSingleton<Net_Procedur>
    {
        /// <summary>
        /// Every query and procedure goes through this executor, and getDBConnection also reads its
        /// errorDBConnectList to decide when to make a new connection.
        /// </summary>
        private AM_Net_Manager.Net_Execute netExecute = new AM_Net_Manager.Net_Execute();

        //Procedure Info 저장할 Hashtable
        Hashtable procedureInfoHashtable = new Hashtable();

        //회사 DB Connection
        MySqlConnection companyConnection = null;       
        //관리 DB Connection
        MySqlConnection managerConnection = null;
        //웹사이트 DB Connection
        MySqlConnection websiteConnection = null;

        /// <summary>
        /// When false, getDBConnection reuses the connections cached by OpenConnection instead of
        /// asking DBConnectManager each time.
        /// </summary>
        public bool HasOpenConnection = true;   //Open 해줬으면 Close 해줄 것인지 체크
        /// <summary>
        /// When true, every executor calls CloseConnection after its query, which closes and clears
        /// the cached company and manager connections; set it false to keep them across a batch of
        /// calls.
        /// </summary>
        public bool HasCloseConnection = true;  //Open 해줬으면 Close 해줄 것인지 체크

        public int _iCheckCount = 0;

        public Net_Procedur()
        {
        }

        /// <summary>
        /// Loads the procedure table, then the parameter table; any failure or exception shows an
        /// error box and ends the process in the finally block, so the program never runs with
        /// half-loaded metadata. Passing false skips loading entirely, and then every Net_Define
        /// lookup finds nothing.
        /// </summary>
        public void init(bool useProcedur = true)
        {
            // With no metadata, getProcedureName returns empty and the procedure executors return
            // null.
            if (!useProcedur) return;

            // Stays true only if both parsing steps succeed and nothing throws; the finally block
            // tests it.
            bool rev = true;
            try
            {
                //Procedur Info 파싱
                if (this.procedurInfoParsing())
                {
                    // Parameter parsing runs only after this succeeds, because each parameter row
                    // must find its procedure already in procedureInfoHashtable.
                    Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.HINT, "Success!!! procedureInfo Parsing");
                    //ParametersInfo 파싱
                    if (this.procedureParameterInfoParsing())
                    {
                        Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.HINT, "Success!!! procedurParameterInfo Parsing");
                    }
                    else
                    {
                        string str = "Failed!!! procedurParameterInfo Parsing";
                        Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, str);
                        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(str, "Error", MessageBoxExButton.OK);
                        rev = false;
                    }
                }
                else
                {
                    string str = "Failed!!! procedureInfo Parsing";
                    Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, str);
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(str, "Error", MessageBoxExButton.OK);
                    rev = false;
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "Error", MessageBoxExButton.OK);
                rev = false;
            }
            finally
            {
                // Reached on both success and failure; only a false result shuts the application
                // down.
                if (rev == false)
                {
                    // The message loop of the current thread is stopped first, then the process
                    // exits with code 0.
                    System.Windows.Forms.Application.ExitThread(); //22.01.27
                    System.Environment.Exit(0);
                }
            }
        }

        /// <summary>
        /// After clearing, every Net_Define lookup fails, so procedure calls return null until init
        /// fills the table again.
        /// </summary>
        public override void remove()
        {
            this.procedureInfoHashtable.Clear();
        }

        private bool procedurInfoParsing()
        {
            string query = @"select ProcedureNo, ProcedureName, Comment from Procedure_info";

            // Runs through the raw-SQL execute against the manager DB, which closes the cached
            // connections afterwards if HasCloseConnection is set.
            DataSet ds = this.execute(query, Net_DB.Net_DB_Manager);

            // A query that returns no table counts as failure; an empty table passes and leaves
            // the hashtable empty.
            if (ds == null || ds.Tables.Count <= 0)
                return false;

            foreach (DataRow element in ds.Tables[0].Rows)
            {
                ProcedureInfo procedureInfo = null;

                // The unboxing cast needs the column value to be a boxed Int32; any other numeric
                // type throws InvalidCastException, which init catches and reports.
                Net_Define procedureNo = (Net_Define)(int)element["ProcedureNo"];
                string procedureName = element["ProcedureName"].ToString();
                string comment = element["Comment"].ToString();

                // Two rows with the same number would make the mapping ambiguous, so the whole
                // load is rejected rather than keeping either row.
                if (this.procedureInfoHashtable.ContainsKey(procedureNo))
                {
                    string str = "Duplicate procedureNo [procedureName =" + procedureName + "]";
                    Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, str);
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(str, "Error", MessageBoxExButton.OK);
                    return false;
                }

                procedureInfo = new ProcedureInfo();
                procedureInfo.procedureNo = procedureNo;
                procedureInfo.procedureName = procedureName;
                procedureInfo.comment = comment;
                // Keyed by the boxed Net_Define value, which is the key that getProcedureName and
                // setProcedureParams look up.
                this.procedureInfoHashtable.Add(procedureNo, procedureInfo);
            }

            return true;
        }

        private bool procedureParameterInfoParsing()
        {
            string query = @"select ParameterNo, ProcedureNo, ParameterOrder, ParameterName, ParameterType, ParameterLength, ParameterDirection from procedure_Parameter_info";

            // Runs after procedurInfoParsing has filled the hashtable in the same init pass.
            DataSet ds = this.execute(query, Net_DB.Net_DB_Manager);

            if (ds == null || ds.Tables.Count <= 0)
                return false;

            foreach (DataRow element in ds.Tables[0].Rows)
            {
                ProcedureInfo procedureInfo = null;
                ProcedureParamsInfo procedureParamsInfo = null;

                int parameterNo = (int)element["ParameterNo"];
                Net_Define procedureNo = (Net_Define)(int)element["ProcedureNo"];
                // Unlike ProcedureNo, these columns go through ToString and Convert.ToInt32, so
                // any numeric column type (or numeric text) is accepted.
                int parameterOrder = Convert.ToInt32(element["ParameterOrder"].ToString());
                string parameterName = element["ParameterName"].ToString();
                int parameterType = Convert.ToInt32(element["ParameterType"].ToString());
                int parameterLength = Convert.ToInt32(element["ParameterLength"].ToString());
                // The stored integer is cast to System.Data.ParameterDirection, so it must use
                // that enum's values (for example 1 for Input, 2 for Output).
                ParameterDirection parameterDirection = (ParameterDirection)Convert.ToInt32(element["ParameterDirection"].ToString());

                // A parameter row pointing at a procedure number missing from Procedure_info fails
                // the whole load.
                if (this.procedureInfoHashtable.ContainsKey(procedureNo) == false)
                {
                    string str = @"No procedureNo [procedureNo =" + ((int)procedureNo).ToString() + "]";
                    Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, str);
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(str, "Error", MessageBoxExButton.OK);
                    return false;
                }
                procedureInfo = (ProcedureInfo)this.procedureInfoHashtable[procedureNo];

                // parameterOrder is the key in the procedure's parameter list, so two rows with
                // the same order for one procedure are rejected.
                if (procedureInfo.procedureParamsInfoList.ContainsKey(parameterOrder))
                {
                    string str = "Duplicate parametersOrder [procedureNo =" + ((int)procedureNo).ToString() + ", parameterNo=" + parameterNo.ToString() + "]";
                    Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, str);
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(str, "Error", MessageBoxExButton.OK);
                    return false;
                }

                procedureParamsInfo = new ProcedureParamsInfo();
                procedureParamsInfo.procedureNo = procedureNo;
                procedureParamsInfo.parameterNo = parameterNo;
                procedureParamsInfo.parameterOrder = parameterOrder;
                procedureParamsInfo.parameterName = parameterName;
                procedureParamsInfo.parameterType = parameterType;
                procedureParamsInfo.parameterLength = parameterLength;
                procedureParamsInfo.parameterDirection = parameterDirection;
                // setProcedureParams later adds the parameters in the enumeration order of this
                // list, and executeProcess binds the caller's values by that same position.
                procedureInfo.procedureParamsInfoList.Add(parameterOrder, procedureParamsInfo);
            }

            return true;
        }

        //Procedure 이름 가져오기
        private string getProcedureName(Net_Define net)
        {
            // An empty string means the code is not registered; every caller checks for it and
            // returns null.
            string procedureName = string.Empty;

            if (this.procedureInfoHashtable.ContainsKey(net))
            {
                ProcedureInfo procedureInfo = (ProcedureInfo)this.procedureInfoHashtable[net];

                procedureName = procedureInfo.procedureName;
            }

            return procedureName;
        }

        //Procedure Query 수행 디비 스낵샷
        public DataSet execute(Net_Define net, Net_DB dbType, params object[] param)
        {
            // Looks up the registered procedure name, runs it through netExecute with the given
            // values, renames tables where dataProcess knows the layout, and closes the cached
            // connections when HasCloseConnection is set. Returns null when the code is not
            // registered.
            lock (this)
            {
                // Connection 가져오기.
                MySqlConnection mySqlConn = getDBConnection(dbType);

                // Procedure Name 가져오기.
                string procedureName = this.getProcedureName(net);
                if (string.Empty == procedureName)
                    return null;

                // Procedure Query문 수행 디비 스냅샷 가져오기
                DataSet dataSet = this.netExecute.execute(procedureName, mySqlConn, param);

                //후처리 (한 번에 요청할 쿼리문들과, 결과가 매치가 안됨)
                dataProcess(net, dataSet);

                if (HasCloseConnection)
                {
                    CloseConnection();
                }
                return dataSet;
            }
        }

        /// <summary>
        /// Same path as the DataSet execute above, but only the first result table is returned;
        /// null comes back when the code is not registered or no table was returned.
        /// </summary>
        public DataTable executeTable(Net_Define net, Net_DB dbType, params object[] param)
        {
            lock (this)
            {
                // Connection 가져오기.
                MySqlConnection mySqlConn = getDBConnection(dbType);

                // Procedure Name 가져오기.
                string procedureName = this.getProcedureName(net);
                if (string.Empty == procedureName)
                    return null;

                // Procedure Query문 수행 디비 스냅샷 가져오기
                DataSet dataSet = this.netExecute.execute(procedureName, mySqlConn, param);

                //후처리 (한 번에 요청할 쿼리문들과, 결과가 매치가 안됨)
                dataProcess(net, dataSet);

                if (HasCloseConnection)
                {
                    CloseConnection();
                }

                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    return dataSet.Tables[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a stored-procedure command from the loaded parameter metadata, binds the values
        /// by position and returns the single value produced, as a string.
        /// </summary>
        public string executeProcess(Net_Define net, Net_DB dbType, params object[] param)
        {
            // Returned as is when the value count does not match or when the call does not yield
            // exactly one value.
            string strReturn = string.Empty;

            lock (this)
            {
                // Connection 가져오기.
                MySqlConnection mySqlConn = getDBConnection(dbType);

                // Procedure Name 가져오기.
                string procedureName = this.getProcedureName(net);
                // An unregistered code returns null, which differs from the empty string returned
                // for other failures.
                if (string.Empty == procedureName)
                    return null;

                MySqlCommand cmd = mySqlConn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = procedureName;          //스토어 프로시저 이름을 지정한다.

                // Clears the command's parameters and re-adds them from procedureParamsInfoList,
                // so cmd.Parameters.Count equals the number of parameter rows loaded for this
                // procedure.
                setProcedureParams(net, cmd);

                // The caller must pass exactly one value per registered parameter, in
                // parameterOrder sequence; for example, a procedure with three parameter rows
                // needs three arguments, and passing two shows this error and returns the empty
                // string.
                if (cmd.Parameters.Count != param.Length)
                {
                    string str = "cmd.Parameters.Count != param.Length";
                    Utils.BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, str);
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show(str, "Error", MessageBoxExButton.OK);
                    if (HasCloseConnection)
                    {
                        CloseConnection();
                    }
                    return strReturn;
                }

                //Param 셋팅
                for (int index = 0; index < cmd.Parameters.Count; ++index)
                {
                    // The value is bound as it is: the driver escapes it, so an apostrophe is stored
                    // as typed.
                    cmd.Parameters[index].Value = param[index];
                }

                // Procedure Query문 수행 디비 스냅샷 가져오기
                List<object> dataSet = this.executeProcess(cmd);
                // Only a result of exactly one value is turned into the return string; zero or
                // several values leave it empty.
                if (dataSet.Count == 1)
                {
                    strReturn = dataSet[0].ToString();
                }

                if (HasCloseConnection)
                {
                    CloseConnection();
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Lock in C# is re-entrant for the owning thread, so taking lock(this) here while
        /// executeProcess above already holds it does not block.
        /// </summary>
        private List<object> executeProcess(MySqlCommand cmd)
        {
            List<object> dataSet = null;

            lock (this)
            {
                // Procedure Query문 수행 디비 스냅샷 가져오기
                dataSet = this.netExecute.executeProcess(cmd);
            }
            return dataSet;
        }

        //xmlQuery문(SQL문) 요청 (no DB named: the company DB)
        public DataSet execute(string query, Net_DB dbType = Net_DB.Net_DB_Company)
        {
            // Runs a raw SQL string instead of a registered procedure; with no DB named it targets
            // the company DB. dataProcess is not applied, so tables keep the names netExecute gave
            // them.
            DataSet dataSet = null;

            lock (this)
            {
                MySqlConnection mySqlConn = getDBConnection(dbType);

                dataSet = this.netExecute.execute(query, mySqlConn);

                if (HasCloseConnection)
                {
                    CloseConnection();
                }
            }
            return dataSet;
        }

        /// <summary>
        /// Raw-SQL form of executeTable: returns the first result table, or null when the query
        /// yielded none.
        /// </summary>
        public DataTable executeTable(string query, Net_DB dbType = Net_DB.Net_DB_Company)
        {
            lock (this)
            {
                // Connection 가져오기.
                MySqlConnection mySqlConn = getDBConnection(dbType);

                DataSet dataSet = this.netExecute.execute(query, mySqlConn);

                if (HasCloseConnection)
                {
                    CloseConnection();
                }

                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    return dataSet.Tables[0];
                }
            }
            return null;
        }

        /******************************
         * 디비 커넥션
         */
        //Connection Open
        public void OpenConnection()
        {
            // Any connections already cached are closed first, so calling this twice does not
            // leave the earlier pair open.
            CloseConnection();

            // Only the company and manager connections are cached; getDBConnection uses them when
            // HasOpenConnection is false.
            companyConnection = DBConnectManager.Instance.getCompanyDBConnection();
            managerConnection = DBConnectManager.Instance.getManagerDBConnection();
        }

        //커넥션 닫기
        public void CloseConnection()
        {
            // Closes and clears only the two cached fields; connections that getDBConnection
            // fetched from DBConnectManager and did not cache are not touched here.
            if (companyConnection != null) companyConnection.Close();
            if (managerConnection != null) managerConnection.Close();

            companyConnection = null;
            managerConnection = null;
        }

        // Connection 가져오기.
        private MySqlConnection getDBConnection(Net_DB db)
        {
            // Connection 가져오기.
            MySqlConnection mySqlConn = null;
            // With HasOpenConnection false and a connection cached, that connection is reused; in
            // every other case DBConnectManager supplies one.
            switch (db)
            {
                case Net_DB.Net_DB_Company:
                    if (!HasOpenConnection && companyConnection != null) mySqlConn = companyConnection;
                    else mySqlConn = DBConnectManager.Instance.getCompanyDBConnection();
                    break;
                case Net_DB.Net_DB_Manager:
                    if (!HasOpenConnection && managerConnection != null) mySqlConn = managerConnection;
                    else mySqlConn = DBConnectManager.Instance.getManagerDBConnection();
                    break;
                case Net_DB.Net_DB_WebSite:
                    if (!HasOpenConnection && websiteConnection != null) mySqlConn = websiteConnection;
                    else mySqlConn = DBConnectManager.Instance.getWebSiteDBConnection();
                    break;
            }

            //예외디비 리스트에 잡히면 무조건 새 커넥션 잡도록 한다.
            if (mySqlConn != null && netExecute.errorDBConnectList.Contains(mySqlConn.Database))
            {
                // When the chosen connection's database name is flagged in
                // netExecute.errorDBConnectList, a new connection is created through
                // DBConnectManager and used instead of the one chosen above.
                switch (db)
                {
                    case Net_DB.Net_DB_Company:
                        DBConnectManager.Instance.createCompanyDBConnect();
                        mySqlConn = DBConnectManager.Instance.CompanyDBConnect;
                        break;
                    case Net_DB.Net_DB_Manager:
                        DBConnectManager.Instance.createManagerDBConnect();
                        mySqlConn = DBConnectManager.Instance.ManagerDBConnect;
                        break;
                    case Net_DB.Net_DB_WebSite:
                        DBConnectManager.Instance.createWebSiteDBConnect();
                        mySqlConn = DBConnectManager.Instance.WebSiteDBConnect;
                        break;
                }
                // The flag is removed using the new connection's database name, so the next call
                // for that database uses the normal path again.
                netExecute.errorDBConnectList.Remove(mySqlConn.Database);
            }

            // Null only when db is a value outside the three cases.
            return mySqlConn;
        }

        //데이터 처리
        private void dataProcess(Net_Define net, DataSet ds)
        {
            // Applies fixed table names to procedures whose single call returns several result
            // sets, so callers can find each set by name instead of by index.
            switch (net)
            {
                // The chit select returns the chit header, its details, chit descriptions and
                // detail descriptions as one DataSet from one call.
                case Net_Define.Net_Chit_Select: //BTN_JN Select, Connection 끊는 시점과, 쿼리 수행이 쪼개지면서, SQL문이 정상적으로 작동하지 않음. 한 번에 처리 해주기 위해 PROCECDURE 2번 호출하는 방식 제거 후 처리
                    // Needs at least four tables; with three or fewer the DataSet keeps its
                    // default table names.
                    if (ds != null && ds.Tables.Count > 3)
                    {
                        //하나로 처리.
                        ds.Tables[0].TableName = "CHIT";
                        ds.Tables[1].TableName = "CHITDETAIL";
                        ds.Tables[2].TableName = "CHITDESCRIPTION";
                        ds.Tables[3].TableName = "CHITDETAILDESCRIPTION";
                    }
                    break;
            }
        }

        public int getProcedureCount()
        {
            // Number of procedures loaded by init; 0 before init, after init(false) or after
            // remove.
            return this.procedureInfoHashtable.Count;
        }

        /// <summary>
        /// Builds a query text for a registered procedure through netExecute without running it;
        /// null when the code is not registered.
        /// </summary>
        public string getSQLQuery(Net_Define net, params object[] param)
        {
            // Procedure Name 가져오기.
            string procedureName = this.getProcedureName(net);
            if (string.Empty == procedureName)
                return null;

            return netExecute.getSQLQuery(procedureName, param);
        }

        public string getSQLQuery(string procedureName, params object[] param)
        {
            return netExecute.getSQLQuery(procedureName, param);
        }

        /// <summary>
        /// Chooses the date format for netExecute.getSQLQuery by procedure name: the two
        /// chit-detail procedures and the two inventory procedures keep the full date and time, and
        /// every other procedure gets a date-only "yyyyMMdd" value.
        /// </summary>
        public string getSQLQueryOnceParameter(string procedureName, object[] param)
        {
            string query = string.Empty;

            if (procedureName == "chitDetail_Insert" || procedureName == "chitDetail_Update" || procedureName == "setInventory_Input" ||
                procedureName == "setInventory_Output")
            {
                query = netExecute.getSQLQuery(param, "yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                query = netExecute.getSQLQuery(param, "yyyyMMdd");
            }

            // Wraps the argument text in a CALL statement, for example procedure "p" with argument
            // text X gives "call p(X);".
            return "call " + procedureName + "(" + query + ");";
        }

        /// <summary>
        /// No-op when the code is not registered, which leaves cmd's parameters unchanged.
        /// </summary>
        private void setProcedureParams(Net_Define net, MySqlCommand cmd)
        {
            if (procedureInfoHashtable.ContainsKey(net) == false)
                return;

            //Parameters 정리
            if (cmd.Parameters.Count > 0) cmd.Parameters.Clear();

            ProcedureInfo procedureInfo = (ProcedureInfo)this.procedureInfoHashtable[net];

            try
            {
                foreach (KeyValuePair<int, ProcedureParamsInfo> element in procedureInfo.procedureParamsInfoList)
                {
                    ProcedureParamsInfo procedureParamsInfo = element.Value;

                    string parameterName = procedureParamsInfo.parameterName;
                    // The stored integer is cast directly to MySqlDbType, so it must hold that
                    // enum's numeric value.
                    MySqlDbType parameterType = (MySqlDbType)procedureParamsInfo.parameterType;
                    int parameterLength = procedureParamsInfo.parameterLength;
                    ParameterDirection parameterDirection = procedureParamsInfo.parameterDirection;

                    cmd.Parameters.Add(new MySqlParameter(parameterName, parameterType, parameterLength));

                    // Set by name right after the add, so parameter names must be unique within a
                    // procedure for the direction to land on the right parameter.
                    cmd.Parameters[parameterName].Direction = parameterDirection;
                }
            }
            catch (Exception ex)
            {
                // Errors are only shown, so the command may be left with part of its parameters
                // and then fail the count check in executeProcess.
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "Error", MessageBoxExButton.OK);
            }           
        }


        /// <summary>
        /// True only when the connection that getDBConnection picks is in the Open state; because
        /// that call can make a new connection for a flagged database, checking may itself create
        /// one.
        /// </summary>
        public bool isDBConn(Net_DB dbType)
        {
            bool resultIsDBConn = false;
            MySqlConnection mySqlConn = getDBConnection(dbType);

            if (null == mySqlConn)
                return resultIsDBConn;

            if (mySqlConn.State == ConnectionState.Open)
            {
                resultIsDBConn = true;
            }

            return resultIsDBConn;
        }

        public bool isErrorDBConnect()
        {
            // True while any database name is still flagged in netExecute.errorDBConnectList.
            return netExecute.errorDBConnectList.Count > 0;
        }

        //데이터베이스 이름에 들어갈 값의 ` 문자를 이스케이프한다.
        private static string escapeIdentifier(string name)
        {
            // Doubles each backtick so the name stays inside the backtick-quoted identifier, for
            // example "a`b" becomes "a``b"; null stays null, which string.Format writes as an
            // empty string.
            return name == null ? null : name.Replace("`", "``");
        }

        /**
         * 신규 회사코드를 이용하여 요즘식 데이터베이스를 생성해주는 함수.
         */
        public bool createNewDatabaseC200(string companyCD)
        {
            // Creates the am_c200_ database for the given company code using the C200 server
            // connection string, with utf8 and utf8_unicode_ci defaults; returns true only when
            // the server reports a positive affected-row count, and any exception, including a
            // failed connection, is swallowed and returns false.
            bool created = false;

            try
            {
                string dbConnectStrSvr = Utils.BaseSingleton<DBConnectManager>.Instance.getDBConnectStrC200();
                // The comment-wrapped charset clause is a MySQL versioned comment, which the
                // server runs as part of the statement.
                string strQry = string.Format("CREATE DATABASE IF NOT EXISTS `am_c200_{0}` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;", escapeIdentifier(companyCD));

                using (MySqlConnection con = new MySqlConnection(dbConnectStrSvr))
                using (MySqlCommand cmd = con.CreateCommand())
                {
                    con.Open();

                    cmd.CommandText = strQry;

                    var cnt = cmd.ExecuteNonQuery();

                    if (cnt > 0)
                        created = true;
                }
            }
            catch (Exception)
            {
            }

            return created;
        }

        /**
         * 해당 이름을 가진 데이터베이스를 삭제해주는 함수.
         */
        public bool dropDatabaseC200(string companyCD)
        {
            // Drops the am_c200_ database for the given company code; true only when the server
            // reports a positive count, and any exception returns false without a message.
            bool tablesDropped = false;

            try
            {
                string dbConnectStrSvr = Utils.BaseSingleton<DBConnectManager>.Instance.getDBConnectStrC200();
                string strQry = string.Format("DROP DATABASE IF EXISTS `am_c200_{0}`;", escapeIdentifier(companyCD));

                using (MySqlConnection con = new MySqlConnection(dbConnectStrSvr))
                using (MySqlCommand cmd = con.CreateCommand())
                {
                    con.Open();

                    cmd.CommandText = strQry;

                    var cnt = cmd.ExecuteNonQuery();

                    if (cnt > 0)
                        tablesDropped = true;
                }
            }
            catch (Exception)
            {
            }

            return tablesDropped;
        }

        /**
         * 신규 회사코드를 이용하여 구식 데이터베이스를 생성해주는 함수.
         */
        public bool createNewDatabaseC133(string companyCD)
        {
            // Same as createNewDatabaseC200 but uses the C133 connection string and the am_c133_
            // name prefix.
            bool created = false;

            try
            {
                string dbConnectStrSvr = Utils.BaseSingleton<DBConnectManager>.Instance.getDBConnectStrC133();
                string strQry = string.Format("CREATE DATABASE IF NOT EXISTS `am_c133_{0}` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;", escapeIdentifier(companyCD));

                using (MySqlConnection con = new MySqlConnection(dbConnectStrSvr))
                using (MySqlCommand cmd = con.CreateCommand())
                {
                    con.Open();

                    cmd.CommandText = strQry;

                    var cnt = cmd.ExecuteNonQuery();

                    if (cnt > 0)
                        created = true;
                }
            }
            catch (Exception)
            {
            }

            return created;
        }

        /**
         * 해당 이름을 가진 데이터베이스를 삭제해주는 함수.
         */
        public bool dropDatabaseC133(string companyCD)
        {
            // Same as dropDatabaseC200 but for the am_c133_ database on the C133 server
            // connection.
            bool tablesDropped = false;

            try
            {
                string dbConnectStrSvr = Utils.BaseSingleton<DBConnectManager>.Instance.getDBConnectStrC133();
                string strQry = string.Format("DROP DATABASE IF EXISTS `am_c133_{0}`;", escapeIdentifier(companyCD));

                using (MySqlConnection con = new MySqlConnection(dbConnectStrSvr))
                using (MySqlCommand cmd = con.CreateCommand())
                {
                    con.Open();

                    cmd.CommandText = strQry;

                    var cnt = cmd.ExecuteNonQuery();

                    if (cnt > 0)
                        tablesDropped = true;
                }
            }
            catch (Exception)
            {
            }

            return tablesDropped;
        }
    };
}
