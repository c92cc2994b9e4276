/*
 * XML shapes for a request (root RQST) and a reply (root RPLY) that share the DESTINATION type.
 * Each public field becomes a child element with the field's name.
 */
using System;

using System.Xml.Serialization;
using System.Xml;

namespace AccountManager
{
    #region XML Structure
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute("RQST", Namespace = "", IsNullable = false)]
    public class RQST
    {
        public string USERNAME;
        public string PASSWORD;
        public string REQID;
        public string BRANDNAME;
        public string TEXTMSG;
        public string SENDTIME;
        public string TYPE;

        /// <summary>
        /// XmlElement on an array writes each DESTINATION as a repeated element directly under the
        /// root, with no wrapping element. Reading accepts the same flat layout.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DESTINATION")]
        public DESTINATION[] DESTINATION;
    }

    public class DESTINATION
    {
        public string MSGID;
        public string MSISDN;
        public string CHECKSUM;
        public string RESULT;
    }

    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute("RPLY", Namespace = "", IsNullable = false)]
    public class RPLY
    {
        public string REQID;
        public string STATUS;

        [System.Xml.Serialization.XmlElementAttribute("DESTINATION")]
        public DESTINATION[] DESTINATION;
    }
    #endregion
}
