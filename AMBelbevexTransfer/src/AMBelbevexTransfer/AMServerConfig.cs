/*
 * Holds the connection settings and remote folder paths of a file server as public static fields
 * that other code reads directly. The static constructor runs once, before the class is first
 * used, and can replace only the host, port, user name and password. The folder paths and
 * extension always keep their built-in values.
 */
namespace AMBelbevexTransfer
{
    public class AMServerConfig
    {
        public AMServerConfig() { }

        /// <summary>
        /// The server's address and account are read from FirmBanking.xml beside the program, when
        /// it is there (elements HostName, PortNumber, UserName, Password; any may be left out).
        /// </summary>
        static AMServerConfig()
        {
            // The file is looked for in the folder of the loaded assembly, not in the current
            // working directory.
            string filepath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(AMServerConfig).Assembly.Location), "FirmBanking.xml");
            // Without the file, every field keeps its initializer value.
            if (!System.IO.File.Exists(filepath)) return;
            System.Xml.XmlDocument x = new System.Xml.XmlDocument();
            // Malformed XML throws here. An exception from a static constructor surfaces as
            // TypeInitializationException, and the class stays unusable for the rest of the
            // process.
            x.Load(filepath);
            System.Xml.XmlNode n;
            // Only direct children of the root element are matched. Text is trimmed, so
            // surrounding whitespace or line breaks in the XML are dropped.
            if ((n = x.DocumentElement.SelectSingleNode("HostName")) != null) AMServer_HostName = n.InnerText.Trim();
            // int.Parse throws on empty or non-numeric text, for example "21a".
            if ((n = x.DocumentElement.SelectSingleNode("PortNumber")) != null) AMServer_PortNumber = int.Parse(n.InnerText.Trim());
            if ((n = x.DocumentElement.SelectSingleNode("UserName")) != null) AMServer_UserName = n.InnerText.Trim();
            if ((n = x.DocumentElement.SelectSingleNode("Password")) != null) AMServer_Password = n.InnerText.Trim();
        }
        /// <summary>
        /// C# runs static field initializers before the static constructor body, even though these
        /// lines come after it. That is why values from the XML overwrite these defaults, not the
        /// other way round.
        /// </summary>
        public static string AMServer_HostName = "203.0.113.10";
        public static string AMServer_UserName = "calvolix";
        public static string AMServer_Password = "<FTP_PASSWORD>";
        public static int AMServer_PortNumber = 21;
        public static string ExtensionFile = ".asc";
        /// <summary>
        /// Each path ends in "/", so a file name can be appended directly.
        /// </summary>
        public static string PathSvr_Secret_Key = "/home/calvolix/amnotekey/";
        public static string PathSvr_Request_Pre = "/home/calvolix/Calvolix Firm Banking/Request/Pre/";
        public static string PathSvr_Request_Done = "/home/calvolix/Calvolix Firm Banking/Request/Done/";
        public static string PathSvr_Receive = "/home/calvolix/Calvolix Firm Banking/Receive/";
        public static string PathSvr_Done = "/home/calvolix/Calvolix Firm Banking/Done/";
        public static string PathSvr_Error = "/home/calvolix/Calvolix Firm Banking/Error/";
        public static string PathSvr_FC_Pre = "/home/calvolix/Calvolix Firm Banking/FC/Pre/";
        public static string PathSvr_FC_Done = "/home/calvolix/Calvolix Firm Banking/FC/Done/";
        public static string PathSvr_INC_Pre = "/home/calvolix/Calvolix Firm Banking/INC/Pre/";
        public static string PathSvr_INC_Done = "/home/calvolix/Calvolix Firm Banking/INC/Done/";
        public static string PathSvr_BC_Pre = "/home/calvolix/Calvolix Firm Banking/BC/Pre/";
        public static string PathSvr_BC_Done = "/home/calvolix/Calvolix Firm Banking/BC/Done/";

        public static string PathSvr_BC_Error = "/home/calvolix/Calvolix Firm Banking/BC/Error/";
    }
}
