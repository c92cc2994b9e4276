using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Xml.Serialization;
using Utils;

namespace AccountManager
{
    [Serializable]
    public class ConfigData
    {
        public String companyCD = String.Empty;
        public String userID = String.Empty;
        public String languages = "VIET";
        public int testServerConnect = 0; // 0 ; update server , 1 : test server
        public String skinName = "McSkin";
        public bool isSendLogData = false;

        // 로그인 정보 (set at login, not written to Config.xml).
        [XmlIgnore]
        public String PWUser = String.Empty;
        [XmlIgnore]
        public bool IS_DIRECTOR = false;
    }

    /// <summary>
    /// Settings of the main program, kept in Config.xml beside the exe.
    /// </summary>
    public class Config : BaseSingleton<Config>
    {
        private string fileName = "Config.xml";
        public ConfigData configData = new ConfigData();

        // Beside the exe: every assembly of the program lies in its folder.
        private string filePath
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(Config).Assembly.Location), fileName); }
        }

        public override void remove()
        {
        }

        public void getConfig()
        {
            getConfig(string.Empty);
        }

        /// <summary>
        /// Reads Config.xml. A company code passed in (a launch for another company) replaces the
        /// one in the file; an empty one keeps the file's.
        /// </summary>
        public void getConfig(string _companyCD)
        {
            try
            {
                String filepath = this.filePath;

                if (File.Exists(filepath))
                {
                    XmlControler x = new XmlControler();
                    configData = (ConfigData)x.DeSerializer(filepath, typeof(ConfigData));
                }
                else
                {
                    Trace.WriteLine("File does not exist. [" + filepath + "]");
                    Trace.Flush();
                }
            }
            catch (System.InvalidOperationException e)
            {
                Trace.WriteLine(e.Message);
                Trace.Flush();

                setConfig("");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "error");
            }

            if (!string.IsNullOrEmpty(_companyCD))
                configData.companyCD = _companyCD;
        }

        public void setConfig(string _companyCD = "")
        {
            try
            {
                String filepath = this.filePath;
                XmlControler x = new XmlControler();
                x.Serializer(filepath, configData);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "error");
            }
        }
    }
}
