/*
 * Keeps the updater's settings in the singleton's configData field and moves them to and from an
 * XML file through XmlControler. Reading replaces configData when the file exists; a missing file
 * leaves the defaults in place and only writes a trace line. Writing always targets Config.xml in
 * the application base directory.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Utils;

namespace Update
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
    }

    public class Config : BaseSingleton<Config>
    {
        /// <summary>
        /// The name is resolved against AppDomain.CurrentDomain.BaseDirectory, not the current
        /// working directory.
        /// </summary>
        private string fileName = "Config.xml";
        public ConfigData configData = new ConfigData();

        public override void remove()
        {
        }

        /// <summary>
        /// An InvalidOperationException from deserializing is traced, then setConfig rewrites the
        /// file from the configData still held. Any other exception is only shown in a message box.
        /// </summary>
        public void getConfig()
        {
            try
            {
                try
                {
                    String filepath = AppDomain.CurrentDomain.BaseDirectory + fileName;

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
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads from the given path, but the recovery after an InvalidOperationException writes to
        /// the default Config.xml in the base directory, not to _filePath.
        /// </summary>
        public void getConfig(string _filePath)
        {
            try
            {
                try
                {
                    if (File.Exists(_filePath))
                    {
                        XmlControler x = new XmlControler();
                        configData = (ConfigData)x.DeSerializer(_filePath, typeof(ConfigData));
                    }
                    else
                    {
                        Trace.WriteLine("File does not exist. [" + _filePath + "]");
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
            }
            finally
            { }
        }

        /// <summary>
        /// Serializes the current configData and overwrites Config.xml. Errors are shown in a
        /// message box rather than thrown.
        /// </summary>
        public void setConfig(string _companyCD = "")
        {
            try
            {
                try
                {
                    String filepath = AppDomain.CurrentDomain.BaseDirectory + fileName;
                    XmlControler x = new XmlControler();
                    x.Serializer(filepath, configData);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "error");
                }
            }
            finally
            { }
        }
    }
}
