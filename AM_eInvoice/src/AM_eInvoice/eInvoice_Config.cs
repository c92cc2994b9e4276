using System;

namespace AM_eInvoice
{
    /// <summary>
    /// Static settings shared by the whole process; any assignment changes the value seen by every
    /// later reader, and nothing here locks against concurrent writes.
    /// </summary>
    public class eInvoice_Config
    {
        private static AriaSecurity.AriaProvider ariase = new AriaSecurity.AriaProvider();

        /// <summary>
        /// Từ UCM.KHC275.H0903.docx
        /// - Trường id [unique=true] của thẻ [HSoHDien] chỉ chấp nhận có giá trị duy nhất. 
        /// - [systemCode]: Mã hệ thống của nhà phát hành dùng để định danh mỗi hóa đơn. Trường này bắt buộc phải nhập.
        /// </summary>
        public static string XML_SystemCode = "LHD_TEST";
        /// <summary>
        /// Chỉ dẫn để validate xml theo schema của Tổng cục thuế
        /// </summary>
        public static string XML_NS_Laphoadon = @"http://laphoadon.gdt.gov.vn/2014/09/invoicexml/v1";
        public static string XML_NS_W3 = @"http://www.w3.org/2000/09/xmldsig#";

        /// <summary>
        /// The certification service comes from the setting EInvoiceServiceUrl (Properties.Settings),
        /// which points at this machine.
        /// </summary>
        public static string WebService_URL = Properties.Settings.Default.EInvoiceServiceUrl;

        public static string WebRequest_ContentType = "text/html;charset=\"UTF-8\"";
        public static string WebRequest_Accept = "text/html;charset=\"UTF-8\"";
        public static string WebRequest_Method = "POST";
        private static string webRequest_Authorization_PW = string.Empty;
        public static string WebRequest_Authorization_PW
        {
            get
            {
                // An unset credential returns empty without calling the decryptor, so an empty
                // stored value never reaches DecryptFromString.
                if (webRequest_Authorization_PW == "") return "";

                // Setters store ciphertext as given; decryption runs on every read, and padding
                // nulls plus surrounding whitespace are stripped from the plaintext.
                return ariase.DecryptFromString(webRequest_Authorization_PW).Replace("\0", "").Trim();
            }
            set => webRequest_Authorization_PW = value;
        }

        public static int WebRequest_Max_Transaction = 10;

        /// <summary>
        /// Composite format string: argument {0} fills certifiedId and {1} fills psdSignature, so
        /// string.Format needs at least two arguments.
        /// </summary>
        public static string Website_Link_Exploit = "https://testlaphoadon.gdt.gov.vn/xmhd/exploit?certifiedId={0}&psdSignature={1}";
        public static string Website_Link = "https://testlaphoadon.gdt.gov.vn/van-portal/";

        private static string website_User = string.Empty;
        /// <summary>
        /// Same read rule as the password: empty stays empty, otherwise decrypted and stripped of
        /// nulls and whitespace.
        /// </summary>
        public static string Website_User
        {
            get
            {
                if (website_User == "") return "";

                return ariase.DecryptFromString(website_User).Replace("\0", "").Trim();
            }
            set => website_User = value;
        }

        private static string website_Pass = string.Empty;
        public static string Website_Pass
        {
            get
            {
                if (website_Pass == "") return "";

                return ariase.DecryptFromString(website_Pass).Replace("\0", "").Trim();
            }
            set => website_Pass = value;
        }

        public static string PathSvr_Store = "/home/WEB/AMNote/wp-content/uploads/dowload/eInvoice/";
    }
}
