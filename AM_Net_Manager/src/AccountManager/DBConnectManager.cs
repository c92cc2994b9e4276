/*
 * Builds MySQL connection strings from the server, port and credentials held by GlobalData, and
 * opens connections to three databases: a management database whose name is decrypted from
 * connectData, a company database named from the company code, and a fixed website database. The
 * create methods keep long-lived connections in private fields, which the properties expose
 * read-only. The get...Connection methods instead return a new connection on each call, which the
 * caller owns and must close. init opens the management connection first, and the company one only
 * when a company code is configured; remove closes the held connections.
 */
using System;
using Utils;

using MySql.Data.MySqlClient;

namespace AccountManager
{
    #region DBConnectManager
    /// <summary>
    /// One shared instance through BaseSingleton, so every caller sees the same held connections
    /// and the same type_DB.
    /// </summary>
    public class DBConnectManager : BaseSingleton<DBConnectManager>
    {
        // 회사 DB Connector
        public MySqlConnection CompanyDBConnect { get { return this.companyDBConnect; } }

        // 관리 DB Connector
        public MySqlConnection ManagerDBConnect { get { return this.managerDBConnect; } }

        // 홈페이지 DB Connector
        public MySqlConnection WebSiteDBConnect { get { return this.websiteDBConnect; } }

        /// <summary>
        /// These stay null until the matching create method runs. Each create call closes and
        /// replaces the previous object, so references taken earlier through the properties can end
        /// up closed.
        /// </summary>
        private MySqlConnection companyDBConnect = null;
        private MySqlConnection managerDBConnect = null;
        private MySqlConnection websiteDBConnect = null;

        /// <summary>
        /// Inserted between the prefix and the company code in the company database name, so it
        /// must be set before any company connection is created; the default empty string adds
        /// nothing.
        /// </summary>
        public string type_DB = string.Empty;
        
        /// <summary>
        /// Reports whether the held company connection is open, by requiring both the State enum
        /// and its text to read Open. It reads the property directly, so createCompanyDBConnect has
        /// to have run first.
        /// </summary>
        public bool checkDBCompanyConnect()
        {            
            string e1 = CompanyDBConnect.State.ToString();

            return (CompanyDBConnect.State == System.Data.ConnectionState.Open) && (e1 == "Open");
        }

        /// <summary>
        /// The management connection is opened first and without a catch, so a failure there
        /// propagates to the caller and the company connection is not attempted. The company
        /// database is opened only when Config holds a non-empty company code.
        /// </summary>
        public void init()
        {
            createManagerDBConnect();

            if (string.Empty != BaseSingleton<AccountManager.Config>.Instance.configData.companyCD)
            {
                createCompanyDBConnect();
            }
        }

        /// <summary>
        /// Closes the held company and management connections and clears both fields, so a later
        /// create call starts from null rather than closing them a second time.
        /// </summary>
        public override void remove()
        {
            if (null != companyDBConnect)
                companyDBConnect.Close();

            if (null != managerDBConnect)
                managerDBConnect.Close();

            companyDBConnect = null;
            managerDBConnect = null;
        }

        #region new DBConnection
        /// <summary>
        /// Opens a new company connection on every call, independent of the held field, and the
        /// caller owns and must close it. Errors are logged and shown in a message box rather than
        /// thrown. If the connection string is rejected the result is null; if only Open fails the
        /// result is the unopened connection, so a non-null result alone does not prove the
        /// connection is open.
        /// </summary>
        public MySqlConnection getCompanyDBConnection()
        {
            MySqlConnection retConnect = null;

            try
            {
                retConnect = new MySqlConnection(getCompanyDBConnectStr());

                if (null != retConnect)
                {
                    retConnect.Open();
                }
            }
            catch (Exception e)
            {
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, "failed!!! createCompanyDBConnect\r\n" + e.Message);
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show("Please check the DB information\r\n" + e.Message, "Error");
            }
            finally
            {
            }

            return retConnect;
        }

        //[AM-Net] 본사서버접속
        public MySqlConnection getManagerDBConnection()
        {
            // Same pattern as getCompanyDBConnection, using the management database name decrypted
            // from connectData.
            MySqlConnection retConnect = null;

            try
            {
                retConnect = new MySqlConnection(getManagerDBConnectStr());

                if (null != retConnect)
                {
                    retConnect.Open();
                }
            }
            catch (Exception e)
            {
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, "failed!!! createCompanyDBConnect\r\n" + e.Message);
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show("Please check the DB information\r\n" + e.Message, "Error");
            }
            finally
            {
            }

            return retConnect;
        }

        //[AM-Net] 홈페이지 서버접속
        public MySqlConnection getWebSiteDBConnection()
        {
            // Same pattern again for the fixed website database; the caller must close the
            // returned connection.
            MySqlConnection retConnect = null;

            try
            {
                retConnect = new MySqlConnection(getWebSiteDBConnectStr());

                if (null != retConnect)
                {
                    retConnect.Open();
                }
            }
            catch (Exception e)
            {
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, "failed!!! createCompanyDBConnect\r\n" + e.Message);
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show("Please check the DB information\r\n" + e.Message, "Error");
            }
            finally
            {
            }

            return retConnect;
        }
        #endregion

        #region DBConnection
        /// <summary>
        /// Replaces the held company connection. Unlike the management and website versions,
        /// failures are caught, logged and shown, so after an error the field holds null if
        /// construction failed or an unopened connection if Open failed.
        /// </summary>
        public void createCompanyDBConnect()
        {
            // 기존에 사용하던 것이 있다면 끊어줌
            if (null != companyDBConnect)
            {
                companyDBConnect.Close();
                companyDBConnect = null;
            }

            try
            {
                companyDBConnect = new MySqlConnection(getCompanyDBConnectStr());

                if (null != companyDBConnect)
                {
                    companyDBConnect.Open();
                }
            }
            catch (Exception e)
            {
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, "failed!!! createCompanyDBConnect\r\n" + e.Message);
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show("Please check the DB information\r\n" + e.Message, "Error");
            }
        }

        public void createManagerDBConnect()
        {
            // 기존에 사용하던 것이 있다면 끊어줌
            if (null != managerDBConnect)
            {
                managerDBConnect.Close();
                managerDBConnect = null;
            }

            // No catch here: a rejected connection string or a failed Open throws to the caller,
            // leaving the field null or holding the unopened connection.
            managerDBConnect = new MySqlConnection(getManagerDBConnectStr());

            if (null != managerDBConnect)
            {
                managerDBConnect.Open();
            }
        }

        public void createWebSiteDBConnect()
        {
            // 기존에 사용하던 것이 있다면 끊어줌
            if (null != websiteDBConnect)
            {
                websiteDBConnect.Close();
                websiteDBConnect = null;
            }

            // Same as the management version: exceptions propagate. init never sets this field, so
            // this method must be called explicitly before WebSiteDBConnect is used.
            websiteDBConnect = new MySqlConnection(getWebSiteDBConnectStr());

            if (null != websiteDBConnect)
            {
                websiteDBConnect.Open();
            }
        }
        #endregion

        #region GetDBConnection
        /// <summary>
        /// All the connection-string builders read the server, port, ID and password fresh from
        /// GlobalData on each call, so a change there takes effect on the next connection created.
        /// </summary>
        private string getManagerDBConnectStr()
        {
            string retStr = string.Empty;

            AriaSecurity.AriaProvider provider = new AriaSecurity.AriaProvider();

            string serverAddress = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentServerAdress();
            string port = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentPort();
            string mysqlID = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentID();
            string mysqlPW = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentPW();
            // The stored management database name is encrypted; after decryption any NUL
            // characters and surrounding whitespace are removed so only the name reaches the
            // database key.
            string dbName = provider.DecryptFromString(BaseSingleton<AccountManager.GlobalData>.Instance.connectData.managerDB).Replace("\0", "").Trim();

            #region SQLConnect
            // allow user variables lets SQL text use @variables without the connector treating
            // them as parameters, and default command timeout gives commands on this connection
            // 10000 seconds.
            retStr = "server=" + serverAddress
                       + ";database=" + dbName
                       + ";uid=" + mysqlID
                       + ";pwd=" + mysqlPW
                       + ";port=" + port
                       + ";allow user variables=true;default command timeout=10000";
            #endregion

            return retStr;
        }

        private string getWebSiteDBConnectStr()
        {
            string retStr = string.Empty;

            AriaSecurity.AriaProvider provider = new AriaSecurity.AriaProvider();

            string serverAddress = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentServerAdress();
            string port = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentPort();
            string mysqlID = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentID();
            string mysqlPW = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentPW();
            // The database name is fixed here rather than read from configuration or decrypted.
            string dbName = "amnote_db_v2";

            #region SQLConnect
            retStr = "server=" + serverAddress
                       + ";database=" + dbName
                       + ";uid=" + mysqlID
                       + ";pwd=" + mysqlPW
                       + ";port=" + port
                       + ";allow user variables=true;default command timeout=10000";
            #endregion

            return retStr;
        }

        private string getCompanyDBConnectStr()
        {
            string retStr = string.Empty;

            AriaSecurity.AriaProvider provider = new AriaSecurity.AriaProvider();

            string serverAddress = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentServerAdress();
            string port = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentPort();
            string mysqlID = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentID();
            string mysqlPW = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentPW();
            // For example, with type_DB empty and company code 1234 the database is am_1234, and
            // with type_DB set to x it becomes am_x1234.
            string dbName = "am_" + type_DB + BaseSingleton<AccountManager.Config>.Instance.configData.companyCD;

            #region SQLConnect
            retStr = "server=" + serverAddress
                       + ";database=" + dbName
                       + ";uid=" + mysqlID
                       + ";pwd=" + mysqlPW
                       + ";port=" + port
                       + ";allow user variables=true;default command timeout=10000";
            #endregion

            return retStr;
        }

        /// <summary>
        /// Leaves out the database key, so a connection opened with this string has no default
        /// schema and statements must name their databases.
        /// </summary>
        public string getDBConnectStrC200()
        {
            string retStr = string.Empty;

            AriaSecurity.AriaProvider provider = new AriaSecurity.AriaProvider();

            string serverAddress = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentServerAdress();
            string port = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentPort();
            string mysqlID = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentID();
            string mysqlPW = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentPW();

            #region SQLConnect
            retStr = "server=" + serverAddress
                       + ";uid=" + mysqlID
                       + ";pwd=" + mysqlPW
                       + ";port=" + port
                       + ";allow user variables=true;default command timeout=10000";
            #endregion

            return retStr;
        }

        /// <summary>
        /// Builds the same string as getDBConnectStrC200, with no database key.
        /// </summary>
        public string getDBConnectStrC133()
        {
            string retStr = string.Empty;

            AriaSecurity.AriaProvider provider = new AriaSecurity.AriaProvider();

            string serverAddress = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentServerAdress();
            string port = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentPort();
            string mysqlID = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentID();
            string mysqlPW = BaseSingleton<AccountManager.GlobalData>.Instance.getCurrentPW();

            #region SQLConnect
            retStr = "server=" + serverAddress
                       + ";uid=" + mysqlID
                       + ";pwd=" + mysqlPW
                       + ";port=" + port
                       + ";allow user variables=true;default command timeout=10000";
            #endregion

            return retStr;
        }
        #endregion
    }
    #endregion
}
