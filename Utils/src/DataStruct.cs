using System.Drawing;
using System.Windows.Forms;

namespace Utils
{
    public enum TRACE_TYPE
    {
        // 로그 타입 MASK.
        ALL,			// 강제 출력.
        ERROR,
        WARNING,
        NORMAL,
        HINT,
        GRID,

	    /// <summary>
	    /// Must stay last: its value, 6, is the number of trace types.
	    /// </summary>
	    TYPE_COUNT,
    }




    /// <summary>
    /// A struct, so assignment copies the fields, but the m_logFontColor array is shared between
    /// copies.
    /// </summary>
    public struct Trace_Option
    {
        // Log
        public bool		m_saveLogFile;				// 파일로 저장 여부.
	    public bool		m_outputWindow;				// 로그창 출력 여부.
	    public int		m_outputWindowKey;			// Key
        public int      m_outputWindowDXKey;        // DX Key;

	    public string	m_passward;					// 패스워드.

	    public bool		m_sameLogFileName;			// 똑같은 로그 파일명인 경우.
	    public string	m_logFileName;				// 로그파일 이름.

	    // View
	    public Color[]	m_logFontColor;				// [텍스트 타입] = 폰트 색상.

        public FTPDData m_ftpData;                // FTP 업로드 정보.
    };

    internal enum NE_TRACE_COLUMN_NAME
    {
	    COLUMN_NONE,
	    TYPE,
	    TIME,
	    FILENAME,
	    LINE,
	    METHODNAME,
	    LOG,
        GRIDDATA,
	    /// <summary>
	    /// Fixed at 7, the same value as GRIDDATA, so adding a column does not change it.
	    /// </summary>
	    COLUMN_COUNT = 7
    };

    // FTP 정보
    public struct FTPDData
    {
	    public bool		sendLogData;
	    public string	ftpUrl;
	    public string	id;
	    public string	pw;
    };

    public enum MessageBoxExResult
    {
        MessageBoxExResult_NULL = 0,
        MessageBoxExResult_OK = 1,
        MessageBoxExResult_CANCEL = 2,
        MessageBoxExResult_ESC = 3,
        MessageBoxExResult_COUNT,

        // Names the callers use.
        OK = MessageBoxExResult_OK,
        Yes = MessageBoxExResult_OK,
        YES = MessageBoxExResult_OK,
        No = MessageBoxExResult_CANCEL,
    };

    public enum MessageBoxExButton
    {
        MessageBoxExButton_NULL = 0,
        MessageBoxExButton_OK = 1,
        MessageBoxExButton_OKCANCEL = 3,
        // Yes / No buttons: Yes answers MessageBoxExResult_OK, No MessageBoxExResult_CANCEL.
        YesNo = 4,

        // Names the callers use.
        OK = MessageBoxExButton_OK,
        Ok = MessageBoxExButton_OK,
        OKOnly = MessageBoxExButton_OK,
        Close = MessageBoxExButton_OK,
        Confirm = MessageBoxExButton_OK,
        BtnOnly = MessageBoxExButton_OK,
        Warning = MessageBoxExButton_OK,
        Message = MessageBoxExButton_OK,
        Customize01 = MessageBoxExButton_OK,
        OKCancel = MessageBoxExButton_OKCANCEL,
        Delete_Cancel = MessageBoxExButton_OKCANCEL,
        YESNO = YesNo,
        Yes_No_Cancel = YesNo,
    };
}
