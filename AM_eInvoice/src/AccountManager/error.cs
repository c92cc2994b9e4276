/*
 * Holds the code and description written into the invoice's error element.
 */
using System.Xml.Serialization;

namespace AccountManager
{
    public class error
    {
        public string code;
        public string description;
    }
}
