using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using Utils;

namespace AccountManager
{
    /// <summary>
    /// One database/update server: the main one (Server.xml beside the exe) or a test server
    /// (testserverlist_info).
    /// </summary>
    [Serializable]
    public class ConnectData
    {
        public int serverNo = 0;
        public string serverAdress = string.Empty;
        public string dBConnectPort = string.Empty;
        public string dBConnectID = string.Empty;
        public string dBConnectPW = string.Empty;
        public string comment = string.Empty;
        public string updateFolder = string.Empty;
        public string ftpID = string.Empty;
        public string ftpPW = string.Empty;
        public string managerDB = string.Empty;
    }

    // 로그인 정보.
    public class LoginData
    {
        public string decision = string.Empty;
        public string userLV = string.Empty;
        public string companyLV = string.Empty;
        public string isSixMonth = string.Empty;
        public DateTime lastUpdatePass = DateTime.Today;
        public string user_CanLock = string.Empty;
        public string userName = string.Empty;
        public string passWord = string.Empty;
        public string deCompanyCD = string.Empty;
        public bool is_Manager = false;
        public bool is_Leader = false;
        public int team_number = 0;
        public DataTable Unicode = null;
    }

    /// <summary>
    /// Login data, the started company processes and the servers. The main server's settings are
    /// read from Server.xml beside the exe; in connectData its address, FTP account and manager DB
    /// name are held ARIA-encrypted, as the callers decrypt them. The getCurrent* methods answer
    /// for the server Config.configData.testServerConnect selects: 0 the main server, otherwise
    /// the test server with that number.
    /// </summary>
    public class GlobalData : BaseSingleton<GlobalData>
    {
        private string fileName = "Server.xml";

        public LoginData data = new LoginData();
        public ConnectData connectData = new ConnectData();
        public List<ConnectData> connectDataTestList = new List<ConnectData>();
        public Hashtable amProcessList = new Hashtable();

        // Server.xml as written (plain text).
        private ConnectData server = new ConnectData();

        public GlobalData()
        {
            // Beside the exe: every assembly of the program lies in its folder.
            string filepath = Path.Combine(Path.GetDirectoryName(typeof(GlobalData).Assembly.Location), fileName);
            if (File.Exists(filepath))
            {
                XmlControler x = new XmlControler();
                server = (ConnectData)x.DeSerializer(filepath, typeof(ConnectData));
            }
            else
            {
                Trace.WriteLine("File does not exist. [" + filepath + "]");
            }

            AriaSecurity.AriaProvider aria = new AriaSecurity.AriaProvider();
            connectData.serverNo = server.serverNo;
            connectData.serverAdress = aria.EncryptToString(server.serverAdress);
            connectData.dBConnectPort = server.dBConnectPort;
            connectData.dBConnectID = server.dBConnectID;
            connectData.dBConnectPW = server.dBConnectPW;
            connectData.comment = server.comment;
            connectData.updateFolder = server.updateFolder;
            connectData.ftpID = aria.EncryptToString(server.ftpID);
            connectData.ftpPW = aria.EncryptToString(server.ftpPW);
            connectData.managerDB = aria.EncryptToString(server.managerDB);
        }

        public override void remove()
        {
        }

        private ConnectData getCurrent()
        {
            int serverNo = BaseSingleton<Config>.Instance.configData.testServerConnect;
            if (0 != serverNo)
            {
                foreach (ConnectData item in connectDataTestList)
                {
                    if (item.serverNo == serverNo)
                        return item;
                }
            }
            return server;
        }

        public string getCurrentServerAdress() { return getCurrent().serverAdress; }
        public string getCurrentPort() { return getCurrent().dBConnectPort; }
        public string getCurrentID() { return getCurrent().dBConnectID; }
        public string getCurrentPW() { return getCurrent().dBConnectPW; }
        public string getCurrentComment() { return getCurrent().comment; }
        public string getCurrentUpdateFolder() { return getCurrent().updateFolder; }
    }
}
