/*
 * Holds the trace settings used by Ne_TraceOutput and its windows. The constructor fills in
 * defaults: file logging on with one fixed file name, the window keys and password that show
 * checks, the FTP target for uploads, and one font color per trace type.
 */
namespace Utils
{
    public class Ne_Trace_Option
    {
#region Member Variables (static 변수 & property, 그리고 일반 변수 & property)
        //[private]
        private Trace_Option m_option;
#endregion

#region Constructors(생성자)
        //Constructors(생성자)
        public Ne_Trace_Option()
        {
            m_option.m_saveLogFile = true;
            m_option.m_outputWindow = true;
            m_option.m_outputWindowKey = 122;
            m_option.m_outputWindowDXKey = 123;
            m_option.m_passward = "06400000000";
            m_option.m_sameLogFileName = true;
            m_option.m_logFileName = "Acc_Manager_Trace.txt";

            m_option.m_ftpData.sendLogData = true;
            m_option.m_ftpData.ftpUrl = "ftp://logs.example:21/ErrorLog/";
            m_option.m_ftpData.id = "FTP_USER_PLACEHOLDER";
            m_option.m_ftpData.pw = "FTP_PASSWORD_PLACEHOLDER";

            // Six colors, read and written by the integer value of TRACE_TYPE in setTypeFontColor
            // and getTypeFontColor.
            m_option.m_logFontColor = new System.Drawing.Color[6];
            m_option.m_logFontColor[0] = System.Drawing.Color.Black;   //All
            m_option.m_logFontColor[1] = System.Drawing.Color.Red;     //에러
            m_option.m_logFontColor[2] = System.Drawing.Color.Orange;  //Check_POINT
            m_option.m_logFontColor[3] = System.Drawing.Color.Black;   //기본
            m_option.m_logFontColor[4] = System.Drawing.Color.Blue;    //중요
            m_option.m_logFontColor[5] = System.Drawing.Color.Black;   //객제생성
        }
#endregion

#region Member Functions (public, protected, private 함수)
       public Trace_Option option
       {
            get { return m_option; }
            set { m_option = value; }
       }

       /// <summary>
       /// Turns the FTP upload in sendErrorLog on or off and leaves the other settings unchanged.
       /// </summary>
       public void setSendLogData(bool sendLogData)
       {
            m_option.m_ftpData.sendLogData = sendLogData;
       }
#endregion
    }
}
